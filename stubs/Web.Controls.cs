// Stand-in for the VW runtime: the Norvano.VW.RT.Web.Controls type that the callout handlers use.
namespace Norvano.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
