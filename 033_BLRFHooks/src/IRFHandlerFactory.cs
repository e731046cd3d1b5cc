using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.RFHooksInterfaces
{
    /// <summary>
    /// The per-product handler registry (RFHandlerFactory) as the parts resolved through the main
    /// container take it.
    /// </summary>
    public interface IRFHandlerFactory
    {
        IRFHandler Get_PacSpecialLogic(PACType pacType);
    }
}
