/*
 * Implements a screen object that callers can hold as IILBO, IContext or IIlboCallOut, answering
 * requests for controls, data items, variables, context values, screen data, task data and display
 * URLs, and taking events to perform. In the code shown, every member either does nothing or
 * returns a fixed value: null, an empty string, true or 1. The callers therefore get exactly those
 * defaults. The suffixed members (_Start, _End, _ErrHdlr, _After_..., _Before_..., _Inside_...)
 * mirror the plain members' shapes, and most of them also take the shared context Hashtable by
 * ref. On an exception, most members pass a method label, an ILBO code and the message to
 * FillMessageObject, which adds them to the session's message object, and then throw a new
 * Exception wrapping the original. The Constructor_ hooks rethrow without recording a message, and
 * the PerformTask_ hooks record the message and return false instead of throwing.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace ard_1addmatlac_
{    
    //public class::Ilbo Class name should be same as ILBO java class
    public class ard_1additmacmain : IILBO, IContext, IIlboCallOut	{						//<do_not_change>
	
	/// <summary>
	/// Returns null for any control ID, so no control is resolved through this object. On failure,
	/// the catch records the ID under code ILBO0004 and rethrows.
	/// </summary>
	public IControl GetControl(string sControlID) {
		try {	
			return null;
		} catch(Exception e) {	
      			// The label embeds the argument in the text. For example, sControlID "btnOk" gives
      			// the method text ep_ui_prf : GetControl(sControlID = "btnOk"), which shows in the
      			// session message which call failed.
      			FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
			// new Exception(e.Message, e) keeps the original exception as InnerException with the
			// same message text. The caller sees the base Exception type rather than the original
			// exception's type.
			throw new Exception(e.Message,e);
		} 	
	}
	
	/// <summary>
	/// Returns an empty string for every link ID, data item name and instance number.
	/// </summary>
	public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) {
		try {	
			return "";
		} catch(Exception e) {	
      			// nInstance is appended without quotes. For example, instance 3 gives nInstance =
      			// 3 in the label, while the string arguments appear inside quotes.
      			FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Accepts the value and stores nothing, so a later GetDataItem for the same item still returns
	/// an empty string.
	/// </summary>
	public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) {
        	try {	
	        } catch(Exception e) {	
  	    		// The value being set is copied into the message text along with the link, item
  	    		// and instance.
  	    		FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// Leaves nodeScreenInfo as passed. No tab name selects any different handling.
	/// </summary>
	public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo) {
		try {
        	} catch(Exception e) {	
  	   		// The label includes the whole node's OuterXml, so the recorded message carries the
  	   		// full XML of the screen info.
  	   		FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	
	/// <summary>
	/// Returns null for any variable name. The overload GetVariable(ref string, ref Hashtable) also
	/// returns null.
	/// </summary>
	public IGlobalVariable GetVariable(string sVariable) {
    		try {			
			return null;
	        } catch(Exception e) {	
            		FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// sTargetURL is assigned before the try because C# requires an out parameter to be set on
	/// every exit path. The method then returns true with an empty target URL.
	/// </summary>
	public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) {
	
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			// Unlike the PerformTask_ hooks, this plain member rethrows after recording the
   			// message instead of returning false.
   			FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Reports exactly one instance for any link and data item. This agrees with the _Start, _End
	/// and _ErrHdlr variants, which also return 1.
	/// </summary>
	public long GetDataItemInstances(string sLinkID, string sDataItemName) {
				
		try {	
			return 1;
		} catch(Exception e) {	
      			FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
			throw new Exception(e.Message,e);
		} 
	}


	/// <summary>
	/// Returns true unconditionally. PreProcess1, PreProcess2 and PreProcess3 differ only in the
	/// label and in their codes ILBO0011, ILBO0012 and ILBO0013.
	/// </summary>
	public bool PreProcess1()	{
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Same fixed true result as PreProcess1, with code ILBO0012 used on failure.
	/// </summary>
	public bool PreProcess2()	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Same fixed true result, with code ILBO0013 used on failure.
	/// </summary>
	public bool PreProcess3()	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	

	/// <summary>
	/// Does nothing, so no control values are changed by a reset through this object.
	/// </summary>
	public void ResetControls()	{
		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// Leaves nodeScreenInfo unchanged. Nothing is written into the node for any tab.
	/// </summary>
	public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo) { 
        	try {	
  		} catch(Exception e) {	
   			FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
			throw new Exception(e.Message,e);
		}
	}

	/// <summary>
	/// Leaves the node unchanged for any tab and task name, and records failures under ILBO0017.
	/// </summary>
	public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo) {
   		try {	
      		} catch(Exception e) {	
      			FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Returns an empty string as the display URL for every tab.
	/// </summary>
	public string GetDisplayURL(string sTabName) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Stores nothing, so GetContextValue does not reflect values passed here.
	/// </summary>
	public void SetContextValue(string sContextName, Object sContextValue) {
		try {	
        	} catch(Exception e) {	
        		FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Returns a boxed true for every context name. By contrast, GetContextValue_Start, _End and
	/// _ErrHdlr return null, so a caller casting this result gets a bool.
	/// </summary>
	public Object GetContextValue(string sContextName) {
		try {	
			return true;
		} catch(Exception e) {	
      			FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

    /***************************Constructor_Start Definition******************************** */
	public bool Constructor_Start(ref Hashtable htContextItems) {  //<do_not_change_line>
		// Returns true and leaves htContextItems as passed. This catch rethrows without calling
		// FillMessageObject, so no session message is added.
		try { 
			return true;		
		} catch(Exception e) { 
			throw new Exception(e.Message, e);
		}
	}  
    /***************************Constructor_Start Definition******************************** */
    	public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems) {  
		// Returns true without touching the context table. Like the other Constructor_ hooks, it
		// rethrows without recording a message.
		try { 
			
			return true;		
		} catch(Exception e) { 
		
			throw new Exception(e.Message, e);
		}
	}
    
    	/// <summary>
    	/// Returns true and leaves the context table as passed.
    	/// </summary>
    	public bool Constructor_After_InitializeControls(ref Hashtable htContextItems) { 
		try { 
			return true;		
		} catch(Exception e) { 
			throw new Exception(e.Message, e);
		}
	}
    
    /***************************Constructor_End Definition******************************** */
	public bool Constructor_End(ref Hashtable htContextItems) {				//<do_not_change_line>
		// Returns true. The four Constructor_ hooks share this fixed result and the plain rethrow.
		try { 
			return true;		
		} catch(Exception e) { 
			throw new Exception(e.Message, e);
		}
	}


    /***************************InitializeControls_Start Definition******************************** */
	public void InitializeControls_Start(ref Hashtable htContextItems)	//<do_not_change>
	{
        	// Does nothing. The catch label InitializeControls() and code ILBO0001 are shared by
        	// _Start, _End and _ErrHdlr, so the recorded message alone does not tell which of the
        	// three hooks raised it.
        	try {
		} catch(Exception e) {	
        		FillMessageObject("ard_1additmacmain : InitializeControls()", "ILBO0001", e.Message);
			        throw new Exception(e.Message,e);
		}
	}
    /***************************InitializeControls_Start Definition******************************** */
    
    /***************************InitializeControls_End Definition******************************** */
	public void InitializeControls_End(ref Hashtable htContextItems)	//<do_not_change>
	{
		// Does nothing with the context table. Failures are recorded under the same label and code
		// as InitializeControls_Start.
		try {
		} catch(Exception e) {	
			FillMessageObject("ard_1additmacmain : InitializeControls()", "ILBO0001", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	    
	/// <summary>
	/// Receives the exception by ref in exx but neither reads nor replaces it, so the caller's
	/// exception reference is unchanged.
	/// </summary>
	public void InitializeControls_ErrHdlr(ref Hashtable htContextItems,ref Exception exx)	//<do_not_change>
	{
		try {
			
		} catch(Exception e) {	
			FillMessageObject("ard_1additmacmain : InitializeControls()", "ILBO0001", e.Message);
			throw new Exception(e.Message,e);
		}
	}
    
	/// <summary>
	/// Does nothing. _Start, _End and _ErrHdlr all report failures under ResetControls() with code
	/// ILBO0002.
	/// </summary>
	public void ResetControls_Start(ref Hashtable htContextItems)	{
		
		try	{
                
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : ResetControls()", "ILBO0002", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Leaves the context table as passed.
	/// </summary>
	public void ResetControls_End(ref Hashtable htContextItems)	{
		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : ResetControls()", "ILBO0002", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
    
	/// <summary>
	/// Leaves both the context table and the exx exception reference as passed.
	/// </summary>
	public void ResetControls_ErrHdlr(ref Hashtable htContextItems,ref Exception exx)	{
		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : ResetControls()", "ILBO0002", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	/// <summary>
	/// Does nothing. All four AddViewInfo hooks report failures under AddViewInfo() with code
	/// ILBO0003.
	/// </summary>
	public void AddViewInfo_Start(ref Hashtable htContextItems)	{
							

		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : AddViewInfo()", "ILBO0003", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Receives the session manager and context by ref but does not reassign them, so the caller
	/// keeps the same references.
	/// </summary>
	public void AddViewInfo_After_Context(ref Hashtable htContextItems,ref ISessionManager ISManager, ref IContext ISMContext)	{
							

		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : AddViewInfo()", "ILBO0003", e.Message);
			throw new Exception(e.Message, e);
		}
	}
    
	/// <summary>
	/// Leaves the context table, session manager and context as passed.
	/// </summary>
	public void AddViewInfo_End(ref Hashtable htContextItems,ref ISessionManager ISManager, ref IContext ISMContext)	{
							

		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : AddViewInfo()", "ILBO0003", e.Message);
			throw new Exception(e.Message, e);
		}
	}
    
	/// <summary>
	/// Leaves every ref argument, including exx, as passed.
	/// </summary>
	public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems,ref ISessionManager ISManager, ref IContext ISMContext,ref Exception exx)	{							

		
		try	{
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : AddViewInfo()", "ILBO0003", e.Message);
			throw new Exception(e.Message, e);
		}
    }

	/// <summary>
	/// Returns null for any control ID and leaves sControlID as passed. The _End and _ErrHdlr
	/// variants behave the same.
	/// </summary>
	public IControl GetControl_Start(ref Hashtable htContextItems,ref string sControlID) {  
		try {	
			return null;
		} catch(Exception e) {	
     			FillMessageObject("ard_1additmacmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
			throw new Exception(e.Message,e);
		} 	
	}

	/// <summary>
	/// Returns null, so no control is supplied from this hook either.
	/// </summary>
	public IControl GetControl_End(ref Hashtable htContextItems,ref string sControlID) {  
		try {	
			return null;
		} catch(Exception e) {	
     			FillMessageObject("ard_1additmacmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
			throw new Exception(e.Message,e);
		} 	
	}
	
	/// <summary>
	/// Returns null and does not inspect exx.
	/// </summary>
	public IControl GetControl_ErrHdlr(ref Hashtable htContextItems,ref string sControlID,ref Exception exx) {  
		try {	
			return null;
		} catch(Exception e) {	
     			FillMessageObject("ard_1additmacmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
			throw new Exception(e.Message,e);
		} 	
	}

	/// <summary>
	/// Returns an empty string. The ref arguments sLinkID, sDataItemName and nInstance are not
	/// changed.
	/// </summary>
	public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Returns an empty string for any item.
	/// </summary>
	public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// Returns an empty string and leaves exx as passed.
	/// </summary>
	public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems,ref Exception exx) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Returns 1 for any link and item. The ref string arguments are left as passed.
	/// </summary>
	public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {	
		try {	
			return 1;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// Returns 1 for any link and item.
	/// </summary>
	public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {	
		try {	
			return 1;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	/// <summary>
	/// Returns 1 and does not inspect exx.
	/// </summary>
	public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems,ref Exception exx) {	
		try {	
			return 1;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// Stores nothing and leaves sValue and the other ref arguments as passed.
	/// </summary>
	public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
        	try {	
	        } catch(Exception e) {	
  	    		FillMessageObject("ard_1additmacmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Stores nothing and leaves all ref arguments unchanged.
	/// </summary>
	public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
        	try {	
	        } catch(Exception e) {	
  	    		FillMessageObject("ard_1additmacmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	/// <summary>
	/// Leaves all ref arguments, including the exception ex, unchanged.
	/// </summary>
	public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex) {
        	try {	
	        } catch(Exception e) {	
  	    		FillMessageObject("ard_1additmacmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	

	/// <summary>
	/// Overloads GetVariable(string) by adding ref parameters, so a call passing ref sVariable and
	/// ref htContextItems resolves here. It returns null.
	/// </summary>
	public IGlobalVariable GetVariable(ref string sVariable,ref Hashtable htContextItems) {
    		try {			
			return null;
	        } catch(Exception e) {	
            		FillMessageObject("ard_1additmacmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
			throw new Exception(e.Message,e);
		} 
	}

	/// <summary>
	/// The catch records the message and returns false instead of throwing, so in these
	/// PerformTask_ hooks a failure surfaces as a false result. sTargetURL is set first so the out
	/// parameter has a value on that path too.
	/// </summary>
	public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
			return false;
		} 
	}
	
	/// <summary>
	/// Receives the context, session manager, message object, launcher and data broker by ref. It
	/// leaves them unchanged and returns true with an empty URL.
	/// </summary>
	public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref  IDataBroker IDBroker) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);

			return false;
		} 
	}

	/// <summary>
	/// Returns true with an empty URL and leaves all ref arguments as passed.
	/// </summary>
	public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref  IDataBroker IDBroker) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
			return false;
		} 
	}
	
	/// <summary>
	/// Receives bServiceResult by ref but does not read or change it. The result is true whatever
	/// the service returned.
	/// </summary>
	public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref  IDataBroker IDBroker, ref bool bServiceResult) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
			return false;
		} 
	}

	/// <summary>
	/// Returns true with an empty URL. bServiceResult is left as passed.
	/// </summary>
	public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,ref  IDataBroker IDBroker, ref bool bServiceResult) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);

			return false;
		} 
	}
	
	/// <summary>
	/// Returns true with an empty URL and does not inspect ex. A failure inside would also return
	/// false rather than throw.
	/// </summary>
	public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,ref Hashtable htContextItems, ref Exception ex) {
		sTargetURL = "";
		try {			
			return true;
		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
			return false;
		} 
	}
	
	/// <summary>
	/// Does nothing. All four UpdateScreenData hooks record failures under ILBO0010 with the node's
	/// OuterXml in the label.
	/// </summary>
	public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)	{
                try {
		} catch(Exception e) {	
        	    FillMessageObject("ard_1additmacmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
			throw new Exception(e.Message,e);
		} 
	}    
	
	
	/// <summary>
	/// Leaves sTabName and nodeScreenInfo as passed, so no tab-specific handling happens here.
	/// </summary>
	public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            	try {
   		} catch(Exception e) {	
        	    FillMessageObject("ard_1additmacmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Leaves the tab name, node and context table unchanged.
	/// </summary>
	public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
        	try {
        	} catch(Exception e) {	
  	        	FillMessageObject("ard_1additmacmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Leaves all ref arguments, including ex, unchanged.
	/// </summary>
	public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex) {
        	try {
        	} catch(Exception e) {	
  	        	FillMessageObject("ard_1additmacmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Returns true for the PreProcess1 hook, whatever is in the context table.
	/// </summary>
	public bool PreProcess1_Start(ref Hashtable htContextItems)	{
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Returns true and leaves the context table as passed.
	/// </summary>
	public bool PreProcess1_End(ref Hashtable htContextItems)	{
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Returns true and leaves ex unchanged.
	/// </summary>
	public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems,ref Exception ex) {
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Returns true for the PreProcess2 hook, whatever the context table holds.
	/// </summary>
	public bool PreProcess2_Start(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess2()", "ILBO0012", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true and leaves the context table unchanged.
	/// </summary>
	public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true.
	/// </summary>
	public bool PreProcess2_End(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess2()", "ILBO0012", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true and leaves ex as passed.
	/// </summary>
	public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems,ref Exception ex) {
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess2()", "ILBO0012", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true for the PreProcess3 hook, whatever the context table holds.
	/// </summary>
	public bool PreProcess3_Start(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess3()", "ILBO0013", e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Returns true and leaves the context table unchanged.
	/// </summary>
	public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess1()", "ILBO0011", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true.
	/// </summary>
	public bool PreProcess3_End(ref Hashtable htContextItems)	{
							

		
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess3()", "ILBO0013", e.Message);
			throw new Exception(e.Message, e);
		}
	}
	
	/// <summary>
	/// Returns true and leaves ex as passed.
	/// </summary>
	public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems,ref Exception ex) {
							
			
		try	{
			return true;				//Return true if service need to be executed, else return false.
		}
		
		catch(Exception e) {
			FillMessageObject("ard_1additmacmain : PreProcess3()", "ILBO0013", e.Message);
			throw new Exception(e.Message, e);
		}
	}

	/// <summary>
	/// Returns null for any context name, unlike the plain GetContextValue, which returns true.
	/// </summary>
	public Object GetContextValue_Start(ref string sContextName,ref Hashtable htContextItems) {	
		try {	
			return null;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

	/// <summary>
	/// Returns null and leaves sContextName as passed.
	/// </summary>
	public Object GetContextValue_End(ref string sContextName,ref Hashtable htContextItems) {	
		try {	
			return null;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

	/// <summary>
	/// Returns null and does not inspect ex.
	/// </summary>
	public Object GetContextValue_ErrHdlr(ref string sContextName,ref Hashtable htContextItems,ref Exception ex) {
		try {	
			return null;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
			throw new Exception(e.Message,e);
		}  
	}
	
	/// <summary>
	/// Stores nothing. In the catch, string concatenation turns sContextValue into text: a value of
	/// 5 appears as sContextValue = 5, and a null value appears as an empty string after the equals
	/// sign.
	/// </summary>
	public void SetContextValue_Start(ref string sContextName,ref Object sContextValue,ref Hashtable htContextItems) {
		try {	
        		} catch(Exception e) {	
        	FillMessageObject("ard_1additmacmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
			throw new Exception(e.Message,e);
		}
	}

	/// <summary>
	/// Stores nothing and leaves all ref arguments as passed.
	/// </summary>
	public void SetContextValue_End(ref string sContextName,ref Object sContextValue,ref Hashtable htContextItems) {
		try {	
        		} catch(Exception e) {	
        	FillMessageObject("ard_1additmacmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Stores nothing and leaves ex unchanged.
	/// </summary>
	public void SetContextValue_ErrHdlr(ref string sContextName,ref Object sContextValue,ref Hashtable htContextItems, ref Exception ex) {
		try {	
        		} catch(Exception e) {	
        	FillMessageObject("ard_1additmacmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Leaves the node unchanged. All three GetScreenData hooks record failures under ILBO0016.
	/// </summary>
	public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems) { 
        	try {	
  		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Leaves the tab name, node and context table as passed.
	/// </summary>
	public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems) { 
        	try {	
  		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
			throw new Exception(e.Message,e);
		}
	}

	/// <summary>
	/// Leaves all ref arguments, including ex, unchanged.
	/// </summary>
	public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo,ref Hashtable htContextItems,ref Exception ex) { 
        	try {	
  		} catch(Exception e) {	
   			FillMessageObject("ard_1additmacmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Unlike most hooks, the GetTaskData ones take no context Hashtable. This one leaves the tab,
	/// task and node as passed.
	/// </summary>
	public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo) {
   		try {	
      		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
			throw new Exception(e.Message,e);
		}
	}

	/// <summary>
	/// Leaves the tab name, task name and node unchanged.
	/// </summary>
	public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo) {
   		try {	
      		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Leaves the arguments and ex unchanged.
	/// </summary>
	public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo,ref Exception ex) {
   		try {	
      		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
			throw new Exception(e.Message,e);
		}
	}
	
	/// <summary>
	/// Returns an empty string for any tab. The GetDisplayURL hooks also take no context Hashtable.
	/// </summary>
	public string GetDisplayURL_Start(ref string sTabName) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Returns an empty string for any tab.
	/// </summary>
	public string GetDisplayURL_End(ref string sTabName) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	/// <summary>
	/// Returns an empty string and leaves ex as passed.
	/// </summary>
	public string GetDisplayURL_ErrHdlr(ref string sTabName,ref Exception ex) {
		try {	
			return "";
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
			throw new Exception(e.Message,e);
		} 
	}
	
	
	/// <summary>
	/// Returns true for any service name and leaves sServiceName as passed. The ExecuteService
	/// hooks record failures under ILBO0019.
	/// </summary>
	public bool ExecuteService_Start(ref string sServiceName) {
		try {	
			return true;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

	/// <summary>
	/// Returns true for any service name.
	/// </summary>
	public bool ExecuteService_End(ref string sServiceName) {
		try {	
			return true;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

	/// <summary>
	/// Returns true and does not inspect ex.
	/// </summary>
	public bool ExecuteService_ErrHdlr(ref string sServiceName,ref Exception ex) {
		try {	
			return true;
		} catch(Exception e) {	
      			FillMessageObject("ard_1additmacmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
			throw new Exception(e.Message,e);
		}  
	}

    	/// <summary>
    	/// Central error recorder used by nearly every catch block in this class. It takes a method
    	/// label, an ILBO code and the exception message, and adds them to the message object of
    	/// the current session's session manager.
    	/// </summary>
    	public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)  {                     
        	try {	

            		// Reads the entry keyed "SessionManager" from the current HTTP session and
            		// casts it to ISessionManager. No current HttpContext, a missing entry or a
            		// wrong type all raise an exception inside this try.
            		ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];			        
           		IMessage IMsg = ISManager.GetMessageObject();
            		// Passes the code, message text and method label, followed by an empty string
            		// and the fixed "5", to AddMessage on the session's message object.
            		IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");

        	} catch(Exception)  { }
    	}
    } 
}
