/*
 * Lists license summaries per radio for the group named by the "GroupID" navigation parameter and
 * the feature type last received from FeatureTypeRequestedEvent. ShowDetails opens the details
 * view for a row, passing its GUID and serial number as the parameters that RadiosDetailsViewModel
 * reads. Registration delegates to the shared command handler, which also decides whether it is
 * enabled. AstroRadioLicenseVisibility starts collapsed and becomes visible once a feature-type
 * event arrives or the view is navigated to.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using System;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export]
    public class RadiosViewModel : TableViewModelBase<RadioLicenseRadioViewBase>
    {
        /// <summary>
        /// Backing field for AstroRadioLicenseVisibility; Collapsed until SetVisibility runs.
        /// </summary>
        Visibility astroVisibility = Visibility.Collapsed;

        /// <summary>
        /// Raw "GroupID" parameter value, kept as a string and passed unchanged to the summary
        /// query.
        /// </summary>
        string groupID;
        /// <summary>
        /// 0 until a FeatureTypeRequestedEvent arrives.
        /// </summary>
        int featureType;

        [ImportingConstructor]
        public RadiosViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            PrepareRegisterRadioLicenseDialogCommand = new DelegateCommand(new Action(PrepareRegisterRadioLicense), new Func<bool>(CanPrepareRegisterRadioLicense));
            // The command parameter is the clicked row; ShowDetails reads its RadioGUID and
            // SerialNumber.
            ShowDetailsCommand = new DelegateCommand<RadioLicenseRadioViewBase>(new Action<RadioLicenseRadioViewBase>(ShowDetails));
            eventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }

        #region Public Properties

        public DelegateCommand PrepareRegisterRadioLicenseDialogCommand { get; private set; }

        public DelegateCommand<RadioLicenseRadioViewBase> ShowDetailsCommand { get; private set; }

        #endregion

        #region Private Function

        private void PrepareRegisterRadioLicense()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.Execute(null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void ShowDetails(RadioLicenseRadioViewBase radioLicense)
        {
            System.Collections.Generic.List<string> parameter = new System.Collections.Generic.List<string>();
            // For a row with serial "ABC123" the parameters are "RadioID=<its GUID>" and
            // "SerialNumber=ABC123".
            parameter.Add("RadioID=" + radioLicense.RadioGUID.ToString());
            parameter.Add("SerialNumber=" + radioLicense.SerialNumber);
            NavigationHelper.Go("RL_RadiosDetailsView", parameter);
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            this.featureType = ftype;
            // Updating visibility here keeps the column state current when the feature type
            // arrives after the view is shown.
            SetVisibility();
        }

        private bool CanPrepareRegisterRadioLicense()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.PrepareRegisterRadioLicense.CanExecute(null);
            }
            catch (Exception ex)
            {
                // Failures are reported with false and make the command disabled.
                ExceptionHandler.Receive(ex, false);
                return false;
            }
        }

        protected override void Refresh()
        {
            LoadRadios();
        }

        protected override void SaveItem(object[] parameters)
        {

        }

        private void LoadRadios()
        {
            try
            {
                // Like Refresh, this reuses the stored groupID and featureType, so a reload shows
                // the same group.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.ListRadioFeatureSummaryByRadio(groupID, this.featureType));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void SetVisibility()
        {
            // Every call sets Visible, whatever the feature type.
            AstroRadioLicenseVisibility = Visibility.Visible;
        }
        #endregion

        #region Public Properties
        public Visibility AstroRadioLicenseVisibility
        {
            get { return astroVisibility; }
            set
            {
                // PropertyChanged is raised only on an actual change, so repeated SetVisibility
                // calls notify once.
                if (value != astroVisibility)
                {
                    astroVisibility = value;
                    RaisePropertyChanged(() => AstroRadioLicenseVisibility);
                }
            }
        }

        #endregion

        #region Event Handlers

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // The group ID comes from MainViewModel's navigation parameter and is read before
            // loading, since LoadRadios queries by it.
            groupID = navigationContext.Parameters["GroupID"];

            LoadRadios();

            RuntimeInfo.ActiveMainView = "RL_RadiosView";
            SetVisibility();
        }

        #endregion
    }
}
