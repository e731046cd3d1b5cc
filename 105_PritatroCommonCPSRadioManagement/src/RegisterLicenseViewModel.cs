/*
 * Backs the radio license registration dialog. The RegisterRadioLicenseContext given to the
 * constructor holds the dialog state and is shared with the view and with the CommandHandler
 * commands. Each action packs that context, plus a bool flag or featureType, into an object[] and
 * runs the matching handler command. It then raises CanExecuteChanged on the commands whose state
 * the action may have changed. Most actions and can-execute checks catch exceptions and put the
 * text from ExceptionHandler.Receive into the context's ExceptionMessage, which the view watches.
 * Any other property change on the context clears that message and re-checks QueryEID.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    public class RegisterLicenseViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// This value is passed as the second array element to the query, filter, register and
        /// group-change commands. It is 0 unless the caller supplies ftype.
        /// </summary>
        private int featureType;
        public RegisterLicenseViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, RegisterRadioLicenseContext registRadioLicenseContext, int ftype = 0)
            : base(eventAggregator, commandHandler)
        {
            this.RegistRadioLicenseContext = registRadioLicenseContext;
            this.RegistRadioLicenseContext.PropertyChanged += this.RegistRadioLicenseContext_PropertyChanged;
            this.AddRadiosCommand = new DelegateCommand(this.AddRadios, this.CanAddRadios);
            this.AddAllRadiosCommand = new DelegateCommand(this.AddAllRadios, this.CanAddAllRadios);
            this.AvailableSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(this.AvailableSelectionChanged);
            this.ClearAllEIDHistroyCommand = new DelegateCommand(this.ClearAllEIDHistroy, this.CanClearAllEIDHistroy);
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            this.QueryEIDCommand = new DelegateCommand(this.QueryEID, this.CanQueryEID);
            this.RegisterRadioLicenseCommand = new DelegateCommand(this.RegisterRadioLicense, this.CanRegisterRadioLicense);
            this.RemoveRadiosCommand = new DelegateCommand(this.RemoveRadios, this.CanRemoveRadios);
            this.RemoveAllRadiosCommand = new DelegateCommand(this.RemoveAllRadios, this.CanRemoveAllRadios);
            this.SelectedSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(this.SelectedSelectionChanged);
            this.SelectedGroupChangedCommad = new DelegateCommand<Group>(this.SelectedGroupChanged, this.CanSelectedGroupChanged);
            // These collection and EID-selection events keep the can-execute state of the add,
            // remove, clear and register commands current as the handler commands change the
            // context.
            this.RegistRadioLicenseContext.AvailableDevices.CollectionChanged += this.AvailableDevices_CollectionChanged;
            this.RegistRadioLicenseContext.SelectedDevices.CollectionChanged += this.SelectedDevices_CollectionChanged;
            this.RegistRadioLicenseContext.EidSelectChanaged += this.RegistRadioLicenseContext_EidSelectChanaged;
            this.featureType = ftype;
            this.SetVisibility();
            // Both flags start false here because the context comes from the caller.
            // RegisterRadioLicense sets the first, and OnWindowClosed derives the second from it.
            this.RegistRadioLicenseContext.OKCommandExecuted = false;
            this.RegistRadioLicenseContext.CancelCommandExecuted = false;

        }

        /// <summary>
        /// EIDSelectChanaged event
        /// </summary>
        /// <param name="value">EIDDetail</param>
        void RegistRadioLicenseContext_EidSelectChanaged(EIDDetail value)
        {
            // A changed EID selection can change whether history can be cleared and whether
            // registration is allowed, so both commands are re-evaluated.
            this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
            this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        public RegisterRadioLicenseContext RegistRadioLicenseContext { get; private set; }

        public DelegateCommand AddRadiosCommand { get; private set; }

        public DelegateCommand AddAllRadiosCommand { get; private set; }

        public DelegateCommand<List<UIModelBase>> AvailableSelectionChangedCommand { get; private set; }

        public DelegateCommand ClearAllEIDHistroyCommand { get; private set; }

        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        public DelegateCommand QueryEIDCommand { get; private set; }

        public DelegateCommand RegisterRadioLicenseCommand { get; private set; }

        public DelegateCommand RemoveRadiosCommand { get; private set; }

        public DelegateCommand RemoveAllRadiosCommand { get; private set; }

        public DelegateCommand<List<UIModelBase>> SelectedSelectionChangedCommand { get; private set; }

        public DelegateCommand<Group> SelectedGroupChangedCommad { get; private set; }

        private void AddRadios()
        {
            // The bool flag selects the handler's mode: false here, true from AddAllRadios. Only
            // RemoveAll is refreshed here. If the handler moves devices between the collections,
            // their CollectionChanged handlers refresh the other commands.
            this.CommandHandler.AddSelectedDevices.Execute(new object[] { this.RegistRadioLicenseContext, false });
            this.RemoveAllRadiosCommand.RaiseCanExecuteChanged();
        }

        private void AddAllRadios()
        {
            this.CommandHandler.AddSelectedDevices.Execute(new object[] { this.RegistRadioLicenseContext, true });
            this.RemoveAllRadiosCommand.RaiseCanExecuteChanged();
        }

        private void AvailableSelectionChanged(List<UIModelBase> uiModelBases)
        {
            // The list is rebuilt from the grid's current selection on every call, so deselected
            // radios drop out. An item that is not a RadioBase is added as null.
            this.RegistRadioLicenseContext.AvailableListBoxSelectedItems.Clear();

            foreach (UIModelBase uiModelBase in uiModelBases)
            {
                RadioBase selectedRadio = uiModelBase as RadioBase;
                this.RegistRadioLicenseContext.AvailableListBoxSelectedItems.Add(selectedRadio);
            }

            // CanAddRadios asks the handler about this selection, so it has to be re-queried after
            // every change.
            this.AddRadiosCommand.RaiseCanExecuteChanged();
        }

        private void ClearAllEIDHistroy()
        {
            try
            {
                this.CommandHandler.ClearAllEIDHistory.Execute(new object[] { this.RegistRadioLicenseContext });
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void FieldCheckChanged(object[] paras)
        {
            try
            {
                // WaitCursor is disposed when the using block ends, including when an exception
                // leaves the block.
                using (new WaitCursor())
                {
                    // paras[0] is the EID row and paras[2] is its new check state; paras[1] is not
                    // read. A missing or mistyped element throws, and the error ends up in
                    // ExceptionMessage.
                    EIDDetail eidDetail = paras[0] as EIDDetail;
                    eidDetail.IsSelected = (bool)paras[2];
                    // The changed EID is stored on the context before the filter command runs,
                    // because that command receives only the context and featureType.
                    this.RegistRadioLicenseContext.SelectChangeSource = eidDetail;
                    this.CommandHandler.FilterAvailableDevicesCommand.Execute(new object[] { this.RegistRadioLicenseContext, this.featureType });
                    this.AddAllRadiosCommand.RaiseCanExecuteChanged();
                    this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
                }
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void QueryEID()
        {
            try
            {
                this.CommandHandler.QueryEIDCommand.Execute(new object[] { this.RegistRadioLicenseContext, this.featureType });
                // Register is re-checked only after a successful query, while the clear-history
                // command is re-checked on both paths.
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
                this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                this.ClearAllEIDHistroyCommand.RaiseCanExecuteChanged();
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void RegisterRadioLicense()
        {
            try
            {
                // The flag is set before the handler runs, so it stays true even when registration
                // returns false or throws. In that case the dialog stays open, and a later close
                // reports CancelCommandExecuted as false.
                this.RegistRadioLicenseContext.OKCommandExecuted = true;
                // The handler's result is unboxed to bool. Only true closes the dialog, through
                // the base class CloseCommand.
                if ((bool)this.CommandHandler.RegisterRadioLicenseCommand.Execute(new object[] { this.RegistRadioLicenseContext, this.featureType }))
                {
                    this.CloseCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void RemoveRadios()
        {
            // The same handler serves both removal modes: false here, true from RemoveAllRadios.
            // Add and AddAll are refreshed because removed radios may return to the available
            // side.
            this.CommandHandler.RemoveSelectedDevices.Execute(new object[] { this.RegistRadioLicenseContext, false });
            this.AddAllRadiosCommand.RaiseCanExecuteChanged();
            this.AddRadiosCommand.RaiseCanExecuteChanged();
        }

        private void SelectedGroupChanged(Group group)
        {
            try
            {
                // The group is stored on the context first because the group-change command
                // receives only the context and featureType.
                this.RegistRadioLicenseContext.SelectedGroup = group;
                this.CommandHandler.RegistRadioFeatureGroupChangeCommand.Execute(new object[] { this.RegistRadioLicenseContext, this.featureType });
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void RemoveAllRadios()
        {
            this.CommandHandler.RemoveSelectedDevices.Execute(new object[] { this.RegistRadioLicenseContext, true });
            this.AddAllRadiosCommand.RaiseCanExecuteChanged();
        }

        private void SelectedSelectionChanged(List<UIModelBase> uiModelBases)
        {
            this.RegistRadioLicenseContext.SelectedListBoxSelctedItems.Clear();

            foreach (UIModelBase uiModelBase in uiModelBases)
            {
                RadioBase selectedRadio = uiModelBase as RadioBase;
                this.RegistRadioLicenseContext.SelectedListBoxSelctedItems.Add(selectedRadio);
            }

            this.RemoveRadiosCommand.RaiseCanExecuteChanged();
        }

        private void SetVisibility()
        {
            // Set to Visible whatever featureType is.
            this.RegistRadioLicenseContext.AstroVisibility = Visibility.Visible;
        }

        private bool CanAddRadios()
        {
            // This check uses the same context and false flag as AddRadios, so the handler judges
            // the current AvailableListBoxSelectedItems.
            return this.CommandHandler.AddSelectedDevices.CanExecute(new object[] { this.RegistRadioLicenseContext, false });
        }

        private bool CanAddAllRadios()
        {
            // Example: with 0 available devices AddAll is disabled. The first device added to
            // AvailableDevices raises CollectionChanged, which re-runs this check and enables the
            // command.
            return this.RegistRadioLicenseContext.AvailableDevices.Count > 0;
        }

        private bool CanClearAllEIDHistroy()
        {
            try
            {
                // A failing check reports through ExceptionMessage and returns false, which
                // disables the command instead of letting the exception reach the binding.
                return this.CommandHandler.ClearAllEIDHistory.CanExecute(new object[] { this.RegistRadioLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private bool CanQueryEID()
        {
            try
            {
                // Unlike the QueryEID action, this check passes only the context, without
                // featureType.
                return this.CommandHandler.QueryEIDCommand.CanExecute(new object[] { this.RegistRadioLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private bool CanRegisterRadioLicense()
        {
            try
            {
                return this.CommandHandler.RegisterRadioLicenseCommand.CanExecute(new object[] { this.RegistRadioLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private bool CanRemoveRadios()
        {
            return this.CommandHandler.RemoveSelectedDevices.CanExecute(new object[] { this.RegistRadioLicenseContext, false });
        }

        private bool CanRemoveAllRadios()
        {
            return this.RegistRadioLicenseContext.SelectedDevices.Count > 0;
        }

        private bool CanSelectedGroupChanged(Group group)
        {
            try
            {
                // Evaluating this check assigns the group to the context, so SelectedGroup follows
                // whichever group the check was asked about.
                this.RegistRadioLicenseContext.SelectedGroup = group;
                return this.CommandHandler.RegistRadioFeatureGroupChangeCommand.CanExecute(new object[] { this.RegistRadioLicenseContext });
            }
            catch (Exception ex)
            {
                this.RegistRadioLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void AvailableDevices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.AddRadiosCommand.RaiseCanExecuteChanged();
            this.AddAllRadiosCommand.RaiseCanExecuteChanged();
            this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        private void RegistRadioLicenseContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Returning here stops recursion. Clearing ExceptionMessage below raises
            // PropertyChanged for ExceptionMessage, and that call ends here. As a result, any
            // other change, such as a new SelectedGroup, wipes the shown error, while setting the
            // error itself does not.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            this.RegistRadioLicenseContext.ExceptionMessage = string.Empty;
            this.QueryEIDCommand.RaiseCanExecuteChanged();
        }

        private void SelectedDevices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RemoveRadiosCommand.RaiseCanExecuteChanged();
            this.RemoveAllRadiosCommand.RaiseCanExecuteChanged();
            this.RegisterRadioLicenseCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected override void OnWindowClosed()
        {
            base.OnWindowClosed();
            // CancelCommandExecuted ends up as the inverse of OKCommandExecuted: it is true only
            // when no registration was attempted while the dialog was open.
            if (this.RegistRadioLicenseContext.OKCommandExecuted)
            {
                this.RegistRadioLicenseContext.CancelCommandExecuted = false;
            }
            else
            {
                this.RegistRadioLicenseContext.CancelCommandExecuted = true;
            }
        }
    }
}
