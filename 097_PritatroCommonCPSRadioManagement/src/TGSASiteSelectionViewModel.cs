using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// Drives the TGSA site selection screen: the system's sites with their Allowed and
    /// AlwaysStream flags, and its site selection plans, which are added or renamed and go to
    /// the service in one batch on save.
    /// </summary>
    public class TGSASiteSelectionViewModel : PopoupViewModelBase
    {
        public TGSASiteSelectionViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, PCRTGSASelSiteContext siteContext)
            : base(eventAggregator, serviceProxy)
        {
            SiteListPlan = siteContext;

            SaveSiteListPlanCommand = new DelegateCommand(SaveSiteListPlan);
            AddSiteSelectPlanCommand = new DelegateCommand(AddSiteSelectPlan);
        }

        /// <summary>
        /// SiteSelectionListPlan
        /// </summary>
        public PCRTGSASelSiteContext SiteListPlan
        {
            get;
            private set;
        }

        public DelegateCommand SaveSiteListPlanCommand { get; private set; }

        public DelegateCommand AddSiteSelectPlanCommand { get; private set; }

        private void SaveSiteListPlan()
        {
            try
            {
                // The same checks as the SAC plans: names of 1 to 32 characters, each used once.
                List<string> siteSelectionNames = new List<string>();
                foreach (PCRTGSASiteSelection siteSelection in SiteListPlan.PCRTGSASiteSelectionPlans)
                {
                    string name = siteSelection.SiteSelName ?? string.Empty;
                    if (name.Length > 32 || name.Length < 1)
                    {
                        SiteListPlan.ExceptionMessage = Resources.RMC_SiteSelection_SiteSelectionNameLengthValidation;
                        SiteListPlan.NeedUpdate = false;
                        return;
                    }
                    if (siteSelectionNames.Contains(name))
                    {
                        SiteListPlan.ExceptionMessage = string.Format(CultureInfo.CurrentCulture,
                            Resources.RMC_SiteSelection_SiteSelectionNameValidation, name);
                        SiteListPlan.NeedUpdate = false;
                        return;
                    }
                    siteSelectionNames.Add(name);
                }

                SiteListPlan.NeedUpdate = ServiceProxy.PCRLocalService.UpdateTGSASiteSelectionBatch(SiteListPlan.PCRTGSASiteSelectionPlans);
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);
                SiteListPlan.NeedUpdate = false;
            }
        }

        private void AddSiteSelectPlan()
        {
            var plan = new PCRTGSASiteSelection { SiteSelName = Resources.SiteSelection_TGSASiteSelectionDefaultName };
            SiteListPlan.PCRTGSASiteSelectionPlans.Add(plan);
            SiteListPlan.CurrentSiteSelectionPlan = plan;
        }
    }
}
