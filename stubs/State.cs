// Stand-in for the VW runtime: the Norvano.VW.RT.State type that the callout handlers use.
namespace Norvano.VW.RT.State
{
    public class VWRequestState
    {
    }
}
