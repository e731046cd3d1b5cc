/*
 * View model for the combined radio/data profile table of one group. It loads the group's
 * profiles, saves edits through the shared command handler and opens radio or profile details by
 * navigation. It exports the selected rows, or all rows when none are selected, and clears
 * RadioCache after a cell range fill. The group id comes from the navigation parameters and is
 * read by GetItems.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows.Data;

    [Export]
    public class RadioDataProfilesViewModel : CachedTableViewModelBase<AstroDataProfile>
    {       
        /// <summary>
        /// Set only in OnNavigatedTo. It stays null until the first navigation.
        /// </summary>
        private String groupID;

        #region Construction

        [ImportingConstructor]
        public RadioDataProfilesViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            ShowRadioDetailsCommand = new DelegateCommand<AstroDataProfile>(ShowRadioDetail);
            ShowDetailsCommand = new DelegateCommand<AstroDataProfile>(ShowDataProfileDetails);
            // Empty action, so the command can always execute but does nothing.
            EnterEditModeCommand = new DelegateCommand(() => { });

            // The same command instance is published on the CommandProxy singleton so that code
            // outside this view model triggers this export.
            CommandProxy.GetInstance().ExportRadioDataProfilesCommand = ExportDataProfileToFileCommand = new DelegateCommand(ExportDataProfileToFile, CanExportDataProfileToFile);

            // The view's CellFillEndedCommand dependency property is bound to this command.
            CellFillEndedCommand = new DelegateCommand(CellFillEnded);
        }

        #endregion

        public DelegateCommand<AstroDataProfile> ShowRadioDetailsCommand { get; private set; }
        public DelegateCommand EnterEditModeCommand { get; set; }
        public DelegateCommand CellFillEndedCommand { get; set; }

        public DelegateCommand ExportDataProfileToFileCommand { get; private set; }

        #region ViewModelBase Members

        protected override ICollectionView GetItems()
        {
            return CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetASTRODataProfiles(groupID));
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // Errors are reported and then rethrown, so the caller of SaveItem still sees the
                // failure.
                ServiceProxy.CommandHandler.SaveASTRODataProfileCommand.Execute(parameters);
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
            // Export availability depends on the selection through DataProfilesToFileItems, so it
            // is re-evaluated on every selection change.
            ExportDataProfileToFileCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region private

        private void ShowRadioDetail(AstroDataProfile dataProfile)
        {
            try
            {
                var navigationParameters = new List<String>();

                // Parameters are "key=value" strings. The radio id is taken from DeviceID
                // unencoded, and the serial number is URL-encoded because it may contain reserved
                // characters.
                navigationParameters.Add(ParameterKeys.RadioID + "=" + dataProfile.DeviceID.ToString());
                navigationParameters.Add("SerialNumber=" + UrlEncode(dataProfile.SerialNumber));

                NavigationHelper.Go(ViewNames.DP_RadioDetailsView, navigationParameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void ShowDataProfileDetails(AstroDataProfile dataProfile)
        {
            var navigationParameters = new List<String>();

            // The group, custom profile id and name are all URL-encoded. Unlike ShowRadioDetail,
            // failures here are not caught.
            navigationParameters.Add(ParameterKeys.GroupID + "=" + UrlEncode(groupID));
            navigationParameters.Add(ParameterKeys.DataProfileID + "=" + UrlEncode(dataProfile.CustomID));
            navigationParameters.Add(ParameterKeys.Name + "=" + UrlEncode(dataProfile.ProfileName));

            NavigationHelper.Go(ViewNames.DataProfileDetailsView, navigationParameters);
        }

        private void ExportDataProfileToFile()
        {
            try
            {
                // The rows are copied into a list before being passed to the export command.
                ServiceProxy.CommandHandler.ExportDataProfileGridToFileCommand.Execute(new object[] { DataProfilesToFileItems.ToList() });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        private void CellFillEnded()
        {
            // Bulk fills change cached radio data, so the whole cache is dropped once the fill
            // completes.
            RadioCache.Instance.Clear();
        }

        private bool CanExportDataProfileToFile()
        {
            try
            {
                // Any exception while checking is reported and treated as "cannot export", so the
                // button is disabled instead of throwing.
                return ServiceProxy.CommandHandler.ExportDataProfileGridToFileCommand.CanExecute(new object[] { DataProfilesToFileItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        /// <summary>
        /// Selected rows win. With no selection, every loaded row is used. If Items is null and
        /// nothing is selected, the result is null.
        /// </summary>
        private IEnumerable<AstroDataProfile> DataProfilesToFileItems => SelectedItems.Any() ? SelectedItems : Items?.Cast<AstroDataProfile>();

        #endregion

        #region NavigationAware

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The group id is read from the navigation parameters, because GetItems uses it to
            // load the group's profiles.
            groupID = navigationContext.Parameters[ParameterKeys.GroupID];

            Refresh();

            // Set ActiveMainView
            RuntimeInfo.ActiveMainView = ViewNames.RadioDataProfilesView;
        }

        #endregion
    }
}
