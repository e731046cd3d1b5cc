using System.Collections.Generic;
using BL.Operations.PacSpecialLogic.Interface;
using BL.RFHooks;

namespace BL.Operations.PacSpecialLogic.Service
{
    /// <summary>
    /// Factory class for PacSpecialLogic CPS Extension.
    /// </summary>
    public class PacSpecialLogicFactory
    {
        /// <summary>
        /// Returns null when the registry has no handler for CurrentPAC, so callers must check
        /// before use.
        /// </summary>
        public static IPacSpecialLogic GetPacSpecialLogic(Pritatro.CommonCPS.Server.EntityModel.PACType CurrentPAC)
        {
            // The "as" cast yields null, not an exception, if the handler is not an
            // IPacSpecialLogic.
            IPacSpecialLogic item = null;
            try
            {
                item = RFHandlerFactory.Instance().Get_PacSpecialLogic(CurrentPAC) as IPacSpecialLogic;
            }
            catch (KeyNotFoundException)
            {
                // The registry has no handler for CurrentPAC.
            }
            return item;
        }
    }
}
