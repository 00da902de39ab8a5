// Stand-in for the VW runtime: the Norvano.VW.RT.Web.Core types that the callout handlers use, with only the members that are called.
using System.Collections.Generic;
using System.Xml;
using Norvano.VW.RT.Web.Controls;

namespace Norvano.VW.RT.Web.Core
{
    public interface IContext
    {
        bool Constructor_Start(ref Dictionary<string, object> htContextItems);
        bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems);
        bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems);
        bool Constructor_End(ref Dictionary<string, object> htContextItems);
    }

    public interface IILBO
    {
        void AddViewInfo_Start(ref Dictionary<string, object> htContextItems);
        void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
        void InitializeControls_End(ref Dictionary<string, object> htContextItems);
        void ResetControls();
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        IGlobalVariable GetVariable(string sVariable);
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
        bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems);
        bool ExecuteService_Start(ref string sServiceName);
        bool ExecuteService_End(ref string sServiceName);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity);
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }

    public interface IGlobalVariable
    {
    }

    // What the runtime keeps in Session["SessionManager"]: one message object for the session.
    public class SessionManager : ISessionManager
    {
        private readonly Message objMessage = new Message();

        public IMessage GetMessageObject()
        {
            return objMessage;
        }
    }

    // Keeps each message that it is given, for the runtime to show.
    public class Message : IMessage
    {
        public readonly List<MessageItem> lstMessages = new List<MessageItem>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
        {
            MessageItem objItem = new MessageItem();
            objItem.sErrNumber = sErrNumber;
            objItem.sErrMessage = sErrMessage;
            objItem.sMethod = sMethod;
            objItem.sSeverity = sSeverity;
            lstMessages.Add(objItem);
        }
    }

    public class MessageItem
    {
        public string sErrNumber;
        public string sErrMessage;
        public string sMethod;
        public string sSeverity;
    }
}
