// Stand-in for the host runtime's control interface, which no registry serves. The callouts only
// hand it back, so it declares no member.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl { }
}
