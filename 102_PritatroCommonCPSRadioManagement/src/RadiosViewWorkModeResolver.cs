using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class RadiosViewWorkModeResolver
    {
        /// <summary>
        /// Gets the work mode. AC tool returns owner mode
        /// </summary>
        /// <value>The work mode.</value>
        public WorkMode GetWorkMode
        {
            get
            {
                // Only CPS gets share mode. Every other mode identifier, not just the AC tool,
                // gets owner mode.
                if (RuntimeInfo.ModeIdentifier != ModeIdentifier.CPS)
                    return WorkMode.OwnerMode;
                return WorkMode.ShareMode;
            }
        }
    }
}
