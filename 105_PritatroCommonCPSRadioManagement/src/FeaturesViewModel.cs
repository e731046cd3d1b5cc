/*
 * Lists the licence features of one group as summary rows and navigates to the detail view for a
 * chosen row. OnNavigatedTo reads GroupID and loads rows through the local service, using the
 * group and the feature type last received from FeatureTypeRequestedEvent. ShowDetailsCommand
 * builds key=value parameters from the group and the clicked row and hands them to
 * NavigationHelper. FeaturesDetailsViewModel.OnNavigatedTo then reads GroupID, FeatureID and
 * FeatureName from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export]
    public class FeaturesViewModel : TableViewModelBase<RadioLicenseFeatureViewBase>
    {
        private string groupID;
        /// <summary>
        /// Set only by FeatureTypeRequestedEvent, which does not reload, so a new type takes effect
        /// at the next LoadLicenses.
        /// </summary>
        private int featureType;

        [ImportingConstructor]
        public FeaturesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            PrepareRegisterRadioLicenseDialogCommand = new DelegateCommand(PrepareRegisterRadioLicense, CanPrepareRegisterRadioLicense);
            // The generic command receives the clicked summary row as its parameter.
            ShowDetailsCommand = new DelegateCommand<RadioLicenseFeatureViewBase>(ShowDetails);
            eventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        #region Command

        public DelegateCommand PrepareRegisterRadioLicenseDialogCommand { get; private set; }

        public DelegateCommand<RadioLicenseFeatureViewBase> ShowDetailsCommand { get; private set; }

        #endregion

        #region Methods

        private void PrepareRegisterRadioLicense()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.Execute(null);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// GroupID comes from this view model's state, set on navigation, while the other three
        /// values come from the row. Each value passes through UrlEncode before being joined to its
        /// key.
        /// </summary>
        private void ShowDetails(RadioLicenseFeatureViewBase radioLicense)
        {
            List<string> paramenters = new List<string>();

            paramenters.Add("GroupID=" + UrlEncode(this.groupID));
            paramenters.Add("FeatureID=" + UrlEncode(radioLicense.FeatureID));
            paramenters.Add("ModelNumber=" + UrlEncode(radioLicense.ModelNumber));
            paramenters.Add("FeatureName=" + UrlEncode(radioLicense.FeatureName));

            // The target name matches the ViewExport of FeaturesDetailsView. That view parses
            // FeatureID with int.Parse, so the row's FeatureID must be numeric text.
            NavigationHelper.Go("RL_FeaturesDetailsView", paramenters);
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            this.featureType = ftype;
        }

        private bool CanPrepareRegisterRadioLicense()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.CanExecute(null);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, false);
                return false;
            }
        }

        protected override void Refresh()
        {
            LoadLicenses();
        }

        protected override void SaveItem(object[] parameters)
        {

        }

        #endregion

        #region Load Data
        private void LoadLicenses()
        {
            try
            {
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.ListRadioFeatureSummaryByFeature(this.groupID, this.featureType));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // GroupID must be stored before LoadLicenses reads it. This list needs no feature ID.
            this.groupID = navigationContext.Parameters["GroupID"];
            LoadLicenses();

            // Recording the active view lets print handlers that test ActiveMainView know this
            // view, not the licence list, is showing.
            RuntimeInfo.ActiveMainView = "RL_FeaturesView";
        }

        #endregion
    }
}
