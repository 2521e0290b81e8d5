/*
 * Checks, for each of three screens, what a callout's hooks and its IILBO and IContext members
 * answer. It also checks that they leave the by-ref arguments, the context item table, the
 * prepared exception and the session's messages as given. Each test opens a request through Host
 * first, so the session manager stored there is the one the assertions read. Error handlers are
 * called directly with the prepared exception rather than after a throw. The last three tests
 * reach FillMessageObject through reflection and check that it records one message, or none and
 * throws nothing once the request or its session entry is gone.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using example;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

// Each test opens a request and creates the screen's callout as the start does, then calls it
// through the host's interfaces in the start's order.
public class CalloutTests
{
    /// <summary>
    /// Each theory runs once per type name, and all three names are looked up in the same assembly
    /// by Host.CreateCallout.
    /// </summary>
    public static readonly TheoryData<string> Screens = new TheoryData<string> { "ard_1additmacmain", "ard_1addtcdacmain", "ard_1mnttcdacpar" };

    /// <summary>
    /// xUnit makes a new instance for each test case, so these fields start fresh every time; Open
    /// assigns manager.
    /// </summary>
    SessionManager manager;
    Hashtable ht = new Hashtable();
    /// <summary>
    /// Passed by ref to every ErrHdlr; AssertNothingRecorded checks its message afterwards to see
    /// that no handler swapped in an exception with a different message.
    /// </summary>
    Exception failure = new Exception("stage failed");

    object Open(string screen)
    {
        manager = Host.OpenRequest();
        return Host.CreateCallout(screen);
    }

    /// <summary>
    /// Builds a new document on each call, so a fresh copy can be compared with a node the callout
    /// has had; its one item is what Program builds for "hdr:code=A1".
    /// </summary>
    static XmlNode Screen()
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml("<screen><dataitem link=\"hdr\" name=\"code\">A1</dataitem></screen>");
        return document.DocumentElement;
    }

    /// <summary>
    /// Assert.Empty treats the Hashtable as a collection, so this fails if any hook added a context
    /// item.
    /// </summary>
    void AssertNothingRecorded()
    {
        Assert.Empty(manager.MessageObject.Messages);
        Assert.Empty(ht);
        Assert.Equal("stage failed", failure.Message);
    }

    [Theory, MemberData(nameof(Screens))]
    public void BuildingTheScreenGoesOn(string screen)
    {
        IIlboCallOut hooks = (IIlboCallOut)Open(screen);
        ISessionManager sm = manager;
        // context starts as the callout itself, so the Assert.Same below shows that the
        // AddViewInfo hooks did not replace it through ref.
        IContext context = (IContext)hooks;
        Assert.True(hooks.Constructor_Start(ref ht));
        hooks.AddViewInfo_Start(ref ht);
        hooks.AddViewInfo_After_Context(ref ht, ref sm, ref context);
        hooks.AddViewInfo_End(ref ht, ref sm, ref context);
        // The handler is called although nothing threw, to check that it leaves the table and the
        // exception alone.
        hooks.AddViewInfo_ErrHdlr(ref ht, ref sm, ref context, ref failure);
        // The ref arguments still hold the request's manager and the callout itself.
        Assert.Same(manager, sm);
        Assert.Same(hooks, context);
        Assert.True(hooks.Constructor_After_AddViewInfo(ref ht));
        hooks.InitializeControls_Start(ref ht);
        hooks.InitializeControls_End(ref ht);
        hooks.InitializeControls_ErrHdlr(ref ht, ref failure);
        Assert.True(hooks.Constructor_After_InitializeControls(ref ht));
        Assert.True(hooks.Constructor_End(ref ht));
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void ResettingTheControlsChangesNothing(string screen)
    {
        object callout = Open(screen);
        IIlboCallOut hooks = (IIlboCallOut)callout;
        hooks.ResetControls_Start(ref ht);
        ((IILBO)callout).ResetControls();
        hooks.ResetControls_End(ref ht);
        hooks.ResetControls_ErrHdlr(ref ht, ref failure);
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void ControlLookupIsLeftToTheRuntime(string screen)
    {
        object callout = Open(screen);
        IIlboCallOut hooks = (IIlboCallOut)callout;
        string control = "btnSave";
        // Every GetControl answer is null, and the by-ref control ID comes back unchanged.
        Assert.Null(hooks.GetControl_Start(ref ht, ref control));
        Assert.Null(((IILBO)callout).GetControl(control));
        Assert.Null(hooks.GetControl_End(ref ht, ref control));
        Assert.Null(hooks.GetControl_ErrHdlr(ref ht, ref control, ref failure));
        Assert.Equal("btnSave", control);
    }

    [Theory, MemberData(nameof(Screens))]
    public void DataItemValuesAreLeftToTheRuntime(string screen)
    {
        object callout = Open(screen);
        IILBO ilbo = (IILBO)callout;
        IIlboCallOut hooks = (IIlboCallOut)callout;
        string link = "hdr", item = "code", value = "A1";
        long instance = 1;
        hooks.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref ht);
        ilbo.SetDataItem(link, item, instance, value);
        hooks.SetDataItem_End(ref link, ref item, ref instance, ref value, ref ht);
        hooks.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref ht, ref failure);
        // The instance is given as 1L to match the long it is compared with.
        Assert.Equal(new object[] { "hdr", "code", 1L, "A1" }, new object[] { link, item, instance, value });
        // The value just set is not read back: every GetDataItem answer is expected to be an empty
        // string.
        Assert.Equal("", hooks.GetDataItem_Start(ref link, ref item, ref instance, ref ht));
        Assert.Equal("", ilbo.GetDataItem(link, item, instance));
        Assert.Equal("", hooks.GetDataItem_End(ref link, ref item, ref instance, ref ht));
        Assert.Equal("", hooks.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref ht, ref failure));
        // The expected int 1 is compared with the long answers as long values.
        Assert.Equal(1, hooks.GetDataItemInstances_Start(ref link, ref item, ref ht));
        Assert.Equal(1, ilbo.GetDataItemInstances(link, item));
        Assert.Equal(1, hooks.GetDataItemInstances_End(ref link, ref item, ref ht));
        Assert.Equal(1, hooks.GetDataItemInstances_ErrHdlr(ref link, ref item, ref ht, ref failure));
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void NoGlobalVariableIsSupplied(string screen)
    {
        object callout = Open(screen);
        string variable = "ScreenName";
        // Both answer null, and the by-ref name stays as given.
        Assert.Null(((IIlboCallOut)callout).GetVariable(ref variable, ref ht));
        Assert.Null(((IILBO)callout).GetVariable(variable));
        Assert.Equal("ScreenName", variable);
    }

    [Theory, MemberData(nameof(Screens))]
    public void ScreenDataComesInUnchanged(string screen)
    {
        object callout = Open(screen);
        IIlboCallOut hooks = (IIlboCallOut)callout;
        // node is passed by ref while given keeps the original, so Assert.Same shows that no hook
        // replaced the node, and the OuterXml check shows that its content did not change.
        XmlNode node = Screen(), given = node;
        string tab = "main";
        hooks.UpdateScreenData_Start(ref tab, ref node, ref ht);
        ((IILBO)callout).UpdateScreenData(tab, node);
        hooks.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref ht);
        hooks.UpdateScreenData_End(ref tab, ref node, ref ht);
        hooks.UpdateScreenData_ErrHdlr(ref tab, ref node, ref ht, ref failure);
        Assert.Same(given, node);
        Assert.Equal(Screen().OuterXml, node.OuterXml);
        Assert.Equal("main", tab);
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void PerformingATaskGoesOnWithoutRedirect(string screen)
    {
        object callout = Open(screen);
        IIlboCallOut hooks = (IIlboCallOut)callout;
        ISessionManager sm = manager;
        IContext context = (IContext)callout;
        IMessage msg = sm.GetMessageObject();
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        // Starts false and is expected to still be false at the end: the After_ExecuteService and
        // End hooks answer true without setting it.
        bool serviceResult = false;
        string url;
        Assert.True(hooks.PerformTask_Start("btnSave", "save", "", out url, ref ht));
        // Each member must assign url as an out argument, and every one is expected to leave an
        // empty string.
        Assert.Equal("", url);
        Assert.True(((IILBO)callout).PerformTask("btnSave", "save", "", out url));
        Assert.Equal("", url);
        Assert.True(hooks.PerformTask_After_Context("btnSave", "save", "", out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker));
        Assert.Equal("", url);
        Assert.True(hooks.PerformTask_Before_ExecuteService("btnSave", "save", "", out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker));
        Assert.Equal("", url);
        Assert.True(hooks.PerformTask_After_ExecuteService("btnSave", "save", "", out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker, ref serviceResult));
        Assert.Equal("", url);
        Assert.True(hooks.PerformTask_End("btnSave", "save", "", out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker, ref serviceResult));
        Assert.Equal("", url);
        Assert.True(hooks.PerformTask_ErrHdlr("btnSave", "save", "", out url, ref ht, ref failure));
        Assert.Equal("", url);
        Assert.False(serviceResult);
        Assert.Same(manager, sm);
        Assert.Same(manager.MessageObject, msg);
        Assert.Same(callout, context);
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void PreProcessingRunsTheService(string screen)
    {
        object callout = Open(screen);
        IILBO ilbo = (IILBO)callout;
        IIlboCallOut hooks = (IIlboCallOut)callout;
        // The && follows Main's order, where a false from any part would keep the service from
        // running.
        Assert.True(hooks.PreProcess1_Start(ref ht) && ilbo.PreProcess1() && hooks.PreProcess1_End(ref ht));
        // A true ErrHdlr answer means that, in Main, a PreProcess stage that threw still runs its
        // service.
        Assert.True(hooks.PreProcess1_ErrHdlr(ref ht, ref failure));
        Assert.True(hooks.PreProcess2_Start(ref ht) && ilbo.PreProcess2() && hooks.PreProcess2_End(ref ht));
        Assert.True(hooks.PreProcess2_After_ExecuteService(ref ht));
        Assert.True(hooks.PreProcess2_ErrHdlr(ref ht, ref failure));
        Assert.True(hooks.PreProcess3_Start(ref ht) && ilbo.PreProcess3() && hooks.PreProcess3_End(ref ht));
        Assert.True(hooks.PreProcess3_After_ExecuteService(ref ht));
        Assert.True(hooks.PreProcess3_ErrHdlr(ref ht, ref failure));
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void TheServiceRunsAndSucceeds(string screen)
    {
        IIlboCallOut hooks = (IIlboCallOut)Open(screen);
        string service = "save1";
        // All three answer true, so in Main each service keeps serviceResult true, even one that
        // threw.
        Assert.True(hooks.ExecuteService_Start(ref service));
        Assert.True(hooks.ExecuteService_End(ref service));
        Assert.True(hooks.ExecuteService_ErrHdlr(ref service, ref failure));
        Assert.Equal("save1", service);
    }

    [Theory, MemberData(nameof(Screens))]
    public void ScreenAndTaskDataGoOutUnchanged(string screen)
    {
        object callout = Open(screen);
        IILBO ilbo = (IILBO)callout;
        IIlboCallOut hooks = (IIlboCallOut)callout;
        XmlNode node = Screen(), given = node;
        string tab = "main", task = "save";
        hooks.GetScreenData_Start(ref tab, ref node, ref ht);
        ilbo.GetScreenData(tab, node);
        hooks.GetScreenData_End(ref tab, ref node, ref ht);
        hooks.GetScreenData_ErrHdlr(ref tab, ref node, ref ht, ref failure);
        hooks.GetTaskData_Start(ref tab, ref task, ref node);
        ilbo.GetTaskData(tab, task, node);
        hooks.GetTaskData_End(ref tab, ref task, ref node);
        hooks.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref failure);
        // As with UpdateScreenData, both the reference and the content of the node must be
        // unchanged after the GetScreenData and GetTaskData calls.
        Assert.Same(given, node);
        Assert.Equal(Screen().OuterXml, node.OuterXml);
        Assert.Equal(new[] { "main", "save" }, new[] { tab, task });
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void ContextValueIsTrueButItsHooksGiveNull(string screen)
    {
        object callout = Open(screen);
        IContext context = (IContext)callout;
        IIlboCallOut hooks = (IIlboCallOut)callout;
        string name = "ScreenName";
        object value = screen;
        hooks.SetContextValue_Start(ref name, ref value, ref ht);
        context.SetContextValue(name, value);
        hooks.SetContextValue_End(ref name, ref value, ref ht);
        hooks.SetContextValue_ErrHdlr(ref name, ref value, ref ht, ref failure);
        // The hooks leave the by-ref value as the very string that was passed in.
        Assert.Same(screen, value);
        Assert.Null(hooks.GetContextValue_Start(ref name, ref ht));
        // The callout's own GetContextValue is expected to answer true for any name, even one
        // never set, while the hooks answer null.
        Assert.Equal(true, context.GetContextValue(name));
        Assert.Equal(true, context.GetContextValue("never set"));
        Assert.Null(hooks.GetContextValue_End(ref name, ref ht));
        Assert.Null(hooks.GetContextValue_ErrHdlr(ref name, ref ht, ref failure));
        AssertNothingRecorded();
    }

    [Theory, MemberData(nameof(Screens))]
    public void NoDisplayUrlIsSupplied(string screen)
    {
        object callout = Open(screen);
        IIlboCallOut hooks = (IIlboCallOut)callout;
        string tab = "main";
        // Every GetDisplayURL answer is an empty string, and the tab name is left as given.
        Assert.Equal("", hooks.GetDisplayURL_Start(ref tab));
        Assert.Equal("", ((IILBO)callout).GetDisplayURL(tab));
        Assert.Equal("", hooks.GetDisplayURL_End(ref tab));
        Assert.Equal("", hooks.GetDisplayURL_ErrHdlr(ref tab, ref failure));
        Assert.Equal("main", tab);
    }

    /// <summary>
    /// FillMessageObject is public on the callout's class but is declared by none of the
    /// interfaces, so it is found by name. Invoke wraps any exception it throws in
    /// TargetInvocationException, which fails the calling test.
    /// </summary>
    static void FillMessageObject(object callout)
    {
        callout.GetType().GetMethod("FillMessageObject").Invoke(callout, new object[] { "ep_ui_prf : PerformTask()", "ILBO0009", "service down" });
    }

    [Theory, MemberData(nameof(Screens))]
    public void AnErrorIsRecordedInTheSessionsMessageObject(string screen)
    {
        FillMessageObject(Open(screen));
        string[] message = Assert.Single(manager.MessageObject.Messages);
        // The three arguments land in AddMessage order: number, text and then the method label,
        // with an empty detail and a severity of "5".
        Assert.Equal(new[] { "ILBO0009", "service down", "ep_ui_prf : PerformTask()", "", "5" }, message);
    }

    [Theory, MemberData(nameof(Screens))]
    public void WithoutARequestNothingIsRecordedOrThrown(string screen)
    {
        object callout = Open(screen);
        // The manager still holds its message object, but with no current request the callout is
        // expected to add nothing and not throw.
        HttpContext.Current = null;
        FillMessageObject(callout);
        Assert.Empty(manager.MessageObject.Messages);
    }

    [Theory, MemberData(nameof(Screens))]
    public void WithoutASessionManagerNothingIsRecordedOrThrown(string screen)
    {
        object callout = Open(screen);
        // The request and its session remain and only the entry is gone; again nothing may be
        // added and nothing thrown.
        HttpContext.Current.Session.Remove("SessionManager");
        FillMessageObject(callout);
        Assert.Empty(manager.MessageObject.Messages);
    }
}
