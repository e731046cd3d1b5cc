/*
 * Handles adding the selected sites from a site-selection context, given as paras[0], and a
 * check-all flag, given as paras[1]. When not every row is checked it copies the context's
 * available sites into a working list, then reads the context's plans and checks for a validation
 * message. Every path returns null or throws CommonException.
 */
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class AddSelectedSitesCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // An empty argument array ends the command with null before any element is read.
            if (paras.Length == 0)
                return null;

            //// Affected sites.
            ////
            PCRSACSelSiteContext mpcrSACSelSiteCtx = paras[0] as PCRSACSelSiteContext;
            // A direct unbox: paras[1] must be a boxed bool, or InvalidCastException is thrown.
            bool blnCheckAllRow = (bool)paras[1];
            if (null == mpcrSACSelSiteCtx)
                return null;

            List<PCRSACSelSite> updatedSelSites = new List<PCRSACSelSite>();
            // With all rows checked, updatedSelSites stays empty.
            if (blnCheckAllRow)
            {
            }
            else
            {
                // ToList builds a new list, so changing updatedSelSites does not change
                // AllAvailableSites.
                updatedSelSites = mpcrSACSelSiteCtx.AllAvailableSites.ToList<PCRSACSelSite>();
            }

            foreach (PCRSACSelSite item in updatedSelSites)
            {
            }

            //// Sac/Tgsa
            ////
            ObservableCollection<PCRSACSiteSelection> planModels = mpcrSACSelSiteCtx.PCRSACSiteSelectionPlans;

            string errorMsg = string.Empty;
            // If UIValidateService is not an IPCRUIValidaionService this is null, and the throw
            // below is skipped.
            IPCRUIValidaionService validationService = UIValidateService as IPCRUIValidaionService;
            // Throws only when validation has produced an error message; otherwise null is returned.
            if (validationService != null && !string.IsNullOrEmpty(errorMsg))
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.GeneralInvalidData, errorMsg);
            }

            return null;
        }
    }
}
