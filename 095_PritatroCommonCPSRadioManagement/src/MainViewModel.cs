using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Globalization;
using Force.DeepCloner;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Globals;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    /// <summary>
    /// The home set editor: the activity set of the home set opened (as saved, and as edited in
    /// the designer), saving it, saving it as another home set, discarding the edits and leaving
    /// the editor for the home set list, with the dialogs that the home set commands ask for.
    /// </summary>
    [Export]
    public class MainViewModel : ViewModelBase
    {
        private const string ModuleName = "TELTERAHomeSetEditor";

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            SaveCommand = new DelegateCommand(Save, CanSave);
            SaveAsCommand = new DelegateCommand(SaveAs, CanSaveAs);
            DiscardCommand = new DelegateCommand(Discard, CanDiscard);
            CloseCommand = new DelegateCommand(Close);
            AddPanelCommand = new DelegateCommand(AddPanel, CanAddPanel);
            DeletePanelCommand = new DelegateCommand(DeletePanel, CanDeletePanel);
            ShowSaveAsHomeSetDialogRequest = new InteractionRequest<SaveAsHomeSetViewModel>();
            ShowSaveHomeSetConfirmationDialogRequest = new InteractionRequest<SaveHomeSetConfirmationViewModel>();
            ShowCloseHomeSetEditorConfirmationDialogRequest = new InteractionRequest<CloseHomeSetEditorConfirmationViewModel>();
            EventAggregator.GetEvent<ReloadHomeSetRequestedEvent>().Subscribe(OnReloadHomeSetRequested);
            EventAggregator.GetEvent<EditTELTERAHomeSetContextEvent>().Subscribe(OnEditTELTERAHomeSetContext);
            EventAggregator.GetEvent<DiscardHomeSetEvent>().Subscribe(OnDiscardHomeSet);
            EventAggregator.GetEvent<GoToHomeSetRequestedEvent>().Subscribe(OnGoToHomeSetRequested);
            EventAggregator.GetEvent<ActiveMainModuleChangingEvent>().Subscribe(OnActiveMainModuleChanging);
            // The designer's item edits are committed when another item is chosen, so the
            // commands that depend on changes, or on the item chosen, are asked again then.
            EventAggregator.GetEvent<ActivityItemSelectedEvent>().Subscribe(OnActivityItemSelected);
            EventAggregator.GetEvent<ShowSaveAsHomeSetDialogRequestedEvent>().Subscribe(OnShowSaveAsHomeSetDialogRequested);
            EventAggregator.GetEvent<ShowSaveHomeSetConfirmationDialogRequestedEvent>().Subscribe(OnShowSaveHomeSetConfirmationDialogRequested);
            EventAggregator.GetEvent<ShowCloseHomeSetEditorConfirmationDialogRequestedEvent>().Subscribe(OnShowCloseHomeSetEditorConfirmationDialogRequested);
        }

        #region Properties

        /// <summary>
        /// The activity set as saved in the home set.
        /// </summary>
        public ActivitySet PrimaryActivitySet { get; private set; }

        /// <summary>
        /// The activity set as edited in the designer.
        /// </summary>
        public ActivitySet CurrentActivitySet { get; private set; }

        public PBBUIHomeSet SelectHomeSet { get; private set; }

        /// <summary>
        /// The item chosen in the designer, which the list editor edits.
        /// </summary>
        public ActivityBase SelectedItem { get; private set; }

        public DelegateCommand SaveCommand { get; private set; }

        public DelegateCommand SaveAsCommand { get; private set; }

        public DelegateCommand DiscardCommand { get; private set; }

        public DelegateCommand CloseCommand { get; private set; }

        public DelegateCommand AddPanelCommand { get; private set; }

        public DelegateCommand DeletePanelCommand { get; private set; }

        public InteractionRequest<SaveAsHomeSetViewModel> ShowSaveAsHomeSetDialogRequest { get; private set; }

        public InteractionRequest<SaveHomeSetConfirmationViewModel> ShowSaveHomeSetConfirmationDialogRequest { get; private set; }

        public InteractionRequest<CloseHomeSetEditorConfirmationViewModel> ShowCloseHomeSetEditorConfirmationDialogRequest { get; private set; }

        private TELTERADenaliCommonCommandHandler CommandHandler
        {
            get { return ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler; }
        }

        #endregion

        #region Loading

        /// <summary>
        /// Index 0 is the activity set saved (after a save) or the name of the home set's activity
        /// set (on opening it), index 1 the home set. A home set opened whose activity set has not
        /// been read starts from an empty one of that name.
        /// </summary>
        private void OnReloadHomeSetRequested(object[] parameters)
        {
            if (parameters == null || parameters.Length < 2 || !(parameters[1] is PBBUIHomeSet))
            {
                return;
            }

            SelectHomeSet = (PBBUIHomeSet)parameters[1];
            ActivitySet activitySet = parameters[0] as ActivitySet ?? SelectHomeSet.ActivitySetForPreview;
            if (activitySet == null)
            {
                activitySet = new ActivitySet
                {
                    Name = parameters[0] as string ?? SelectHomeSet.Name,
                    HomeLayout = new HomeLayout { LstHLPanel = new List<HLPanel>() },
                    Activities = new Activities { LstActivity = new List<Activity>() }
                };
            }

            Load(activitySet);
        }

        private void OnEditTELTERAHomeSetContext(EditTELTERAHomeSetContext context)
        {
            if (context != null && context.PBBUIHomeSet != null)
            {
                SelectHomeSet = context.PBBUIHomeSet;
            }
        }

        /// <summary>
        /// The designer edits a copy of the saved activity set, so the two can be compared.
        /// </summary>
        private void Load(ActivitySet primaryActivitySet)
        {
            PrimaryActivitySet = primaryActivitySet;
            CurrentActivitySet = primaryActivitySet == null ? null : primaryActivitySet.DeepClone();
            RaisePropertyChanged(() => CurrentActivitySet);
            ShowItems();
            EventAggregator.GetEvent<ActivityItemSelectedEvent>().Publish(null);
            RaiseCommandsCanExecuteChanged();
        }

        /// <summary>
        /// Hands the edited set's panels and activities to the designer's diagram and tree.
        /// </summary>
        private void ShowItems()
        {
            if (CurrentActivitySet != null)
            {
                ObservableCollection<ActivityBase> panels = new ObservableCollection<ActivityBase>();
                if (CurrentActivitySet.HomeLayout != null && CurrentActivitySet.HomeLayout.LstHLPanel != null)
                {
                    foreach (HLPanel panel in CurrentActivitySet.HomeLayout.LstHLPanel)
                    {
                        panels.Add(panel);
                    }
                }

                ObservableCollection<ActivityBase> activities = new ObservableCollection<ActivityBase>();
                ActivityBase initial = new ActivityBase();
                if (CurrentActivitySet.Activities != null && CurrentActivitySet.Activities.LstActivity != null)
                {
                    foreach (Activity activity in CurrentActivitySet.Activities.LstActivity)
                    {
                        activities.Add(activity);
                        if (activity.Name == CurrentActivitySet.Activities.Initial)
                        {
                            initial = activity;
                        }
                    }
                }

                EventAggregator.GetEvent<InitItemsEvent>().Publish(panels);
                EventAggregator.GetEvent<ActivitiesInitItemsEvent>().Publish(new object[] { activities, initial });
            }
        }

        private void OnActivityItemSelected(object item)
        {
            SelectedItem = item as ActivityBase;
            RaiseCommandsCanExecuteChanged();
        }

        private void OnDiscardHomeSet(object obj)
        {
            Load(PrimaryActivitySet);
        }

        #endregion

        #region Commands

        private object[] SaveParameters()
        {
            return new object[] { CurrentActivitySet, PrimaryActivitySet, SelectHomeSet };
        }

        private CloseHomeSetEditorConfirmationContext LeaveContext()
        {
            return new CloseHomeSetEditorConfirmationContext
            {
                CurrentActivitySet = CurrentActivitySet,
                PrimaryActivitySet = PrimaryActivitySet,
                SelectHomeSet = SelectHomeSet,
                LeaveType = LeaveType.Leave,
                Option = LeaveSetOption.Save
            };
        }

        private void RaiseCommandsCanExecuteChanged()
        {
            SaveCommand.RaiseCanExecuteChanged();
            SaveAsCommand.RaiseCanExecuteChanged();
            DiscardCommand.RaiseCanExecuteChanged();
            AddPanelCommand.RaiseCanExecuteChanged();
            DeletePanelCommand.RaiseCanExecuteChanged();
        }

        private bool CanAddPanel()
        {
            return CurrentActivitySet != null;
        }

        /// <summary>
        /// Adds a panel after the home layout's last, numbered by its page, with the height of
        /// the home layout's panel setting; the list editor then edits it.
        /// </summary>
        private void AddPanel()
        {
            List<HLPanel> panels = CurrentActivitySet.HomeLayout.LstHLPanel;
            string page = (panels.Count + 1).ToString(CultureInfo.InvariantCulture);
            HLPanel panel = new HLPanel { Name = "Panel " + page, pagenum = page, height = WidgetsConstant.WD.homelayout[0].Height };
            panels.Add(panel);
            ShowItems();
            EventAggregator.GetEvent<ActivityItemSelectedEvent>().Publish(panel);
        }

        private bool CanDeletePanel()
        {
            return CurrentActivitySet != null && CurrentActivitySet.HomeLayout.LstHLPanel.Contains(SelectedItem as HLPanel);
        }

        /// <summary>
        /// Removes the panel chosen; the panels after it move up a page.
        /// </summary>
        private void DeletePanel()
        {
            List<HLPanel> panels = CurrentActivitySet.HomeLayout.LstHLPanel;
            panels.Remove((HLPanel)SelectedItem);
            for (int i = 0; i < panels.Count; i++)
            {
                panels[i].pagenum = (i + 1).ToString(CultureInfo.InvariantCulture);
            }
            ShowItems();
            EventAggregator.GetEvent<ActivityItemSelectedEvent>().Publish(null);
        }

        private bool CanSave()
        {
            try
            {
                return CommandHandler.TELTERAPrepareSaveHomeSetCommand.CanExecute(SaveParameters());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private void Save()
        {
            try
            {
                CommandHandler.TELTERAPrepareSaveHomeSetCommand.Execute(SaveParameters());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool CanSaveAs()
        {
            try
            {
                return CommandHandler.TELTERAPrepareSaveAsHomeSetCommand.CanExecute(SaveParameters());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private void SaveAs()
        {
            try
            {
                CommandHandler.TELTERAPrepareSaveAsHomeSetCommand.Execute(SaveParameters());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool CanDiscard()
        {
            try
            {
                return CommandHandler.TELTERAPrepareDiscardHomeSetCommand.CanExecute(LeaveContext());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private void Discard()
        {
            try
            {
                CommandHandler.TELTERAPrepareDiscardHomeSetCommand.Execute(LeaveContext());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Leaves the editor for the home set list; with unsaved edits the user first saves them,
        /// saves them as another home set or drops them, or stays.
        /// </summary>
        private void Close()
        {
            try
            {
                if (Leave())
                {
                    EventAggregator.GetEvent<GoToHomeSetRequestedEvent>().Publish(null);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Whether the editor may be left; once it is, it holds no activity set, so leaving asks
        /// nothing more.
        /// </summary>
        private bool Leave()
        {
            if (CurrentActivitySet == null || PrimaryActivitySet == null)
            {
                return true;
            }

            bool confirmed = (bool)CommandHandler.TELTERAPrepareCloseHomeSetCommand.Execute(LeaveContext());
            if (confirmed)
            {
                PrimaryActivitySet = null;
                CurrentActivitySet = null;
                RaiseCommandsCanExecuteChanged();
            }
            return confirmed;
        }

        #endregion

        #region Navigation

        private void OnGoToHomeSetRequested(object obj)
        {
            NavigationHelper.Go("TELTERAHomeSet", string.Empty);
        }

        /// <summary>
        /// Leaving the editor for another module with unsaved edits asks as closing it does; when
        /// the user stays, the switch is cancelled.
        /// </summary>
        private void OnActiveMainModuleChanging(List<bool> isChangingActiveMainModuleCancelledContainer)
        {
            if (RuntimeInfo.ActiveMainModule != ModuleName || CurrentActivitySet == null || PrimaryActivitySet == null
                || !LocalServiceUtility.IsActivitySetChanged(PrimaryActivitySet, CurrentActivitySet))
            {
                return;
            }

            try
            {
                if (!Leave())
                {
                    isChangingActiveMainModuleCancelledContainer[0] = true;
                    EventAggregator.GetEvent<LeavingHomeSetCancelledEvent>().Publish(SelectHomeSet == null ? null : SelectHomeSet.Name);
                }
            }
            catch (Exception e)
            {
                isChangingActiveMainModuleCancelledContainer[0] = true;
                ExceptionHandler.Receive(e, true);
            }
        }

        #endregion

        #region Dialogs

        private void OnShowSaveAsHomeSetDialogRequested(SaveAsHomeSetContext context)
        {
            ShowSaveAsHomeSetDialogRequest.Raise(new SaveAsHomeSetViewModel(EventAggregator, ServiceProxy, context) { Title = Resources.RMC_Title_SaveAsHomeSet });
        }

        private void OnShowSaveHomeSetConfirmationDialogRequested(SaveHomeSetConfirmationContext context)
        {
            ShowSaveHomeSetConfirmationDialogRequest.Raise(new SaveHomeSetConfirmationViewModel(EventAggregator, context) { Title = Resources.RMC_Title_SaveSet });
        }

        private void OnShowCloseHomeSetEditorConfirmationDialogRequested(CloseHomeSetEditorConfirmationContext context)
        {
            ShowCloseHomeSetEditorConfirmationDialogRequest.Raise(new CloseHomeSetEditorConfirmationViewModel(EventAggregator, ServiceProxy, context) { Title = Resources.RMC_Title_LeaveSet });
        }

        #endregion
    }
}
