/*
 * Drives a popup for registering capacity licenses by wrapping one
 * RegisterCapacityMaxLicenseContext and forwarding each user action to a matching command on
 * ServiceProxy.CommandHandler. Each forwarded call passes the context and, for most actions, the
 * feature type given at construction. The context holds the shared state: device lists, list-box
 * selections, the selected group, and ExceptionMessage, where caught exceptions are reported
 * instead of being rethrown. Collection and property change events on the context, plus selection
 * callbacks from the view, call RaiseCanExecuteChanged so buttons re-query the CanExecute methods.
 * The constructor also loads groups and restores the last used group from user settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    /// <summary>
    /// RegisterCapacityMaxLicenseViewModel
    /// </summary>
    public class RegisterCapacityMaxLicenseViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Feature type from the constructor, defaulting to 0. It goes into the Execute calls of
        /// the filter, query, register and group-change commands, but never into their CanExecute
        /// checks.
        /// </summary>
        private int featureType = 0;

        /// <summary>
        /// AddRadios
        /// </summary>
        public DelegateCommand AddRadiosCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// AvailableSelectionChanged
        /// </summary>
        public DelegateCommand<List<UIModelBase>> AvailableSelectionChangedCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// ClearAllEIDHistroy
        /// </summary>
        public DelegateCommand ClearAllEIDHistroyCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// FieldCheckChanged
        /// </summary>
        public DelegateCommand<object[]> FieldCheckChangedCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// QueryEID
        /// </summary>
        public DelegateCommand QueryEIDCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// RegisterRadioLicense
        /// </summary>
        public DelegateCommand RegisterRadioLicenseCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// RemoveRadios
        /// </summary>
        public DelegateCommand RemoveRadiosCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// SelectedSelectionChanged
        /// </summary>
        public DelegateCommand<List<UIModelBase>> SelectedSelectionChangedCommand
        {
            get;
            private set;
        }
        
        /// <summary>
        /// SelectedGroupChanged
        /// </summary>
        public DelegateCommand<Group> SelectedGroupChangedCommad
        {
            get;
            private set;
        }

        /// <summary>
        /// Groups read from the local service in the constructor; the saved last group is looked up
        /// in this collection.
        /// </summary>
        private ObservableCollection<Group> groups;
        /// <summary>
        /// Groups
        /// </summary>
        public ObservableCollection<Group> Groups
        { 
            get
            {
                return this.groups;
            }
            set
            {
                if (this.groups != value) 
                {
                    this.groups = value;
                }
            }
        }

        /// <summary>
        /// Set in the constructor from the saved last group, or to an empty new Group when none is
        /// saved or none matches. It stays null if loading the groups or parsing the saved ID
        /// throws.
        /// </summary>
        private Group selectedGroup;
        /// <summary>
        /// SelectedGroup
        /// </summary>
        public Group SelectedGroup
        {
            get
            {
                return this.selectedGroup;
            }
            set
            {
                if (this.selectedGroup != value)
                {
                    this.selectedGroup = value;
                }
            }
        }

        /// <summary>
        /// ctor
        /// </summary>
        public RegisterCapacityMaxLicenseViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, RegisterCapacityMaxLicenseContext registCapacityMaxLicenseContext, int ftype = 0)
            : base(eventAggregator, serviceProxy)
        {
            this.RegistCapacityMaxLicenseContext = registCapacityMaxLicenseContext;
            this.RegistCapacityMaxLicenseContext.PropertyChanged += RegistCapacityMaxLicenseContext_PropertyChanged;

            // Commands built with a Can method are re-queried through RaiseCanExecuteChanged from
            // the handlers below. The three commands built without one are always executable.
            this.AddRadiosCommand = new DelegateCommand(AddRadios, CanAddRadios);
            this.AvailableSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(AvailableSelectionChanged);
            this.ClearAllEIDHistroyCommand = new DelegateCommand(ClearAllEIDHistroy, CanClearAllEIDHistroy);
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            this.QueryEIDCommand = new DelegateCommand(QueryEID, CanQueryEID);
            this.RegisterRadioLicenseCommand = new DelegateCommand(RegisterRadioLicense, CanRegisterRadioLicense);
            this.RemoveRadiosCommand = new DelegateCommand(RemoveRadios, CanRemoveRadios);
            this.SelectedSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(SelectedSelectionChanged);
            this.SelectedGroupChangedCommad = new DelegateCommand<Group>(SelectedGroupChanged, CanSelectedGroupChanged);
            try
            {
                this.Groups = this.ServiceProxy.LocalService.GetGroups(false);
                // LastGroup holds the ID of the previously chosen group as text. A value that
                // isn't a valid Guid makes the Guid constructor throw, and the catch below turns
                // that into ExceptionMessage.
                string groupStr = UserConfig.Settings.LastGroup;
                if (!string.IsNullOrEmpty(groupStr))
                {
                    Guid guid_last = new Guid(groupStr);
                    var objls = from item in Groups
                                where item.ID == guid_last
                                select item;
                    this.SelectedGroup = new Group();
                    // Takes the first group whose ID matches the saved Guid, or an empty Group
                    // when no loaded group has that ID.
                    this.SelectedGroup = objls.Count() == 0 ? new Group() : objls.First();
                }
                else
                {
                    this.SelectedGroup = new Group();
                }
            }
            catch (Exception ex)
            {
                // A failure while loading groups is shown through the context rather than aborting
                // construction, so the subscriptions and visibility setup below still run.
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }

            // These subscriptions keep the add, remove and register buttons in step with the
            // context's device lists.
            this.RegistCapacityMaxLicenseContext.AvailableDevices.CollectionChanged += AvailableDevices_CollectionChanged;
            this.RegistCapacityMaxLicenseContext.SelectedDevices.CollectionChanged += SelectedDevices_CollectionChanged;
            this.featureType = ftype;
            this.SetVisibility();
        }

        /// <summary>
        /// RegistCapacityMaxLicenseContext
        /// </summary>
        public RegisterCapacityMaxLicenseContext RegistCapacityMaxLicenseContext { get; private set; }

        /// <summary>
        /// AddRadios
        /// </summary>
        private void AddRadios()
        {
            // Passes the context with a false flag. Any resulting change to AvailableDevices or
            // SelectedDevices re-queries the buttons through the collection handlers below.
            this.ServiceProxy.CommandHandler.AddSelectedControllerCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, false });
        }

        /// <summary>
        /// AvailableSelectionChanged
        /// </summary>
        private void AvailableSelectionChanged(List<UIModelBase> uiModelBases)
        {
            // The list is rebuilt from scratch, so it holds exactly the items in the last
            // selection the view passed in.
            this.RegistCapacityMaxLicenseContext.AvailableListBoxSelectedItems.Clear();

            foreach (UIModelBase item in uiModelBases)
            {
                RadioBase radio = item as RadioBase;
                this.RegistCapacityMaxLicenseContext.AvailableListBoxSelectedItems.Add(radio);
            }

            // CanAddRadios depends on this list's count, so the add button is re-queried after the
            // list is rebuilt.
            this.AddRadiosCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// ClearAllEIDHistroy
        /// </summary>
        private void ClearAllEIDHistroy()
        {
            try
            {
                // The command receives only the context. The clear button is re-queried afterwards
                // because its CanExecute asks this same command, and the answer may change after
                // clearing.
                this.ServiceProxy.CommandHandler.ClearAllCMSCEIDHistory.Execute(new object[] { this.RegistCapacityMaxLicenseContext });
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// FieldCheckChanged
        /// </summary>
        private void FieldCheckChanged(object[] paras)
        {
            try
            {
                // paras must hold at least three items: the EIDDetail at index 0 and its new check
                // state as a boxed bool at index 2; index 1 is not read. A shorter array, a
                // non-bool value or a null detail throws, and the error ends up in
                // ExceptionMessage.
                EIDDetail eidDetail = paras[0] as EIDDetail;
                eidDetail.IsSelected = (bool)paras[2];
                // The toggled detail is stored on the context before the filter command runs,
                // since that command receives only the context and the feature type.
                this.RegistCapacityMaxLicenseContext.SelectChangeSource = eidDetail;
                this.ServiceProxy.CommandHandler.FilterAvailableCMSCCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, this.featureType });

                // The checked details may change what the register command's CanExecute reports,
                // so the register button is re-queried.
                this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// QueryEID
        /// </summary>
        private void QueryEID()
        {
            try
            {
                this.ServiceProxy.CommandHandler.QueryMCLicenseEIDCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, this.featureType });
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                // The clear button is re-queried on both the success and failure paths, so it
                // reflects the history state after every query attempt.
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// RegisterRadioLicense
        /// </summary>
        private void RegisterRadioLicense()
        {
            try
            {
                // Execute returns an object that is unboxed to bool, and the popup closes through
                // the inherited CloseCommand only on true. A false result leaves the popup open. A
                // null return throws NullReferenceException and a non-bool return throws
                // InvalidCastException, and both are reported like other failures.
                bool result = (bool)this.ServiceProxy.CommandHandler.RegisterMCLicenseCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, this.featureType });
                if (result)
                {
                    this.CloseCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// RemoveRadios
        /// </summary>
        private void RemoveRadios()
        {
            // CanAddRadios also requires SelectedDevices to be empty, and the SelectedDevices
            // handler does not re-query the add button. That is why the add button is raised here
            // directly.
            this.ServiceProxy.CommandHandler.RemoveSelectedControllerCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, false });
            this.AddRadiosCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// SelectedGroupChanged
        /// </summary>
        private void SelectedGroupChanged(Group group)
        {
            try
            {
                // The group is stored on the context before the group-change command runs, because
                // the command receives only the context and the feature type.
                this.RegistCapacityMaxLicenseContext.SelectedGroup = group;
                this.ServiceProxy.CommandHandler.RegistCMSCFeatureGroupChangeCommand.Execute(new object[] { this.RegistCapacityMaxLicenseContext, this.featureType });

            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// SelectedSelectionChanged
        /// </summary>
        /// <param name="uiModelBases"></param>
        private void SelectedSelectionChanged(List<UIModelBase> uiModelBases)
        {
            // The list is rebuilt from the view's current selection in the same way as
            // AvailableSelectionChanged.
            this.RegistCapacityMaxLicenseContext.SelectedListBoxSelctedItems.Clear();

            foreach (UIModelBase item in uiModelBases)
            {
                RadioBase radio = item as RadioBase;
                this.RegistCapacityMaxLicenseContext.SelectedListBoxSelctedItems.Add(radio);
            }

            // CanRemoveRadios depends on this list's count, so the remove button is re-queried
            // after the list is rebuilt.
            this.RemoveRadiosCommand.RaiseCanExecuteChanged();
        }

        private void SetVisibility()
        {
            // The PCR section is made visible for every feature type.
            this.RegistCapacityMaxLicenseContext.AstroPCRVisibility = Visibility.Visible;
        }

        /// <summary>
        /// CanAddRadios
        /// </summary>
        /// <returns></returns>
        private bool CanAddRadios()
        {
            // Enabled only when exactly one available radio is highlighted and SelectedDevices is
            // still empty. For example, one highlighted with zero selected gives true, while two
            // highlighted, or one highlighted with one already selected, gives false.
            return this.RegistCapacityMaxLicenseContext.AvailableListBoxSelectedItems.Count == 1 && this.RegistCapacityMaxLicenseContext.SelectedDevices.Count < 1;
        }

        /// <summary>
        /// CanAddAllRadios
        /// </summary>
        /// <returns></returns>
        private bool CanAddAllRadios()
        {
            return this.RegistCapacityMaxLicenseContext.AvailableDevices.Count > 0;
        }

        /// <summary>
        /// CanClearAllEIDHistroy
        /// </summary>
        /// <returns></returns>
        private bool CanClearAllEIDHistroy()
        {
            // Each handler-backed CanExecute check passes only the context. It turns an exception
            // into false plus an ExceptionMessage, so a failing check disables the button instead
            // of propagating.
            try
            {
                return this.ServiceProxy.CommandHandler.ClearAllCMSCEIDHistory.CanExecute(new object[] { this.RegistCapacityMaxLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// CanQueryEID
        /// </summary>
        /// <returns></returns>
        private bool CanQueryEID()
        {
            try
            {
                // Same pattern: the query button's state comes from the query command's own
                // CanExecute, asked without the feature type.
                return this.ServiceProxy.CommandHandler.QueryMCLicenseEIDCommand.CanExecute(new object[] { this.RegistCapacityMaxLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// CanRegisterRadioLicense
        /// </summary>
        /// <returns></returns>
        private bool CanRegisterRadioLicense()
        {
            try
            {
                // Registration availability is decided entirely by the register command's
                // CanExecute on the context.
                return this.ServiceProxy.CommandHandler.RegisterMCLicenseCommand.CanExecute(new object[] { this.RegistCapacityMaxLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// CanRemoveRadios
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveRadios()
        {
            // Unlike CanAddRadios, any number of highlighted items above zero is accepted.
            return this.RegistCapacityMaxLicenseContext.SelectedListBoxSelctedItems.Count > 0;
        }

        /// <summary>
        /// CanSelectedGroupChanged
        /// </summary>
        /// <returns></returns>
        private bool CanSelectedGroupChanged(Group group)
        {
            try
            {
                // The group argument is not used; the check depends only on the context.
                return this.ServiceProxy.CommandHandler.RegistCMSCFeatureGroupChangeCommand.CanExecute(new object[] { this.RegistCapacityMaxLicenseContext});
            }
            catch (Exception ex)
            {
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = Infrastructure.ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// AvailableDevices_CollectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AvailableDevices_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The add check reads the available selection and the register check reads the
            // context, so both are re-queried when the available list changes.
            this.AddRadiosCommand.RaiseCanExecuteChanged();
            this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// RegistCapacityMaxLicenseContext_PropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegistCapacityMaxLicenseContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to ExceptionMessage are skipped. Clearing the message below would otherwise
            // wipe an error as soon as it is reported and re-enter this handler through its own
            // assignment.
            if (e.PropertyName == "ExceptionMessage")
            {
            }
            else
            {
                // Any other context change clears a previously shown error and re-queries the
                // query and register buttons.
                this.RegistCapacityMaxLicenseContext.ExceptionMessage = string.Empty;

                this.QueryEIDCommand.RaiseCanExecuteChanged();
                this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// SelectedDevices_CollectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedDevices_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The remove and register checks both depend on the selected devices, so they are
            // re-queried whenever that list changes.
            this.RemoveRadiosCommand.RaiseCanExecuteChanged();
            this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// FilterOption
    /// </summary>
    public enum FilterOption
    {
        All,
        Features,
        Controllers
    }
}
