/*
 * Implements a screen's context and callout interfaces with bodies that do no work. Each lookup
 * returns a fixed value: null, an empty string, true or 1. Each setter, reset or screen-data
 * method returns without touching its arguments, and each hook in the callout region returns at
 * once. The shared logic lives in the exception paths: most methods catch any exception, pass a
 * label with the argument values and a code string to FillMessageObject, and throw a new Exception
 * carrying the same message. No fields are kept, so calls can come in any order without affecting
 * each other.
 */
using System; 
using System.Xml; 
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace ard_1addmatlac_
{
	////////////////////////////////////////////////////////////////////////
	public class ard_1mnttcdacpar : IILBO, IContext, IIlboCallOut
	{		
		////////////////////////////////////////////////////////////////////	
		#region IContext Members 
		
        public IControl GetControl(string sControlID)
        {
            // Returns null for every sControlID, including null or an empty string, so no caller
            // ever gets a control object from this context.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // On failure the call is logged under ILBO0004 with the control ID in quotes. A
                // new Exception is then thrown with the same message and the caught exception as
                // InnerException, so the caller still sees the error after it has been recorded.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

		/// <summary>
		/// Returns an empty string for any link, item and instance. nInstance is not range-checked,
		/// so GetDataItem("L1", "D", 5) gives "" just as instance 1 does.
		/// </summary>
		public String GetDataItem(String sLinkID, String sDataItemName, long nInstance)
		{
			try
			{

				return "";
				
			}
			catch(Exception ex)
			{
                // String arguments are quoted and nInstance is not. For "L1", "D" and 2 the label
                // reads: ep_ui_prf : GetDataItem(sLinkID = "L1", sDataItemName = "D", nInstance =
                // 2).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// sValue is discarded and nothing is stored. A later GetDataItem for the same link and
		/// item still returns an empty string.
		/// </summary>
		public void SetDataItem(String sLinkID, String sDataItemName, long nInstance, String sValue)
		{
			try
			{
				
				
			}
			catch(Exception ex)
			{
                // sValue is appended in quotes. A null argument concatenates as an empty string in
                // C#, so the label shows "" for it.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message, ex);
			}			

		}
 
		/// <summary>
		/// Leaves nodeScreenInfo as it was received. The caller's XML is neither read nor changed.
		/// </summary>
		public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
		{ 
			try
			{
				
			}
			catch(Exception ex)
			{
                // The whole OuterXml of the screen node is embedded in the label, so the logged
                // text grows with the size of the node passed in.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
        /// <summary>
        /// Returns null for every variable name. Any caller that dereferences the result must
        /// handle null.
        /// </summary>
        public IGlobalVariable GetVariable(String sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Lets the task go on for every control and event without doing any work.
        /// </summary>
        public Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {
            // An out parameter must be assigned before every return. Setting it ahead of the try
            // covers the return inside it, and the caller always receives string.Empty as the
            // target.
            sTargetURL = string.Empty;
            try
            {               

                // Returning true tells the caller the task goes on.
                return true;
            }
            catch (Exception ex)
            {
                // The three event arguments are quoted in the label and logged under ILBO0009
                // before the rethrow.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new Exception(ex.Message, ex);
            }
		}

		/// <summary>
		/// Reports one instance for any link and item, whether or not the item exists. A caller
		/// that loops from 1 to this count makes exactly one pass, and GetDataItem returns "" on
		/// that pass.
		/// </summary>
		public long GetDataItemInstances(String sLinkID, String sDataItemName)
		{
			try
			{
				

				return 1;
				
			}
			catch(Exception ex)
			{                

				// Logged under ILBO0006 with both names quoted, then rethrown with the original as
				// InnerException.
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

        /// <summary>
        /// Returns true unconditionally; no check runs before it.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // PreProcess1 has no arguments, so the label is the bare method name, logged under
                // ILBO0011.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true unconditionally, like PreProcess1 and PreProcess3. Each of the three
        /// reports failures under its own code: ILBO0011, ILBO0012 and ILBO0013.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true unconditionally; failures are logged under ILBO0013.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Performs no reset; no control or state is changed.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds nothing to nodeScreenInfo. The node comes back to the caller exactly as it was
        /// passed.
        /// </summary>
        public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
                                        "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Like GetScreenData, but keyed by tab and task name. Neither name is read and the node is
        /// left unchanged.
        /// </summary>
        public void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName +"\", sTaskName = \"" + sTaskName +"\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }       

        /// <summary>
        /// Returns an empty string for any tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")",  "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }            

        /// <summary>
        /// Stores nothing. In the failure label sContextValue is appended unquoted via its string
        /// form, so a boxed 5 shows as sContextValue = 5.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
			try
            {
            }
			catch(Exception ex)
            {
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
					"ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns a boxed true for every name, even after SetContextValue, since nothing is kept.
		/// A caller that casts the result to another type, for example
		/// (string)GetContextValue("x"), gets an InvalidCastException.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion


		//////////////////////////////////////////////////////////////
		#region IContextCallOut
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			// Returns true without touching htContextItems. Unlike the IContext members, this
			// catch rethrows without calling FillMessageObject, so nothing is added to the session
			// messages.
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				// The new exception keeps the caught message and wraps the original as
				// InnerException.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged; failures rethrow without being
		/// recorded.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}			
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged; failures rethrow without being
		/// recorded.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true and leaves htContextItems unchanged; failures rethrow without being
		/// recorded.
		/// </summary>
		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

        /// <summary>
        /// Does nothing with htContextItems. The Start, End and ErrHdlr hooks all log under the
        /// same label and ILBO0001, so the message alone does not show which of the three failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {                   
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch(Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);
            }         
        }

        /// <summary>
        /// exx arrives by reference and is left as received, so the exception the caller passed in
        /// is neither replaced nor cleared.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Shares ILBO0002 with the IContext ResetControls above. The labels differ only in their
        /// prefix.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
            }            
        }

        /// <summary>
        /// Does nothing; logs under the same ResetControls label and ILBO0002 as the Start hook.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
            }            
        }

        /// <summary>
        /// exx is left as passed; no recovery or replacement takes place.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }  
      
        /// <summary>
        /// Leaves htContextItems untouched; failures are logged under ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ISManager and ISMContext are passed by reference, but neither is read nor reassigned, so
        /// the caller's references stay the same.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as the After_Context hook: no reference is changed and failures use ILBO0003.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {              
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// exx and the session references come back unchanged; failures use ILBO0003.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message, ex);
            }             
        }

        /// <summary>
        /// A null result from the Start hook leaves the control lookup to the runtime.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {                            
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);                
            }
        }

        /// <summary>
        /// Like the Start hook, returns null for any sControlID. sControlID is passed by reference
        /// but is not reassigned.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref String sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);                
            }
        }

        /// <summary>
        /// Returns null and leaves exx as passed.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref String sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetControl(sControlID = \"" + sControlID + "\")",
                    "ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);                
            }
        }

        /// <summary>
        /// Returns an empty string. The ref arguments, including nInstance, are not reassigned, so
        /// the caller's values are the same after the call.
        /// </summary>
        public string GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string; logs under ILBO0005 with the same label as the Start hook.
        /// </summary>
        public string GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves exx unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")",
                    "ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 whatever names are passed, matching GetDataItemInstances on the IContext side.
        /// </summary>
        public long GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {


                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1; the ref names are not reassigned.
        /// </summary>
        public long GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems)
        {
            try
            {


                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 and leaves exx unchanged.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")",
                    "ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is written. sValue and the other ref arguments keep the values the caller
        /// passed.
        /// </summary>
        public void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is written; logs under ILBO0007 like the Start hook.
        /// </summary>
        public void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming exception parameter is named ex, so the catch variable is named e. The
        /// logged message and the inner exception come from e, not from the passed-in ex.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")",
                    "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// An overload of GetVariable that differs from the IContext one by its ref parameters and
        /// the extra hashtable. It also returns null for every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref String sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }        
        /// <summary>
        /// Unlike most hooks, a failure here does not propagate. The catch logs under ILBO0009 and
        /// returns false, so the caller receives a false result in place of an exception.
        /// </summary>
        public Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems)
        {
            // Assigned before the try so that both the true and false returns satisfy the out rule
            // and hand back string.Empty.
            sTargetURL = string.Empty;
            try
            {               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                sEventDetails + "\")", "ILBO0009", ex.Message);
                // Reached only after the failure has been recorded. sTargetURL is already
                // string.Empty at this point.
                return false;
            }
        }

        /// <summary>
        /// The context, session manager, message, launcher and data broker references are accepted
        /// by reference but left unchanged. The method returns true.
        /// </summary>
        public Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = string.Empty;
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true without reading any argument. Failures return false after logging under
        /// ILBO0009.
        /// </summary>
        public Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = string.Empty;
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult is not read, so this hook returns true whether the service result passed
        /// in is true or false.
        /// </summary>
        public Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = string.Empty;
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true regardless of bServiceResult; failures return false after logging.
        /// </summary>
        public Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = string.Empty;
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The incoming exception is named ex, so the catch uses e. This hook returns true and
        /// leaves ex as received.
        /// </summary>
        public Boolean PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = string.Empty;
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" +
                                        sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }        
       
        /// <summary>
        /// nodeScreenInfo is passed by reference but is neither replaced nor edited.
        /// </summary>
        public void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Does nothing with the tab name or node; failures log under ILBO0010.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing; failures log under ILBO0010.
        /// </summary>
        public void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves ex and the node unchanged; failures log under ILBO0010 with e's message.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true; failures log under ILBO0011 and rethrow.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true; failures log under ILBO0011 and rethrow.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true; failures log under ILBO0012 and rethrow.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true without reading htContextItems.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true; failures log under ILBO0013 and rethrow.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true without reading htContextItems.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns null, while GetContextValue on the IContext side returns true. The two paths
        /// give different results for the same name.
        /// </summary>
        public object GetContextValue_Start(ref String sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for any name; sContextName is not reassigned.
        /// </summary>
        public object GetContextValue_End(ref String sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves ex unchanged.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref String sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
            }
        }
       
        /// <summary>
        /// sContextValue is passed by reference but kept as received, and nothing is stored in
        /// htContextItems.
        /// </summary>
        public void SetContextValue_Start(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is stored; failures log under ILBO0015.
        /// </summary>
        public void SetContextValue_End(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is stored; ex is left as passed.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")",
                    "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
            }
        }
       
        /// <summary>
        /// Leaves the node unchanged; failures log under ILBO0016 with the node's full OuterXml.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the node unchanged; failures log under ILBO0016.
        /// </summary>
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the node and ex unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" +
                    nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no htContextItems, so they have no access
        /// to the shared context items.
        /// </summary>
        public void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing; failures log under ILBO0017 with both names and the node's XML.
        /// </summary>
        public void GetTaskData_End(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing and leaves ex as passed.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
                
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName +
                    "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns an empty string for any tab; sTabName is not reassigned.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for any tab name.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for any service name. sServiceName is passed by reference but is not
        /// changed.
        /// </summary>
        public bool ExecuteService_Start(ref String sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true; failures log under ILBO0019 and rethrow.
        /// </summary>
        public bool ExecuteService_End(ref String sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ard_1mnttcdacpar : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
				throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref String sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ard_1mnttcdacpar : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
            }
        }
        #endregion		
		//////////////////////////////////////////////////////////////
		#region Error Handling Method

        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Every catch above calls this before rethrowing or returning false. Any failure in
            // here is swallowed by the empty catch, so a missing session or message object never
            // hides the exception the caller is about to raise.
            try
            {
                // Reads the session entry "SessionManager" from the current HTTP request. With no
                // request, no session or an entry of another type, this line throws and the empty
                // catch below absorbs it.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The message object comes from the session manager, so messages added here are
                // collected per user session.
                IMessage IMsg = ISManager.GetMessageObject();
                // Arguments go in this order: code such as ILBO0005, the caught message, the
                // method label, an empty string and the fixed value "5".
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
		#endregion
	}
}
