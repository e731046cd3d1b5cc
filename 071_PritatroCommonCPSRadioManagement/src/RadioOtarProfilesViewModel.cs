/*
 * Lists the OTAR profiles of every radio in one group, taken from the GroupID navigation
 * parameter, in an editable cached table. ShowRadioDetails navigates to ASTRO_RadioDetailsView
 * with the RadioID and SerialNumber that RadioDetailsViewModel reads. ShowOtarProfileDetails opens
 * the profile details view with the same four parameters that OtarProfilesViewModel sends. An
 * export command, also published through CommandProxy, writes the selected rows, or every row when
 * nothing is selected. The command's enabled state is re-evaluated whenever the selection changes.
 * Range fills clear the radio cache when they start and refresh the selected rows when they end.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.ResourceRepository;
using CachedTableViewModelBase = Pritatro.CommonCPS.RadioManagement.Infrastructure.CachedTableViewModelBase<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>;
using NavigationHelper = Pritatro.CommonCPS.RadioManagement.Infrastructure.NavigationHelper;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [Export]
    public class RadioOtarProfilesViewModel : CachedTableViewModelBase
    {
        #region Constructors

        [ImportingConstructor]
        public RadioOtarProfilesViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowRadioDetailsCommand = new DelegateCommand<UIModels.ASTROOtarProfile>(ShowRadioDetails);
            ShowDetailsCommand = new DelegateCommand<UIModels.ASTROOtarProfile>(ShowOtarProfileDetails);
            EnterEditModeCommand = new DelegateCommand(() => { });
            CellFillStartedCommand = new DelegateCommand(CellFillStarted);
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
            // The same command instance is stored in the shared CommandProxy and in this property.
            // A control bound to either one therefore triggers this view model's export and sees
            // the same CanExecute state.
            CommandProxy.GetInstance().ExportRadioOtarProfilesCommand = ExportOtarProfileToFileCommand =
                new DelegateCommand(ExportOtarProfileToFile, CanExportOtarProfileToFile);
        }

        #endregion

        #region Methods

        protected override ICollectionView GetItems()
        {
            // Empties the radio cache before each reload, the same step CellFillStarted takes
            // before a fill.
            LocalService.RadioCache.Instance.Clear();
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTROOtarProfiles(groupID));
        }


        /// <summary>
        /// Reports the failure and then rethrows it, so the caller of SaveItem still treats the
        /// save as failed.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveASTROOTARProfileCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
                throw;
            }
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // Without this, an export button would keep the enabled state computed for the
            // previous selection.
            ExportOtarProfileToFileCommand.RaiseCanExecuteChanged();
        }

        private void ShowRadioDetails(UIModels.ASTROOtarProfile profile)
        {
            try
            {
                IList<string> navigationParameters = new List<string>();
                // RadioID and SerialNumber match the parameters that
                // RadioDetailsViewModel.OnNavigatedTo reads.
                navigationParameters.Add("RadioID=" + profile.RadioID.ToString());
                navigationParameters.Add("SerialNumber=" + UrlEncode(profile.SerialNumber));
                NavigationHelper.Go("ASTRO_RadioDetailsView", navigationParameters);
            }
            catch (Exception ex)
            {
                // Any failure while building the parameters or navigating is reported and
                // swallowed, so the current view stays shown.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void ShowOtarProfileDetails(UIModels.ASTROOtarProfile profile)
        {
            IList<string> navigationParameters = new List<string>();
            // Each value is URL-encoded so that characters such as '&' or '=' in a name cannot
            // split into extra "name=value" parameters.
            navigationParameters.Add("GroupID=" + UrlEncode(this.groupID));
            navigationParameters.Add("OtarProfileName=" + UrlEncode(profile.OtarProfileName));
            navigationParameters.Add("IndependentList=" + UrlEncode(profile.IndependentList.ToString()));
            navigationParameters.Add("OtarID=" + UrlEncode(profile.OtarID.ToString()));
            NavigationHelper.Go("ASTRO_OtarProfileDetailsView", navigationParameters);
        }

        private bool CanExportOtarProfileToFile()
        {
            try
            {
                // Passes the lazy sequence itself, so CanExecute sees the rows as they are when it
                // enumerates them. Any exception is reported without rethrowing, and the command
                // counts as disabled.
                return this.ServiceProxy.CommandHandler.ExportOtarProfileGridToFileCommand.CanExecute(
                    new object[] { this.OtarProfilesToFileItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void ExportOtarProfileToFile()
        {
            try
            {
                // ToList takes a snapshot, so the export works on a fixed list even if the
                // selection or the items change while it runs.
                this.ServiceProxy.CommandHandler.ExportOtarProfileGridToFileCommand.Execute(
                    new object[] { this.OtarProfilesToFileItems.ToList() });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void CellFillStarted()
        {
            // Clears the cache before the fill writes, just as GetItems does before each reload.
            LocalService.RadioCache.Instance.Clear();
        }

        private void CellFillEnded()
        {
            ServiceProxy.LocalService.RefreshASTROOtarProfilesForFillUpDown(SelectedItems);
        }

        private IEnumerable<UIModels.ASTROOtarProfile> OtarProfilesToFileItems
        {
            // Example: with 3 of 10 rows selected, the result is those 3 rows; with none selected,
            // it is all 10 rows of Items. When nothing is selected and Items is null, the result
            // is null.
            get { return this.SelectedItems.Any() ? this.SelectedItems : this.Items?.Cast<UIModels.ASTROOtarProfile>(); }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Stored before Refresh so the reload through GetItems queries the group just
            // navigated to. It is also passed on when opening profile details.
            this.groupID = navigationContext.Parameters["GroupID"];
            this.Refresh();

            Global.RuntimeInfo.ActiveMainView = "ASTRO_RadioOtarProfilesView";
        }

        #endregion

        #region Properties

        public DelegateCommand<UIModels.ASTROOtarProfile> ShowRadioDetailsCommand { get; private set; }

        /// <summary>
        ///   Gets or sets the EnterEditModeCommand.
        /// </summary>
        public DelegateCommand EnterEditModeCommand { get; set; }

        /// <summary>
        /// Gets or sets the CellFillStartedCommand.
        /// </summary>
        public DelegateCommand CellFillStartedCommand { get; set; }

        /// <summary>
        /// Gets or sets the CellFillEndedCommand.
        /// </summary>
        public DelegateCommand CellFillEndedCommand { get; set; }

        public DelegateCommand ExportOtarProfileToFileCommand { get; private set; }

        #endregion Properties

        #region Fields
        /// <summary>
        /// Group key from the GroupID navigation parameter; it is null before the first navigation.
        /// </summary>
        private string groupID;
        #endregion Fields
    }
}
