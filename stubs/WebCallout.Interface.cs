// Stand-in for the VW runtime: the Plf.Norvano.WebCallout.Interface type that the callout handlers use, with only the members that are called.
using System;
using System.Collections.Generic;
using Norvano.VW.RT.State;

namespace Plf.Norvano.WebCallout.Interface
{
    public interface IIlboCallOut
    {
        bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
        bool EndPerformTask_Start(IAsyncResult ar);
        bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
        bool EndExecuteService_End(ref IAsyncResult ar);
    }
}
