// The start: does the host runtime's part for one request to one screen's callout, through the
// interfaces in stubs/, and prints every call and what it gave back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace example
{
    /// <summary>
    /// Main and the tests call OpenRequest before creating a callout, and they keep the manager it
    /// returns to read what was added through the request's session.
    /// </summary>
    public static class Host
    {
        // Opens a request with a session whose "SessionManager" entry is the stand-in session
        // manager, the entry that the callouts' FillMessageObject reads.
        public static SessionManager OpenRequest()
        {
            // Response output goes to TextWriter.Null and is discarded.
            HttpContext request = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Without a session container HttpContext.Session is null and the store below fails;
            // this container is new, writable and in-process, and starts with no items.
            SessionStateUtility.AddHttpSessionStateToContext(request, new HttpSessionStateContainer("example",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The same instance is stored and returned, so the caller can read
            // MessageObject.Messages afterwards.
            SessionManager manager = new SessionManager();
            request.Session["SessionManager"] = manager;
            // The tests later set Current to null or remove this entry, to run a callout without a
            // request or without its session manager.
            HttpContext.Current = request;
            return manager;
        }

        // Creates a screen's callout from the component's assembly by its type name, as the host
        // creates a configured callout; null when the assembly has no such screen.
        public static object CreateCallout(string screen)
        {
            // Assembly.Load throws when the assembly cannot be found, while CreateInstance gives
            // null for an unknown type; for example, screen "ard_1additmacmain" looks up
            // "ard_1addmatlac_.ard_1additmacmain".
            return Assembly.Load("ard_1addmatlac_").CreateInstance("ard_1addmatlac_." + screen);
        }
    }

    /// <summary>
    /// Runs one callout through construction, control reset, data coming in, the task with its
    /// pre-processing and services, and then every read-back, printing each call with its arguments
    /// and any answer.
    /// </summary>
    static class Program
    {
        const string Usage = "usage: mono example/bin/Debug/net48/example.exe SCREEN TAB CONTROL EVENT [LINK:ITEM=VALUE ...]";

        static int Main(string[] args)
        {
            // Each argument splits at its first colon and then at the first "=" after it, so
            // "a:b:c=x=y" gives link "a", item "b:c" and value "x=y"; any of the three parts may
            // be empty.
            List<Match> items = new List<Match>();
            for (int i = 4; i < args.Length; i++)
                items.Add(Regex.Match(args[i], "^([^:]*):([^=]*)=(.*)$"));
            // Everything is checked before the request opens, so an item that lacks a colon or a
            // later "=" gives the usage text and exit code 1 without calling the callout.
            if (args.Length < 4 || items.Exists(m => !m.Success))
            {
                Console.WriteLine(Usage);
                return 1;
            }
            SessionManager manager = Host.OpenRequest();
            object callout = Host.CreateCallout(args[0]);
            // Null means only that the type is missing.
            if (callout == null)
            {
                Console.WriteLine("no screen " + args[0] + " in ard_1addmatlac_");
                return 1;
            }
            // One object serves all three interfaces; if it lacks one, the cast throws before any
            // member runs.
            IILBO ilbo = (IILBO)callout;
            IContext context = (IContext)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            // The lambdas capture this variable, so a table that a hook swaps in through ref is
            // the one every later hook receives.
            Hashtable ht = new Hashtable();
            // A ref argument needs a variable of the parameter's exact type, which is why this
            // local and context, msg, launcher and broker are typed as interfaces.
            ISessionManager sm = manager;
            IMessage msg = sm.GetMessageObject();
            // No launcher or broker exists, so they reach the PerformTask members as null unless
            // one of those members assigns them through ref.
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            // url is written only through out arguments; serviceResult starts true and changes
            // only through the &= below or when a hook sets it through ref.
            string tab = args[1], control = args[2], evt = args[3], details = "", url = "";
            bool serviceResult = true;

            // Construction goes on while each Constructor_* answers true.
            if (!Show(hooks.Constructor_Start(ref ht), "Constructor_Start"))
                return 0;
            // A throw skips the rest of the lambda and goes to the ErrHdlr; because ex is passed
            // by ref, the message printed is that of whatever exception the handler leaves.
            // Construction goes on either way.
            Stage(() =>
            {
                hooks.AddViewInfo_Start(ref ht); Print("AddViewInfo_Start");
                hooks.AddViewInfo_After_Context(ref ht, ref sm, ref context); Print("AddViewInfo_After_Context");
                hooks.AddViewInfo_End(ref ht, ref sm, ref context); Print("AddViewInfo_End");
            }, ex => { hooks.AddViewInfo_ErrHdlr(ref ht, ref sm, ref context, ref ex); Print("AddViewInfo_ErrHdlr", ex.Message); });
            // A false answer ends the run with exit code 0.
            if (!Show(hooks.Constructor_After_AddViewInfo(ref ht), "Constructor_After_AddViewInfo"))
                return 0;
            Stage(() =>
            {
                hooks.InitializeControls_Start(ref ht); Print("InitializeControls_Start");
                hooks.InitializeControls_End(ref ht); Print("InitializeControls_End");
            }, ex => { hooks.InitializeControls_ErrHdlr(ref ht, ref ex); Print("InitializeControls_ErrHdlr", ex.Message); });
            // The || skips Constructor_End when the previous hook answers false.
            if (!Show(hooks.Constructor_After_InitializeControls(ref ht), "Constructor_After_InitializeControls")
                || !Show(hooks.Constructor_End(ref ht), "Constructor_End"))
                return 0;
            Stage(() =>
            {
                hooks.ResetControls_Start(ref ht); Print("ResetControls_Start");
                ilbo.ResetControls(); Print("ResetControls");
                hooks.ResetControls_End(ref ht); Print("ResetControls_End");
            }, ex => { hooks.ResetControls_ErrHdlr(ref ht, ref ex); Print("ResetControls_ErrHdlr", ex.Message); });

            // The request: its data items, then the screen's XML that holds them.
            XmlDocument document = new XmlDocument();
            // AppendChild returns the node it added, so screen is the root element; the argument
            // "hdr:code=A1" adds <dataitem link="hdr" name="code">A1</dataitem> under it.
            XmlNode screen = document.AppendChild(document.CreateElement("screen"));
            foreach (Match m in items)
            {
                string link = m.Groups[1].Value, item = m.Groups[2].Value, value = m.Groups[3].Value;
                long instance = 1;
                // The element is built after the stage from the by-ref variables, so changes a
                // hook makes reach the XML; the element is added even when the stage threw.
                Stage(() =>
                {
                    hooks.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref ht); Print("SetDataItem_Start", link, item, instance, value);
                    ilbo.SetDataItem(link, item, instance, value); Print("SetDataItem", link, item, instance, value);
                    hooks.SetDataItem_End(ref link, ref item, ref instance, ref value, ref ht); Print("SetDataItem_End", link, item, instance, value);
                }, ex => { hooks.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref ht, ref ex); Print("SetDataItem_ErrHdlr", link, item, instance, value, ex.Message); });
                XmlElement element = document.CreateElement("dataitem");
                element.SetAttribute("link", link);
                element.SetAttribute("name", item);
                element.InnerText = value;
                screen.AppendChild(element);
            }
            // A node that a hook swaps in for screen through ref is the one the later
            // GetScreenData and GetTaskData stages receive.
            Stage(() =>
            {
                hooks.UpdateScreenData_Start(ref tab, ref screen, ref ht); Print("UpdateScreenData_Start", tab, screen);
                ilbo.UpdateScreenData(tab, screen); Print("UpdateScreenData", tab, screen);
                hooks.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref screen, ref ht); Print("UpdateScreenData_Inside_SelectCase_TabName", tab, screen);
                hooks.UpdateScreenData_End(ref tab, ref screen, ref ht); Print("UpdateScreenData_End", tab, screen);
            }, ex => { hooks.UpdateScreenData_ErrHdlr(ref tab, ref screen, ref ht, ref ex); Print("UpdateScreenData_ErrHdlr", tab, screen, ex.Message); });

            // The task goes on while each PerformTask member answers true. Each PreProcess stage
            // decides whether its service runs, and the services' results make bServiceResult.
            bool Task(bool result, string member)
            {
                // The member's call ends before Task runs, so the printed url and serviceResult
                // are the values just after that call.
                Console.WriteLine(Call(member, control, evt, details) + " -> " + result + ", sTargetURL = " + Text(url) + ", bServiceResult = " + serviceResult);
                return result;
            }
            // An event named "save" gives the services "save1", "save2" and "save3". End runs only
            // when Start answers true, and after a throw the ErrHdlr's answer becomes the result.
            bool ExecuteService(string name)
            {
                return Stage(() => Show(hooks.ExecuteService_Start(ref name), "ExecuteService_Start", name)
                        && Show(hooks.ExecuteService_End(ref name), "ExecuteService_End", name),
                    ex => Show(hooks.ExecuteService_ErrHdlr(ref name, ref ex), "ExecuteService_ErrHdlr", name, ex.Message));
            }
            // The answer of this stage is unused. Its handler receives any exception the inner
            // stages don't catch, such as one from a PerformTask member or an After_ExecuteService
            // hook.
            Stage(() =>
            {
                // A false answer here skips all pre-processing, all services and the last two
                // members.
                if (!Task(hooks.PerformTask_Start(control, evt, details, out url, ref ht), "PerformTask_Start")
                    || !Task(ilbo.PerformTask(control, evt, details, out url), "PerformTask")
                    || !Task(hooks.PerformTask_After_Context(control, evt, details, out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker), "PerformTask_After_Context")
                    || !Task(hooks.PerformTask_Before_ExecuteService(control, evt, details, out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker), "PerformTask_Before_ExecuteService"))
                    return false;
                // The service runs when Start, PreProcess1 and End all answer true, or when the
                // stage threw and its ErrHdlr answers true.
                if (Stage(() => Show(hooks.PreProcess1_Start(ref ht), "PreProcess1_Start") && Show(ilbo.PreProcess1(), "PreProcess1") && Show(hooks.PreProcess1_End(ref ht), "PreProcess1_End"),
                        ex => Show(hooks.PreProcess1_ErrHdlr(ref ht, ref ex), "PreProcess1_ErrHdlr", ex.Message)))
                    serviceResult &= ExecuteService(evt + "1");
                if (Stage(() => Show(hooks.PreProcess2_Start(ref ht), "PreProcess2_Start") && Show(ilbo.PreProcess2(), "PreProcess2") && Show(hooks.PreProcess2_End(ref ht), "PreProcess2_End"),
                        ex => Show(hooks.PreProcess2_ErrHdlr(ref ht, ref ex), "PreProcess2_ErrHdlr", ex.Message)))
                {
                    serviceResult &= ExecuteService(evt + "2");
                    Show(hooks.PreProcess2_After_ExecuteService(ref ht), "PreProcess2_After_ExecuteService");
                }
                if (Stage(() => Show(hooks.PreProcess3_Start(ref ht), "PreProcess3_Start") && Show(ilbo.PreProcess3(), "PreProcess3") && Show(hooks.PreProcess3_End(ref ht), "PreProcess3_End"),
                        ex => Show(hooks.PreProcess3_ErrHdlr(ref ht, ref ex), "PreProcess3_ErrHdlr", ex.Message)))
                {
                    serviceResult &= ExecuteService(evt + "3");
                    Show(hooks.PreProcess3_After_ExecuteService(ref ht), "PreProcess3_After_ExecuteService");
                }
                // End sees any change that After_ExecuteService made to serviceResult, and End is
                // skipped when that hook answers false.
                return Task(hooks.PerformTask_After_ExecuteService(control, evt, details, out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker, ref serviceResult), "PerformTask_After_ExecuteService")
                    && Task(hooks.PerformTask_End(control, evt, details, out url, ref ht, ref context, ref sm, ref msg, ref launcher, ref broker, ref serviceResult), "PerformTask_End");
            }, ex => Task(hooks.PerformTask_ErrHdlr(control, evt, details, out url, ref ht, ref ex), "PerformTask_ErrHdlr"));

            // The answer: the data items, the control, a variable and a context value, the
            // screen's and the task's XML and the tab's display URL.
            foreach (Match m in items)
            {
                // The values are read again from the arguments, so earlier changes made by the
                // SetDataItem hooks are not used here.
                string link = m.Groups[1].Value, item = m.Groups[2].Value;
                long instance = 1;
                // The three answers are only printed; each call gets link, item and instance as
                // the previous hook left them.
                Stage(() =>
                {
                    Show(hooks.GetDataItem_Start(ref link, ref item, ref instance, ref ht), "GetDataItem_Start", link, item, instance);
                    Show(ilbo.GetDataItem(link, item, instance), "GetDataItem", link, item, instance);
                    Show(hooks.GetDataItem_End(ref link, ref item, ref instance, ref ht), "GetDataItem_End", link, item, instance);
                }, ex => Show(hooks.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref ht, ref ex), "GetDataItem_ErrHdlr", link, item, instance, ex.Message));
                Stage(() =>
                {
                    Show(hooks.GetDataItemInstances_Start(ref link, ref item, ref ht), "GetDataItemInstances_Start", link, item);
                    Show(ilbo.GetDataItemInstances(link, item), "GetDataItemInstances", link, item);
                    Show(hooks.GetDataItemInstances_End(ref link, ref item, ref ht), "GetDataItemInstances_End", link, item);
                }, ex => Show(hooks.GetDataItemInstances_ErrHdlr(ref link, ref item, ref ht, ref ex), "GetDataItemInstances_ErrHdlr", link, item, ex.Message));
            }
            Stage(() =>
            {
                Show(hooks.GetControl_Start(ref ht, ref control), "GetControl_Start", control);
                Show(ilbo.GetControl(control), "GetControl", control);
                Show(hooks.GetControl_End(ref ht, ref control), "GetControl_End", control);
            }, ex => Show(hooks.GetControl_ErrHdlr(ref ht, ref control, ref ex), "GetControl_ErrHdlr", control, ex.Message));
            // The value is held as object because the SetContextValue hooks take it by ref as
            // object.
            string variable = "ScreenName", contextName = "ScreenName";
            object screenName = args[0];
            // Neither GetVariable call runs inside a Stage, so an exception from either one leaves
            // Main.
            Show(hooks.GetVariable(ref variable, ref ht), "GetVariable", variable, ht);
            Show(ilbo.GetVariable(variable), "GetVariable", variable);
            Stage(() =>
            {
                hooks.SetContextValue_Start(ref contextName, ref screenName, ref ht); Print("SetContextValue_Start", contextName, screenName);
                context.SetContextValue(contextName, screenName); Print("SetContextValue", contextName, screenName);
                hooks.SetContextValue_End(ref contextName, ref screenName, ref ht); Print("SetContextValue_End", contextName, screenName);
            }, ex => { hooks.SetContextValue_ErrHdlr(ref contextName, ref screenName, ref ht, ref ex); Print("SetContextValue_ErrHdlr", contextName, screenName, ex.Message); });
            Stage(() =>
            {
                Show(hooks.GetContextValue_Start(ref contextName, ref ht), "GetContextValue_Start", contextName);
                Show(context.GetContextValue(contextName), "GetContextValue", contextName);
                Show(hooks.GetContextValue_End(ref contextName, ref ht), "GetContextValue_End", contextName);
            }, ex => Show(hooks.GetContextValue_ErrHdlr(ref contextName, ref ht, ref ex), "GetContextValue_ErrHdlr", contextName, ex.Message));
            // Each Print follows its call, so the XML it shows includes any changes that call made
            // to the node.
            Stage(() =>
            {
                hooks.GetScreenData_Start(ref tab, ref screen, ref ht); Print("GetScreenData_Start", tab, screen);
                ilbo.GetScreenData(tab, screen); Print("GetScreenData", tab, screen);
                hooks.GetScreenData_End(ref tab, ref screen, ref ht); Print("GetScreenData_End", tab, screen);
            }, ex => { hooks.GetScreenData_ErrHdlr(ref tab, ref screen, ref ht, ref ex); Print("GetScreenData_ErrHdlr", tab, screen, ex.Message); });
            // The task name is the event, as any earlier hook left it; these hooks take no context
            // item table.
            Stage(() =>
            {
                hooks.GetTaskData_Start(ref tab, ref evt, ref screen); Print("GetTaskData_Start", tab, evt, screen);
                ilbo.GetTaskData(tab, evt, screen); Print("GetTaskData", tab, evt, screen);
                hooks.GetTaskData_End(ref tab, ref evt, ref screen); Print("GetTaskData_End", tab, evt, screen);
            }, ex => { hooks.GetTaskData_ErrHdlr(ref tab, ref evt, ref screen, ref ex); Print("GetTaskData_ErrHdlr", tab, evt, screen, ex.Message); });
            Stage(() =>
            {
                Show(hooks.GetDisplayURL_Start(ref tab), "GetDisplayURL_Start", tab);
                Show(ilbo.GetDisplayURL(tab), "GetDisplayURL", tab);
                Show(hooks.GetDisplayURL_End(ref tab), "GetDisplayURL_End", tab);
            }, ex => Show(hooks.GetDisplayURL_ErrHdlr(ref tab, ref ex), "GetDisplayURL_ErrHdlr", tab, ex.Message));

            // Fields print in AddMessage's parameter order, and the exit code is 0 whatever was
            // recorded.
            Console.WriteLine(manager.MessageObject.Messages.Count == 0 ? "no messages" : "messages:");
            foreach (string[] message in manager.MessageObject.Messages)
                Console.WriteLine(string.Join(" | ", message));
            return 0;
        }

        // Runs one stage; when it throws, the stage's _ErrHdlr hook gets the exception.
        static void Stage(Action run, Action<Exception> errHdlr)
        {
            // An exception thrown by the handler itself goes to the caller; for ExecuteService,
            // that caller is the enclosing stage's handler.
            try { run(); }
            catch (Exception ex) { errHdlr(ex); }
        }

        static T Stage<T>(Func<T> run, Func<Exception, T> errHdlr)
        {
            try { return run(); }
            catch (Exception ex) { return errHdlr(ex); }
        }

        /// <summary>
        /// Call("GetControl", "btnSave") gives GetControl("btnSave"), and a call with no inputs
        /// gives GetControl().
        /// </summary>
        static string Call(string member, params object[] inputs)
        {
            return member + "(" + string.Join(", ", Array.ConvertAll(inputs, Text)) + ")";
        }

        static void Print(string member, params object[] inputs)
        {
            Console.WriteLine(Call(member, inputs));
        }

        /// <summary>
        /// Returns the answer unchanged, so logged calls can be chained with &amp;&amp;; a call
        /// after a false answer is never printed.
        /// </summary>
        static T Show<T>(T result, string member, params object[] inputs)
        {
            Console.WriteLine(Call(member, inputs) + " -> " + Text(result));
            return result;
        }

        /// <summary>
        /// Strings are quoted so that "" and null print differently. An XmlNode prints its OuterXml
        /// and anything else uses ToString, so true prints as True.
        /// </summary>
        static string Text(object value)
        {
            if (value == null)
                return "null";
            if (value is string)
                return "\"" + value + "\"";
            XmlNode node = value as XmlNode;
            return node != null ? node.OuterXml : value.ToString();
        }
    }
}
