/*
 * Returns the site selection plans of the PCRSACSelSiteContext given as the first argument, after
 * checking that the context's plan and available-site collections are set.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Collections.ObjectModel;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class SaveSiteListPlanCommand : CommandBase
    {

        protected override object ExecuteCmd(params object[] paras)
        {
            string message = string.Empty;
            PCRSACSelSiteContext selSiteContext = paras[0] as PCRSACSelSiteContext;

            ObservableCollection<PCRSACSiteSelection> ls = selSiteContext.PCRSACSiteSelectionPlans;

            // The check runs once per plan. With at least one plan, a null AllAvailableSites
            // throws ArgumentNullException; with no plans, nothing is checked.
            foreach (PCRSACSiteSelection item in selSiteContext.PCRSACSiteSelectionPlans)
            {
                if (selSiteContext == null || selSiteContext.PCRSACSiteSelectionPlans == null || selSiteContext.AllAvailableSites == null)
                {
                    throw new ArgumentNullException();
                }
            }
            if (! String.IsNullOrEmpty(message))
            {
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.RangeOutOfUpperBound, message);
            }
            // The method returns the same collection object that was read from
            // PCRSACSiteSelectionPlans at the start.
            return ls;
        }

        public SaveSiteListPlanCommand()
            : base()
        { }
    }
}
