/*
 * Checks both handlers through the interfaces the runtime uses, creating each one with Activator
 * and casting it, so a handler that lacks an interface fails with an InvalidCastException. Every
 * theory runs once per handler type. Only the error-report facts touch the HTTP session: one
 * builds it with OpenSession and the other clears HttpContext.Current. The rest pin the answers
 * that let the runtime go on: true results, empty strings, null controls and arguments left as
 * they came in.
 */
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
using Xunit;

namespace IlboCallOutHandlers.Tests
{
    // Each job, over both handlers, through the interfaces that the VW runtime holds them by.
    public class HandlerTests
    {
        /// <summary>
        /// Each call replaces HttpContext.Current and its session, so a test sees only its own
        /// SessionManager. The instance returned is the one stored under "SessionManager", which is
        /// where the handlers' reports are expected to land.
        /// </summary>
        private static SessionManager OpenSession()
        {
            SessionManager ISManager = new SessionManager();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session["SessionManager"] = ISManager;
            return ISManager;
        }

        /// <summary>
        /// Two reports must give exactly two items, in call order. Severity must come out as "5"
        /// although neither call passes one.
        /// </summary>
        [Fact]
        public void ErrorReportReachesTheSessionMessageObject()
        {
            SessionManager ISManager = OpenSession();
            new IlboScreenHandler().FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", "screen failed");
            new IlboCallOutProvider().FillMessageObject("rtclmcfprmmaucfprz : GetDataItem()", "ILBO0005", "provider failed");

            List<MessageItem> lstMessages = ((Message)ISManager.GetMessageObject()).lstMessages;
            Assert.Equal(2, lstMessages.Count);
            // The arrays are compared element by element: error number, text, method label,
            // severity.
            Assert.Equal(new[] { "ILBO0009", "screen failed", "ep_ui_prf : PerformTask()", "5" }, new[] { lstMessages[0].sErrNumber, lstMessages[0].sErrMessage, lstMessages[0].sMethod, lstMessages[0].sSeverity });
            Assert.Equal(new[] { "ILBO0005", "provider failed", "rtclmcfprmmaucfprz : GetDataItem()", "5" }, new[] { lstMessages[1].sErrNumber, lstMessages[1].sErrMessage, lstMessages[1].sMethod, lstMessages[1].sSeverity });
        }

        /// <summary>
        /// There is no assertion: the test passes as long as neither call throws when there is no
        /// HttpContext.
        /// </summary>
        [Fact]
        public void ErrorReportWithoutHttpContextReturnsQuietly()
        {
            HttpContext.Current = null;
            new IlboScreenHandler().FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", "screen failed");
            new IlboCallOutProvider().FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", "provider failed");
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void ConstructionGoesOn(Type tHandler)
        {
            // Activator needs a public parameterless constructor on each handler type.
            IContext ISMContext = (IContext)Activator.CreateInstance(tHandler);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            Assert.True(ISMContext.Constructor_Start(ref htContextItems));
            Assert.True(ISMContext.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(ISMContext.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(ISMContext.Constructor_End(ref htContextItems));
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void ControlSetUpLeavesTheContextItems(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            // htOriginal and htContextItems start as the same reference. Assert.Same fails if any
            // ref call swaps in another dictionary, and Assert.Single with the value check fails
            // if an entry is added, removed or changed.
            Dictionary<string, object> htOriginal = new Dictionary<string, object>();
            htOriginal["ScreenName"] = "mainpage";
            Dictionary<string, object> htContextItems = htOriginal;
            IIlbo.AddViewInfo_Start(ref htContextItems);
            IIlbo.InitializeControls_Start(ref htContextItems);
            IIlbo.InitializeControls_End(ref htContextItems);
            IIlbo.ResetControls();
            Assert.Same(htOriginal, htContextItems);
            Assert.Equal("mainpage", Assert.Single(htContextItems).Value);
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void PreProcessingGoesOn(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            Assert.True(IIlbo.PreProcess1());
            Assert.True(IIlbo.PreProcess2());
            Assert.True(IIlbo.PreProcess3());
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void ControlsAndDataAreLeftToTheRuntime(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            Assert.Null(IIlbo.GetControl("btnSave"));
            // With no data behind them, a data item must read as an empty string, not null, and
            // the instance count must be 1, not 0.
            Assert.Equal("", IIlbo.GetDataItem("lnkCustomer", "customer_code", 1));
            Assert.Equal(1, IIlbo.GetDataItemInstances("lnkCustomer", "customer_code"));
            // No assertion follows SetDataItem, so it only has to not throw.
            IIlbo.SetDataItem("lnkCustomer", "customer_code", 1, "C001");
            Assert.Null(IIlbo.GetVariable("customer_code"));
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void ContextValueAnswersGoOn(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            IIlbo.SetContextValue("ouinstance", "2");
            // The answer must be boolean true rather than the "2" just set. Assert.Equal compares
            // through Equals, so a string "True" would fail.
            Assert.Equal(true, IIlbo.GetContextValue("ouinstance"));
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void TaskGoesOnWithNoTargetURL(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            string sTargetURL;
            Assert.True(IIlbo.PerformTask_Start("btnSave", "click", "", out sTargetURL, ref htContextItems));
            // The out value must be an empty string, not null.
            Assert.Equal("", sTargetURL);
            string sServiceName = "svc_customer_save";
            Assert.True(IIlbo.ExecuteService_Start(ref sServiceName));
            Assert.True(IIlbo.ExecuteService_End(ref sServiceName));
            // The ref calls must leave the service name as it was.
            Assert.Equal("svc_customer_save", sServiceName);
            sTargetURL = "stale";
            Assert.True(IIlbo.PerformTask("btnSave", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void AsyncTaskGoesOn(Type tHandler)
        {
            IIlboCallOut ICallOut = (IIlboCallOut)Activator.CreateInstance(tHandler);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            VWRequestState reqState = new VWRequestState();
            // arOriginal keeps the first reference so that the check after EndExecuteService_End
            // catches a handler that swaps the ref argument.
            IAsyncResult ar = Task.FromResult(true);
            IAsyncResult arOriginal = ar;
            Assert.True(ICallOut.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Assert.True(ICallOut.EndPerformTask_Start(ar));
            Assert.True(ICallOut.BeginExecuteService_Start(null, reqState));
            Assert.True(ICallOut.EndExecuteService_End(ref ar));
            Assert.Same(arOriginal, ar);
        }

        [Theory]
        [InlineData(typeof(IlboScreenHandler))]
        [InlineData(typeof(IlboCallOutProvider))]
        public void ScreenDataIsLeftAsItIsAndNoDisplayURL(Type tHandler)
        {
            IILBO IIlbo = (IILBO)Activator.CreateInstance(tHandler);
            XmlDocument xdScreen = new XmlDocument();
            // LoadXml makes the element the DocumentElement, so the whole document's OuterXml is
            // compared below. Any attribute or child the three calls add makes that check fail.
            xdScreen.LoadXml("<screen tab=\"mainpage\" />");
            IIlbo.GetScreenData("mainpage", xdScreen.DocumentElement);
            IIlbo.UpdateScreenData("mainpage", xdScreen.DocumentElement);
            IIlbo.GetTaskData("mainpage", "btnSave", xdScreen.DocumentElement);
            Assert.Equal("<screen tab=\"mainpage\" />", xdScreen.OuterXml);
            Assert.Equal("", IIlbo.GetDisplayURL("mainpage"));
        }
    }
}
