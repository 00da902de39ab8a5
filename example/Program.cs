// Does the VW runtime's part: opens a session, walks each handler through one screen request and prints what it answers,
// then records one error through each handler and prints the messages that the session's message object holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.State;
using Norvano.VW.RT.Web.Core;
using Plf.Norvano.WebCallout.Interface;

namespace IlboCallOutHandlers.Example
{
    /// <summary>
    /// Main must build the HTTP session before the loop, because it drives the handlers the way the
    /// runtime would. It prints the message report only after the loop, so both handlers'
    /// FillMessageObject calls have run by then.
    /// </summary>
    public class Program
    {
        // Usage: [tab] [control] [link] [data item] [value] [service] [context name]
        public static void Main(string[] args)
        {
            // Arguments are positional, and each missing one falls back to its default. For
            // example, "home btnOk" sets the tab and the control and keeps the other five
            // defaults; a later argument can't be given without the earlier ones.
            string sTabName = Arg(args, 0, "mainpage");
            string sControlID = Arg(args, 1, "btnSave");
            string sLinkID = Arg(args, 2, "lnkCustomer");
            string sDataItemName = Arg(args, 3, "customer_code");
            string sValue = Arg(args, 4, "C001");
            string sServiceName = Arg(args, 5, "svc_customer_save");
            string sContextName = Arg(args, 6, "ouinstance");

            // The same instance is stored in the session and kept here, and the report at the end
            // reads its message list through this local reference.
            SessionManager ISManager = new SessionManager();
            // The request has an empty file name, a localhost URL and an empty query string, and
            // its response text goes to a StringWriter that nothing reads. HttpContext.Current has
            // to be set before the next line attaches a session to it.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // An in-process session with id "example", a 20-minute timeout, marked new, cookie
            // mode and not read-only. Without it, HttpContext.Current.Session is null and the next
            // line throws a NullReferenceException.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session["SessionManager"] = ISManager;

            IlboScreenHandler objScreenHandler = new IlboScreenHandler();
            IlboCallOutProvider objCallOutProvider = new IlboCallOutProvider();
            // Both handlers get the same sequence of calls. Each cast below throws an
            // InvalidCastException if a handler lacks that interface.
            foreach (object objHandler in new object[] { objScreenHandler, objCallOutProvider })
            {
                Console.WriteLine(objHandler.GetType().Name);
                IContext ISMContext = (IContext)objHandler;
                IILBO IIlbo = (IILBO)objHandler;
                IIlboCallOut ICallOut = (IIlboCallOut)objHandler;
                // A fresh dictionary for each handler, passed by ref throughout, so any call can
                // replace it and later calls get whatever it holds at that point.
                Dictionary<string, object> htContextItems = new Dictionary<string, object>();

                // The calls follow the construction stages in order: start, after view info, after
                // controls, end.
                Print("Constructor_Start", ISMContext.Constructor_Start(ref htContextItems));
                Print("Constructor_After_AddViewInfo", ISMContext.Constructor_After_AddViewInfo(ref htContextItems));
                Print("Constructor_After_InitializeControls", ISMContext.Constructor_After_InitializeControls(ref htContextItems));
                Print("Constructor_End", ISMContext.Constructor_End(ref htContextItems));

                // Calls that return nothing are reported with the one-argument Print, which only
                // says the call is done.
                IIlbo.AddViewInfo_Start(ref htContextItems);
                Print("AddViewInfo_Start");
                IIlbo.InitializeControls_Start(ref htContextItems);
                Print("InitializeControls_Start");
                IIlbo.InitializeControls_End(ref htContextItems);
                Print("InitializeControls_End");
                IIlbo.ResetControls();
                Print("ResetControls");

                Print("PreProcess1", IIlbo.PreProcess1());
                Print("PreProcess2", IIlbo.PreProcess2());
                Print("PreProcess3", IIlbo.PreProcess3());

                Print("GetControl(\"" + sControlID + "\")", IIlbo.GetControl(sControlID));
                Print("GetDataItem(\"" + sLinkID + "\", \"" + sDataItemName + "\", 1)", IIlbo.GetDataItem(sLinkID, sDataItemName, 1));
                Print("GetDataItemInstances(\"" + sLinkID + "\", \"" + sDataItemName + "\")", IIlbo.GetDataItemInstances(sLinkID, sDataItemName));
                // There is no getter for the data item here, so the output shows only that
                // SetDataItem returned. GetVariable is then asked with the data item's name.
                IIlbo.SetDataItem(sLinkID, sDataItemName, 1, sValue);
                Print("SetDataItem(\"" + sLinkID + "\", \"" + sDataItemName + "\", 1, \"" + sValue + "\")");
                Print("GetVariable(\"" + sDataItemName + "\")", IIlbo.GetVariable(sDataItemName));

                IIlbo.SetContextValue(sContextName, sValue);
                Print("SetContextValue(\"" + sContextName + "\", \"" + sValue + "\")");
                Print("GetContextValue(\"" + sContextName + "\")", IIlbo.GetContextValue(sContextName));

                // Both PerformTask_Start and PerformTask assign this variable through out, so the
                // print under each shows the value from that call only.
                string sTargetURL;
                Print("PerformTask_Start(\"" + sControlID + "\", \"click\", \"\")", IIlbo.PerformTask_Start(sControlID, "click", "", out sTargetURL, ref htContextItems));
                Print("  out sTargetURL", sTargetURL);
                // The ref calls work on a copy, so the labels keep the service name as given while
                // the prints underneath show any name a handler wrote back. For example, if
                // ExecuteService_Start renamed the service, the label would still say
                // svc_customer_save.
                string sService = sServiceName;
                Print("ExecuteService_Start(\"" + sServiceName + "\")", IIlbo.ExecuteService_Start(ref sService));
                Print("  ref sServiceName", sService);
                Print("ExecuteService_End(\"" + sServiceName + "\")", IIlbo.ExecuteService_End(ref sService));
                Print("  ref sServiceName", sService);
                Print("PerformTask(\"" + sControlID + "\", \"click\", \"\")", IIlbo.PerformTask(sControlID, "click", "", out sTargetURL));
                Print("  out sTargetURL", sTargetURL);

                // The request state is empty and no callback is passed (null). A Task implements
                // IAsyncResult, so a completed Task.FromResult(true) serves as the finished
                // asynchronous call.
                VWRequestState reqState = new VWRequestState();
                IAsyncResult ar = Task.FromResult(true);
                Print("BeginPerformTask_Start", ICallOut.BeginPerformTask_Start(null, reqState, ref htContextItems));
                Print("EndPerformTask_Start", ICallOut.EndPerformTask_Start(ar));
                Print("BeginExecuteService_Start", ICallOut.BeginExecuteService_Start(null, reqState));
                Print("EndExecuteService_End", ICallOut.EndExecuteService_End(ref ar));
                // This reads whatever ar holds after the ref call; the original completed task
                // prints True.
                Print("  ref ar.IsCompleted", ar.IsCompleted);

                // The element is created by the document but never appended to it, so OuterXml
                // shows the element alone, such as <screen tab="mainpage" />. The same node goes
                // to all three calls, so any changes build up and each print shows the state after
                // that call.
                XmlDocument xdScreen = new XmlDocument();
                XmlElement nodeScreenInfo = xdScreen.CreateElement("screen");
                nodeScreenInfo.SetAttribute("tab", sTabName);
                IIlbo.GetScreenData(sTabName, nodeScreenInfo);
                Print("GetScreenData(\"" + sTabName + "\", " + nodeScreenInfo.OuterXml + ")");
                IIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
                Print("UpdateScreenData(\"" + sTabName + "\", " + nodeScreenInfo.OuterXml + ")");
                IIlbo.GetTaskData(sTabName, sControlID, nodeScreenInfo);
                Print("GetTaskData(\"" + sTabName + "\", \"" + sControlID + "\", " + nodeScreenInfo.OuterXml + ")");
                Print("GetDisplayURL(\"" + sTabName + "\")", IIlbo.GetDisplayURL(sTabName));
            }

            // The argument order is method label, error number, text. The tests show these landing
            // in sMethod, sErrNumber and sErrMessage, with severity "5" filled in although no
            // caller gives one.
            objScreenHandler.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\")", "ILBO0009", "Service " + sServiceName + " failed");
            objCallOutProvider.FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\")", "ILBO0009", "Service " + sServiceName + " failed");
            Console.WriteLine("Messages in the session");
            // GetMessageObject is typed as IMessage, so the cast to Message is needed to reach the
            // list. Items come out in the order added, screen handler first.
            foreach (MessageItem objItem in ((Message)ISManager.GetMessageObject()).lstMessages)
            {
                Console.WriteLine("  " + objItem.sErrNumber + " [" + objItem.sSeverity + "] " + objItem.sMethod + ": " + objItem.sErrMessage);
            }
        }

        /// <summary>
        /// For example, with three arguments, index 3 is past the end and gives the default.
        /// </summary>
        private static string Arg(string[] args, int nIndex, string sDefault)
        {
            return args.Length > nIndex ? args[nIndex] : sDefault;
        }

        private static void Print(string sCall)
        {
            Console.WriteLine("  " + sCall + " done");
        }

        /// <summary>
        /// Null prints as null, strings are quoted and anything else uses ToString. For example,
        /// true prints True and an empty string prints "", which keeps an empty answer apart from a
        /// null one.
        /// </summary>
        private static void Print(string sCall, object objAnswer)
        {
            Console.WriteLine("  " + sCall + " -> " + (objAnswer == null ? "null" : objAnswer is string ? "\"" + objAnswer + "\"" : objAnswer.ToString()));
        }
    }
}
