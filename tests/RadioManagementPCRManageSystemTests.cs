using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PCRManageSystem;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The PCR system module's SAC site selection dialog (097): sites move into a stored list,
    /// which is then sent as changed, and two lists of one name stop the save before anything is
    /// sent.
    /// </summary>
    public class RadioManagementPCRManageSystemTests
    {
        [Fact]
        public void MovingASiteChangesTheStoredListAndADuplicateNameStopsTheSave()
        {
            var site = new PCRSACSelSite { SiteUuid = Guid.NewGuid(), SiteID = 3, SiteAlias = "North", SiteType = SACSiteSelectionType.GroupSite };
            var plan = new PCRSACSiteSelection(new SACSiteSelection
            {
                SACSiteSelName = "Plan",
                AvailableSites = new List<DMR3Site> { site.GetRawObject() },
                SelectedSites = new List<DMR3Site>()
            });
            var twin = new PCRSACSiteSelection(new SACSiteSelection
            {
                SACSiteSelName = "Plan",
                SelectedSites = new List<DMR3Site> { site.GetRawObject() }
            });
            var context = new PCRSACSelSiteContext
            {
                AllAvailableSites = new ObservableCollection<PCRSACSelSite> { site },
                PCRSACSiteSelectionPlans = new ObservableCollection<PCRSACSiteSelection> { plan, twin },
                CurrentSiteSelectionPlan = plan
            };
            var viewModel = new SACSiteSelectionViewModel(new EventAggregator(), ServiceProxy.GetInstance(), context);

            context.AvailableListBoxSelectedItems.Add(plan.AvailableSiteValues[0]);
            viewModel.AddSitesCommand.Execute();

            Assert.Equal(SiteSelectionChangeType.Modified, plan.ChangeType);
            Assert.Empty(plan.GetRawObject().AvailableSites);
            Assert.Equal(3, plan.GetRawObject().SelectedSites.Single().SiteID);

            viewModel.SaveSiteListPlanCommand.Execute();

            Assert.Equal(string.Format(CultureInfo.CurrentCulture, Resources.RMC_SiteSelection_SiteSelectionNameValidation, "Plan"), context.ExceptionMessage);
            Assert.False(context.NeedUpdate);
        }
    }
}
