/*
 * Lists feature summaries for one group in a table and opens a per-feature details view for a
 * chosen row. OnNavigatedTo stores GroupID and loads the rows, and Refresh reloads for that group.
 * ShowDetailsCommand sends the group, feature ID, model number and feature name on to
 * FeaturesDetailsViewModel. The register command forwards to the shared command handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [Export]
    public class FeaturesViewModel : TableViewModelBase<RadioLicenseFeatureViewBase>
    {
        /// <summary>
        /// Stored on navigation and used both for loading and as the GroupID handed to the details
        /// view.
        /// </summary>
        private string groupID;
        [ImportingConstructor]
        public FeaturesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.PrepareRegisterCMSCDialogCommand = new DelegateCommand(
                this.PrepareCapacityMaxLicense, this.CanPrepareCapacityMaxLicense);
            this.ShowDetailsCommand = new DelegateCommand<RadioLicenseFeatureViewBase>(this.ShowDetails);
        }
        public DelegateCommand PrepareRegisterCMSCDialogCommand
        {
            get;
            private set;
        }

        public DelegateCommand<RadioLicenseFeatureViewBase> ShowDetailsCommand 
        {
            get;
            private set;
        }
        private void PrepareCapacityMaxLicense()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareRegisterCapacityMaxLicense.Execute(null);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        private void ShowDetails(RadioLicenseFeatureViewBase radioLicense)
        {
            List<string> parameters = new List<string>();
            // Each value goes through UrlEncode before it is joined to its key.
            // FeaturesDetailsViewModel reads back GroupID, FeatureID and FeatureName, and parses
            // FeatureID as an integer, so a row whose FeatureID is 42 must reach it as text that
            // parses to 42.
            parameters.Add("GroupID=" + this.UrlEncode(this.groupID));
            parameters.Add("FeatureID=" + this.UrlEncode(radioLicense.FeatureID));
            parameters.Add("ModelNumber=" + this.UrlEncode(radioLicense.ModelNumber));
            parameters.Add("FeatureName=" + this.UrlEncode(radioLicense.FeatureName));
            NavigationHelper.Go("CML_FeaturesDetailsView", parameters);
        }

        private bool CanPrepareCapacityMaxLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.
                    PrepareRegisterCapacityMaxLicense.CanExecute(null);
            }
            catch (Exception exception)
            {
                // A failing check is reported and disables the command.
                ExceptionHandler.Receive(exception);
                return false;
            }
        }


        protected override void Refresh()
        {
            this.LoadLicenses();
        }

        protected override void SaveItem(object[] parameters)
        {
        }
              

        private void LoadLicenses()
        {
            try
            {
                // On failure the error is reported and Items keeps whatever view it held before.
                this.Items = CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.ListCMSCFeatureSummaryByFeature(this.groupID, (int)SecurityOperation.View));
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, true);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group must be stored before LoadLicenses, which reads it.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.LoadLicenses();
            RuntimeInfo.ActiveMainView = "CML_FeaturesView";
        }
    }
}
