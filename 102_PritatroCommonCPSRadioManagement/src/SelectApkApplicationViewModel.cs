using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using SpecialFeatures.Utilities;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Backs a dialog that moves apps between an available list and a selected list, keeping apps
    /// with clashing names out of the selected list and reporting them through
    /// Context.ExceptionMessage.
    /// </summary>
    public class SelectApkApplicationViewModel : PopoupViewModelBase
    {
        private ICommand selectAppCommand;
        private ICommand removeAppCommand;
        private ICommand selectAllAppsCommand;
        private ICommand removeAllAppsCommand;
        private DelegateCommand<List<UIModelBase>> aviableSelectedItemChangeCommnad;
        private DelegateCommand<List<UIModelBase>> selectedSelectedItemChangeCommnad;
        private DelegateCommand selectApkApplicationCommand;
        private SelectApkApplicationContext context;

        /// <summary>
        /// initialize new up select apk application view model instance.
        /// </summary>
        /// <param name="eventAggregator">
        /// represent the event aggregator.
        /// </param>
        /// <param name="serviceProxy">
        /// represent the service proxy. 
        /// </param>
        /// <param name="context">
        /// represent the selectapkapplication context.
        /// </param>
        public SelectApkApplicationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectApkApplicationContext context)
            : base(eventAggregator, serviceProxy)
        {
            Context = context;
            SelectApkApplicationCommand = new DelegateCommand(SelectApkApplication, CanSelectApkApplication);
            SelectAppCommand = new RelayCommand(SelectApp, CanSelectApp);
            RemoveAppCommand = new RelayCommand(RemoveApp, CanRemoveApp);
            SelectAllAppsCommand = new RelayCommand(SelectAllApp, CanSelectAllApp);
            RemoveAllAppsCommand = new RelayCommand(RemoveAllApp, CanRemoveAllApp);
            AviableSelectedItemChangeCommnad = new DelegateCommand<List<UIModelBase>>(AviableSelectedItemsChanged);
            SelectedSelectedItemChangeCommnad = new DelegateCommand<List<UIModelBase>>(SelectedSelectedItemChange);
        }

        /// <summary>
        /// Gets or sets select app command
        /// </summary>
        public ICommand SelectAppCommand
        {
            get { return selectAppCommand; }
            set { selectAppCommand = value; }
        }

        /// <summary>
        /// Gets or sets remove app command
        /// </summary>
        public ICommand RemoveAppCommand
        {
            get { return removeAppCommand; }
            set { removeAppCommand = value; }
        }

        /// <summary>
        /// Gets or sets select all apps command
        /// </summary>
        public ICommand SelectAllAppsCommand
        {
            get { return selectAllAppsCommand; }
            set { selectAllAppsCommand = value; }
        }

        /// <summary>
        /// Gets or sets remove all apps command
        /// </summary>
        public ICommand RemoveAllAppsCommand
        {
            get { return removeAllAppsCommand; }
            set { removeAllAppsCommand = value; }
        }

        /// <summary>
        /// Gets or sets avaible seleceted item change command
        /// </summary>
        public DelegateCommand<List<UIModelBase>> AviableSelectedItemChangeCommnad
        {
            get { return aviableSelectedItemChangeCommnad; }
            set { aviableSelectedItemChangeCommnad = value; }
        }

        /// <summary>
        /// Gets or sets selected selected item change command
        /// </summary>
        public DelegateCommand<List<UIModelBase>> SelectedSelectedItemChangeCommnad
        {
            get { return selectedSelectedItemChangeCommnad; }
            set { selectedSelectedItemChangeCommnad = value; }
        }

        /// <summary>
        /// Gets or sets select apk application command
        /// </summary>
        public DelegateCommand SelectApkApplicationCommand
        {
            get { return selectApkApplicationCommand; }
            private set { selectApkApplicationCommand = value; }
        }

        /// <summary>
        /// Gets or sets select apk application context
        /// </summary>
        public SelectApkApplicationContext Context
        {
            get { return context; }
            private set { context = value; }
        }

        /// <summary>
        /// select app
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        private void SelectApp(object parameter)
        {
            DoSelect(parameter);
        }

        /// <summary>
        /// determine whether select app can execute.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        private bool CanSelectApp(object parameter)
        {
            // Select is enabled only while at least one app is highlighted in the available list.
            return Context.HighlightedAvailableAppList.Count > 0;
        }

        /// <summary>
        /// remove app
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        private void RemoveApp(object parameter)
        {
            DoRemove(parameter);
        }

        /// <summary>
        /// deermine whether remove app can execute.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        /// <returns>
        /// true if can execute otherwise false.
        /// </returns>
        private bool CanRemoveApp(object parameter)
        {
            return Context.HighlightedSelectedAppList.Count > 0;
        }

        /// <summary>
        /// select all apps
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter.
        /// </param>
        private void SelectAllApp(object parameter)
        {
            // Passes the live available collection; DoSelect works on new lists built from it, so
            // removing items from that collection during the move does not disturb the iteration.
            DoSelect(Context.AvailableApkApplications);
        }

        /// <summary>
        /// determine whether select all app can execute.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter.
        /// </param>
        /// <returns>
        /// true if can execute;otherwise false.
        /// </returns>
        private bool CanSelectAllApp(object parameter)
        {
            return Context.AvailableApkApplications.Count > 0;
        }

        /// <summary>
        /// remove all app
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        private void RemoveAllApp(object parameter)
        {
            // Passes the live selected collection; DoRemove copies it first because the loop
            // removes from this same collection.
            DoRemove(Context.SelectedApkApplications);
        }

        /// <summary>
        /// determine whether remove all app can execute
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        /// <returns>
        /// true if can execute;otherwise false.
        /// </returns>
        private bool CanRemoveAllApp(object parameter)
        {
            return Context.SelectedApkApplications.Count > 0;
        }

        /// <summary>
        /// available selected item changed.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter.
        /// </param>
        private void AviableSelectedItemsChanged(List<UIModelBase> parameter)
        {
            // The highlighted list is rebuilt from the grid's current selection each time, and
            // null entries are skipped.
            Context.HighlightedAvailableAppList.Clear();
            foreach (var model in parameter)
            {
                if (model != null)
                {
                    Context.HighlightedAvailableAppList.Add((PBBUIApplication)model);
                }
            }

            // Refreshes the context so the command enable states can follow the new highlight.
            Context.UpdateProperty();
        }

        /// <summary>
        /// selected selected item change.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter.
        /// </param>
        private void SelectedSelectedItemChange(List<UIModelBase> parameter)
        {
            Context.HighlightedSelectedAppList.Clear();

            foreach (var model in parameter)
            {
                if (model != null)
                {
                    Context.HighlightedSelectedAppList.Add((PBBUIApplication)model);
                }
            }

            Context.UpdateProperty();
        }

        /// <summary>
        /// calculate the apps with the same name in selected list.
        /// </summary>
        /// <param name="selectedList">
        /// represent the selected list.
        /// </param>
        /// <param name="repeatedList">
        /// returns the apps whose name occurs more than once.
        /// </param>
        /// <returns>
        /// returns the apps whose name occurs only once.
        /// </returns>
        private List<PBBUIApplication> CalculateSameNameAPPList(IList<PBBUIApplication> selectedList, out List<PBBUIApplication> repeatedList)
        {
            // Splits the candidates by name. Every app whose name occurs more than once among the
            // candidates is refused, not just the extra copies. Example: candidates A, A, B give
            // repeatedList = [first A] and a return value of [B].
            List<PBBUIApplication> sameNameApp = new List<PBBUIApplication>();
            // One app per distinct name, using AppNameComparer, so each name is counted only once
            // below.
            List<PBBUIApplication> exceptList = new List<PBBUIApplication>(selectedList.Distinct<PBBUIApplication>(new AppNameComparer()).ToList());

            for (int i = 0; i < exceptList.Count; i++)
            {
                List<PBBUIApplication> sameAppInSelected = selectedList.Where(d => d.Name == exceptList[i].Name).ToList();
                if (sameAppInSelected.Count > 1)
                {
                    sameNameApp.Add(exceptList[i]);
                }
            }

            repeatedList = sameNameApp;
            List<PBBUIApplication> toMoveList = new List<PBBUIApplication>();
            for (int i = 0; i < selectedList.Count; i++)
            {
                // Names in repeatedList are excluded from the result; with no repeats, every
                // candidate is kept in its original order.
                if (repeatedList.Count > 0)
                {
                    List<PBBUIApplication> sameAppInRepeatedList = repeatedList.Where(d => d.Name == selectedList[i].Name).ToList();
                    if (!(sameAppInRepeatedList.Count > 0))
                    {
                        toMoveList.Add(selectedList[i]);
                    }
                }
                else
                {
                    toMoveList.Add(selectedList[i]);
                }
            }
            return toMoveList;
        }

        /// <summary>
        /// calculate exited in selected list.
        /// </summary>
        private List<PBBUIApplication> CalculateExistedInSelectedList(IList<PBBUIApplication> toMoveList, ObservableCollection<PBBUIApplication> SelectedApkApplications, out List<PBBUIApplication> existedList)
        {
            List<PBBUIApplication> toRealMoveList = new List<PBBUIApplication>();
            List<PBBUIApplication> sameList = new List<PBBUIApplication>();
            foreach (var item in toMoveList)
            {
                var tempItem = SelectedApkApplications.FirstOrDefault(d => (d.Name == item.Name && d.Version == item.Version) || d.Name == item.Name);

                if (tempItem == null)
                {
                    toRealMoveList.Add(item);
                }
                else
                {
                    sameList.Add(item);
                }
            }

            existedList = sameList;
            return toRealMoveList;
        }

        /// <summary>
        /// move apps
        /// </summary>
        private void MoveApps(IList<PBBUIApplication> toMoveList)
        {
            // An empty list leaves the context untouched and skips the property refresh.
            if (toMoveList.Count > 0)
            {
                for (int i = 0; i < toMoveList.Count; i++)
                {
                    Context.AvailableApkApplications.Remove(toMoveList[i]);
                    Context.SelectedApkApplications.Add(toMoveList[i]);
                    // Moved apps are also dropped from the highlight so they cannot be selected a
                    // second time.
                    Context.HighlightedAvailableAppList.Remove(toMoveList[i]);
                }

                Context.UpdateProperty();
            }
        }

        /// <summary>
        /// apply for select.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter.
        /// </param>
        private void DoSelect(object parameter)
        {
            string existedApps = string.Empty;
            // The parameter must be an IList of PBBUIApplication; both callers pass the
            // highlighted list or the available collection.
            var toMoveList = parameter as IList<PBBUIApplication>;
            List<PBBUIApplication> removedList = new List<PBBUIApplication>();
            List<PBBUIApplication> differenceApp = CalculateSameNameAPPList(toMoveList, out removedList);
            if (removedList.Count > 0)
            {
                for (int i = 0; i < removedList.Count; i++)
                {
                    // Every label except the last is put in front of the text, and the last is
                    // appended with a full stop. Example: labels A, B, C give "B,A,C.".
                    if (i < removedList.Count - 1)
                    {
                        existedApps = removedList[i].PackageLabel + ',' + existedApps;
                    }
                    else
                    {
                        existedApps = existedApps + removedList[i].PackageLabel + '.';
                    }
                }
                Context.ExceptionMessage = Resources.Warning_InstallSameNameApp + ' ' + existedApps;
            }

            List<PBBUIApplication> fo = new List<PBBUIApplication>();
            differenceApp = CalculateExistedInSelectedList(differenceApp, Context.SelectedApkApplications, out fo);

            // The second loop extends the same text, so one warning lists both kinds of clash. It
            // overwrites the message set above with the combined text.
            if (fo.Count > 0)
            {
                for (int i = 0; i < fo.Count; i++)
                {
                    if (i < fo.Count - 1)
                    {
                        existedApps = fo[i].PackageLabel + ',' + existedApps;
                    }
                    else
                    {
                        existedApps = existedApps + fo[i].PackageLabel + '.';
                    }
                }
                Context.ExceptionMessage = Resources.Warning_InstallSameNameApp + ' ' + existedApps;
            }

            this.MoveApps(differenceApp);

            // The warning is cleared only when neither check flagged any app, so a clean select
            // removes an earlier warning.
            if (string.IsNullOrEmpty(existedApps))
                Context.ExceptionMessage = string.Empty;
        }

        /// <summary>
        /// do remove.
        /// </summary>
        /// <param name="parameter">
        /// represent the parameter
        /// </param>
        private void DoRemove(object parameter)
        {
            string caption = string.Empty;
            // Copy taken because the parameter may be SelectedApkApplications itself, which the
            // loop shrinks.
            List<PBBUIApplication> toMoveList = new List<PBBUIApplication>(parameter as IList<PBBUIApplication>);

            for (int i = 0; i < toMoveList.Count; i++)
            {
                Context.SelectedApkApplications.Remove(toMoveList[i]);
                // Apps with a size of zero or less leave the selected list but are not returned to
                // the available list.
                if (toMoveList[i].Size > 0)
                    Context.AvailableApkApplications.Add(toMoveList[i]);
            }

            Context.HighlightedSelectedAppList.Clear();
            Context.UpdateProperty();
            // Always clears any earlier warning, since caption is never changed.
            Context.ExceptionMessage = caption;
        }

        /// <summary>
        /// select apk application
        /// </summary>
        private void SelectApkApplication()
        {
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectApkApplicationCommand.Execute(new object[] { this.Context });
                // Closes only after the handler ran without throwing; on failure the dialog stays
                // open and shows the message.
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// determine whether select apk apllication can execute.
        /// </summary>
        /// <returns>
        /// true if can execute;false otherwise.
        /// </returns>
        private bool CanSelectApkApplication()
        {
            try
            {
                // The handler decides whether the OK action is allowed, and an exception there
                // disables the command instead of propagating.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectApkApplicationCommand.CanExecute(new object[] { this.Context });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

  
        /// <summary>
        /// Treats two apps as equal when their names match.
        /// </summary>
        public class AppNameComparer : IEqualityComparer<PBBUIApplication>
        {
            public bool Equals(PBBUIApplication x, PBBUIApplication y)
            {
                return x.Name.Equals(y.Name);
            }

            public int GetHashCode(PBBUIApplication obj)
            {
                // A constant hash puts every item in one bucket, so Distinct falls back to
                // comparing each pair with Equals by name.
                return 0;
            }
        }
    }
}
