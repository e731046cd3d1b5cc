/*
 * Shows the per-radio detail rows for one licence feature inside the radio-licence main region.
 * The view is a thin WPF UserControl, and its DataContext is set to the MEF-imported view model.
 * On navigation, the view model reads GroupID and FeatureID from the navigation parameters. It
 * loads the detail rows through the local service using those two values plus the feature type
 * last received from FeatureTypeRequestedEvent, and wraps them in a default collection view. The
 * register and restore commands forward to the shared command handler, and restore availability is
 * re-checked whenever the selection changes.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [ViewExport("RL_FeaturesDetailsView", RegionName = "RadioLicenseMainRegion")]
    public partial class FeaturesDetailsView : UserControl
    {
        public FeaturesDetailsView()
        {
            InitializeComponent();
            SetColumnVisibility();
        }

        /// <summary>
        /// MEF sets this property after construction, and the XAML bindings resolve against the
        /// resulting DataContext, so the property needs only a setter.
        /// </summary>
        [Import]
        public FeaturesDetailsViewModel ViewModel
        {
            set { DataContext = value; }
        }

        private void SetColumnVisibility()
        {
        }
    }

    [Export]
    public class FeaturesDetailsViewModel : TableViewModelBase<RadioLicenseBase>
    {
        /// <summary>
        /// Until OnNavigatedTo parses the FeatureID parameter, LoadRadios would query with a
        /// feature ID of 0 and a null group ID.
        /// </summary>
        private int featureID = 0;
        private string groupID;
        /// <summary>
        /// Filled only by FeatureTypeRequestedEvent, never from navigation parameters, so it keeps
        /// the last published value, or 0 if none has arrived.
        /// </summary>
        private int featureType;
        /// <summary>
        /// Starts collapsed; SetVisibility switches it to Visible once a feature type event
        /// arrives.
        /// </summary>
        private Visibility astroVisibility = Visibility.Collapsed;

        /// <summary>
        /// The view name handed to the base matches the ViewExport name of FeaturesDetailsView.
        /// </summary>
        [ImportingConstructor]
        public FeaturesDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "RL_FeaturesDetailsView")
        {
            PrepareRegisterRadioLicenseDialogCommand =
                new DelegateCommand(PrepareRegisterRadioLicense, CanPrepareRegisterRadioLicense);
            RestoreRadioLicenseCommand = new DelegateCommand(RestoreRadioLicense, CanRestoreRadioLicense);
            // A new feature type here only changes the value used by the next load. Unlike
            // LicensesViewModel, this handler does not reload.
            eventAggregator.GetEvent<FeatureTypeRequestedEvent>().Subscribe(OnFeatureTypeRequested);
        }


        #region Commands

        public DelegateCommand PrepareRegisterRadioLicenseDialogCommand { get; private set; }
        public DelegateCommand RestoreRadioLicenseCommand { get; private set; }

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

        private void RestoreRadioLicense()
        {
            try
            {
                // The selection is wrapped in a one-element object array, the same parameter shape
                // that CanRestoreRadioLicense passes to CanExecute.
                ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        private void OnFeatureTypeRequested(int ftype)
        {
            this.featureType = ftype;
            SetVisibility();
        }

        /// <summary>
        /// If the availability check throws, the command is disabled instead of letting the
        /// exception escape WPF's CanExecute query.
        /// </summary>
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

        private bool CanRestoreRadioLicense()
        {
            try
            {
                return ServiceProxy.CommandHandler.RestoreRadioLicenseCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, false);
                return false;
            }
        }

        /// <summary>
        /// Restore availability depends on the selection, so the command must re-query after each
        /// selection change. The register command does not depend on the selection.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            RestoreRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh()
        {
            LoadRadios();
        }

        /// <summary>
        /// Unlike the other handlers, this one rethrows after reporting, so the base save path
        /// still sees the failure.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveRadioLicenseCommand.Execute(parameters);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                throw;
            }
        }

        private void LoadRadios()
        {
            try
            {
                // Items is replaced as a whole by the default view of the returned collection, so
                // bindings pick up the new rows through the Items property.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetRadioFeatureDetailsByFeature(this.groupID, this.featureID, this.featureType));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        private void SetVisibility()
        {
            AstroRadioLicenseVisibility = Visibility.Visible;
        }

        #region Properties

        public Visibility AstroRadioLicenseVisibility
        {
            get { return astroVisibility; }
            set
            {
                if (value != astroVisibility)
                {
                    astroVisibility = value;
                    this.RaisePropertyChanged(() => AstroRadioLicenseVisibility);
                }
            }
        }

        #endregion


        #region Load Data

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // Both IDs must be stored before LoadRadios, which reads them. int.Parse uses the
            // invariant culture, so the text "12" becomes 12 regardless of locale, and non-numeric
            // text throws.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.featureID = int.Parse(navigationContext.Parameters["FeatureID"], CultureInfo.InvariantCulture);

            LoadRadios();

            // The feature name from the navigation parameters is added to the navigation path
            // after the rows are loaded.
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["FeatureName"]);

            // Print handlers that test ActiveMainView, such as those in LicensesView, see this
            // name and so skip their work while this view is active.
            RuntimeInfo.ActiveMainView = "RL_FeaturesDetailsView";
        }

        #endregion

        #endregion
    }
}
