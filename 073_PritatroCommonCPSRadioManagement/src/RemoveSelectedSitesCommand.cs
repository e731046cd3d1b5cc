/*
 * Takes a PCRSACSelSiteContext and a bool flag, reads the context's site selection plans and
 * returns null. It raises a RangeOutOfUpperBound CommonException only when the UI validation
 * service is an IPCRUIValidaionService and the message is non-empty.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RemoveSelectedSitesCommand : CommandBase
    {

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;

            PCRSACSelSiteContext context = paras[0] as PCRSACSelSiteContext;
            // The second argument is unboxed as bool, so it must exist and be a bool even before
            // the context null check below runs.
            bool all = (bool)paras[1];
            //container parameters
            if (context == null)
                return null;

            List<PCRSACSelSite> selectedSites =  new List<PCRSACSelSite>();
            foreach (PCRSACSelSite site in selectedSites)
            {
            }
            var items = context.PCRSACSiteSelectionPlans;
            string message = string.Empty;

            if (UIValidateService is IPCRUIValidaionService && !string.IsNullOrEmpty(message))
            {
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.RangeOutOfUpperBound, message);
            }
            return null;
        }

        public RemoveSelectedSitesCommand()
            : base()
        { }
    }
}
