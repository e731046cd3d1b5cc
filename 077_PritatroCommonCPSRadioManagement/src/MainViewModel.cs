namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using BL.Core.Interface.Entities.Common;

    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.Providers;
    using Pritatro.CommonCPS.RadioManagement.UIInterfaces;
    using Pritatro.CommonCPS.RadioManagement.UIModels.Interfaces;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Threading;
    using System.Windows;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Microsoft.Practices.ServiceLocation;

    using Pritatro.CommonCPS.Core;
    using Pritatro.CommonCPS.Core.Interface;
    using Pritatro.CommonCPS.Core.Utilities;
    using Pritatro.CommonCPS.RadioManagement.CommandHandler;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Globalization;
    using Pritatro.CommonCPS.RadioManagement.Global.Settings;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    using Settings = Pritatro.CommonCPS.RadioManagement.Global.Settings.Settings;
    using Global.Enums;


    /// <summary>
    ///     MainViewModel for configuration and sets
    /// </summary>
    [Export]
    public partial class MainViewModel : ViewModelBase
    {
        #region Private Fields

        private Configuration configuration;

        private bool isLeavingToConfigurationList;

        private bool isShowingFields;

        private bool noNeedToShowFields;

        private ObservableCollectionFast<Set> selectedSets;

        private bool isInEditor;

        private InvalidResultItem invalidItemHolder;

        private WarningResultItem warningItemHolder;

        /// <summary>
        /// Gets or sets interaction request for show add multiple sets view
        /// </summary>  
        public InteractionRequest<AddMultipleSetsViewModel> ShowAddMultipleSetsRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show add set copies view
        /// </summary>   
        public InteractionRequest<AddSetCopiesViewModel> ShowAddSetCopiesRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for Add Set View
        /// </summary>  
        public InteractionRequest<AddSetsViewModel> ShowAddSetsRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show add set via fne view
        /// </summary>  
        public InteractionRequest<AddFneSetViewModel> ShowAddFneSetRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show add set with refer view
        /// </summary>   
        public InteractionRequest<AddSetWithReferViewModel> ShowAddSetWithReferRequest { get; set; }

        /// <summary>
        ///  Gets or sets interaction request for Assign sets
        /// </summary>
        public InteractionRequest<AssignSetsViewModel> ShowAssignSetsRequest { get; set; }

        /// <summary>
        ///  Gets or sets interaction request for choose set type
        /// </summary>
        public InteractionRequest<ChooseSetTypeViewModel> ShowChooseSetTypeRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show copy set view
        /// </summary> 
        public InteractionRequest<CopySetViewModel> ShowCopySetRequest { get; set; }

        /// <summary>
        ///  Gets or sets interaction request for show rejected sets
        ///  and copy set from another configuration which dosen't support
        /// </summary>
        public InteractionRequest<ShowRejectSet_CopySetFrom_ViewModel> ShowRejectSet_CopySetFromRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for yes/no confirm from configuration
        /// </summary> 
        public InteractionRequest<LeaveConfigurationConfirmationViewModel> LeaveConfigurationConfirmRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for yes/no confirm from set
        /// </summary>           
        public InteractionRequest<LeaveSetConfirmationViewModel> LeaveSetConfirmRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show related configurations
        /// </summary>
        public InteractionRequest<ShowRelatedConfigurationsViewModel> ShowRelatedConfigurationsRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for show related sets
        /// </summary>
        public InteractionRequest<ShowRelatedSetsViewModel> ShowRelatedSetsRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for save as configuration
        /// </summary> 
        public InteractionRequest<SaveAsConfigurationViewModel> SaveAsConfigurationRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for save as set
        /// </summary>   
        public InteractionRequest<SaveAsSetViewModel> SaveAsSetRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for save set with warning confirmation
        /// </summary>   
        public InteractionRequest<SaveSetConfirmationViewModel> SaveSetConfirmRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select languagepacks view
        /// </summary>  
        public InteractionRequest<SelectLanguagePacksViewModel> ShowSelectLanguagePacksRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select roataion keys view
        /// </summary>   
        public InteractionRequest<SelectKeysViewModel<PCROTAPKey>> ShowSelectROTAEKeysRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select privacy keys view
        /// </summary> 
        public InteractionRequest<SelectKeysViewModel<PCRPrivacyKey>> ShowSelectPrivacyKeysRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select ras keys view
        /// </summary> 
        public InteractionRequest<SelectKeysViewModel<PCRRASKey>> ShowSelectRASKeysRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select symmetric keys view
        /// </summary> 
        public InteractionRequest<SelectKeysViewModel<PCRSymmetricKey>> ShowSelectSymmetricKeysRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select set view
        /// </summary>   
        public InteractionRequest<SelectSetViewModel> ShowSelectSetRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select configurations
        /// </summary>   
        public InteractionRequest<SelectConfigurationViewModel> ShowSelectConfigurationsRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for copy set from configuration
        /// </summary>   
        public InteractionRequest<CopySetFromConfigurationViewModel> ShowCopySetFromConfigurationRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select voice announcements
        /// </summary>   
        public InteractionRequest<SelectVoiceAnnouncementsViewModel> ShowSelectVoiceAnnouncementsRequest { get; set; }
        
        /// <summary>
        /// Gets or sets interaction request for settings used for impor the configuration from console
        /// </summary>   
        public InteractionRequest<SettingsForImportFromConsoleViewModel> ShowSettingsForImportFromConsoleRequest { get; set; }

        /// <summary>
        /// Gets or sets interaction request for select apk application
        /// </summary>   
        public InteractionRequest<SelectAPKApplicationsViewModel> ShowSelectAPKApplicationsRequest { get; set; }

        #endregion

        #region DelegateCommands

        /// <summary>
        /// Gets or sets CommandToAddEditSet
        /// When MSConfigurationEditor is in editor mode, a user choose category combox,
        /// if he chose a set category,this command will be executed 
        /// </summary>  
        public DelegateCommand<SetCategory> CommandToAddEditSet { get; set; }

        /// <summary>
        /// Gets or sets CommandToAddCopySet
        /// When MSConfigurationEditor is in editor mode,a user choose category combox,
        /// if he chose "Copy from", 
        /// this command will be executed
        /// </summary>     
        public DelegateCommand CommandToAddCopySet { get; set; }

        /// <summary>
        /// Gets or sets CommandToAddSetWithRefer
        /// </summary>
        public DelegateCommand CommandToAddSetWithRefer { get; set; }

        /// <summary>
        /// Gets or sets CommandToCopySet
        /// Click "copy" in button menu[single set mode] or mustmenu[multiple sets mode]
        /// </summary>   
        public DelegateCommand CommandToCopySet { get; set; }

        /// <summary>
        /// Gets or sets CommandToAddEditMultipleSets
        /// When MS Configuration Editor is in Multiple sets mode,
        /// a user choose category combox,if he chose  a set category,
        /// this command will be executed
        /// </summary>  
        public DelegateCommand<SetCategory> CommandToAddEditMultipleSets { get; set; }

        /// <summary>
        /// Gets or sets CommandToAddMultipleSets
        /// When MS Configuration Editor is in multiple sets mode
        /// a user chosed a set category and choose "Add >>",this command will be executed 
        /// </summary> 
        public DelegateCommand<object[]> CommandToAddMultipleSets { get; set; }

        /// <summary>
        /// Gets or sets CommandToCopyMultipleSets
        /// This command will be executed should "copy" be clicked in comboxmenu[multiple sets mode]
        /// </summary>  
        public DelegateCommand CommandToCopyMultipleSets { get; set; }

        /// <summary>
        /// Gets or sets CommandToRemoveSet
        /// if "remove item" in button menu[single set mode] or mustmenu[multiple sets mode] be clicked,
        /// this command will be executed
        /// </summary>  
        public DelegateCommand CommandToRemoveSet { get; set; }

        /// <summary>
        /// Gets or sets CommandToApplySetEditor
        /// if click OK button in set editor window [single set mode],
        /// this command will be executed.
        /// </summary>     
        public DelegateCommand<object[]> CommandToApplySetEditor { get; set; }

        /// <summary>
        /// Gets or sets CommandToDelayApplySetEditor
        /// if click OK button in set editor window [single set mode],
        /// this command will be executed.
        /// </summary>     
        public DelegateCommand<IList<FieldBase>> CommandToDelayApplySetEditor { get; set; }

        /// <summary>
        /// Gets or sets this command is used to Apply set editor when multiple sets are opened in editor.
        /// </summary>
        public DelegateCommand<object[]> CommandToApplyMultipleSetEditor { get; set; }

        /// <summary>
        /// Gets or sets CommandToCloseSetEditor
        /// if click Close in set editor window[single set mode],
        /// this command will be executed.if then properties of set is changed
        /// a message will be pop up for confirming. if yes,message will be closed and a new set editor windows 
        /// will be opened and property light is hide.
        /// </summary>      
        public DelegateCommand<SetEditorClosingRoutedEventArgs> CommandToCloseSetEditor { get; set; }

        /// <summary>
        /// Gets or sets CommandToRefreshSetEditor
        /// </summary>  
        public DelegateCommand CommandToRefreshSetEditor { get; set; }

        /// <summary>
        /// Gets or sets the CommandToAddVoiceAnnouncements property. This respresents the <see cref="DelegateCommand"/> property for Add Voice Announcement command
        /// </summary> 
        public DelegateCommand<SetCategory> CommandToAddVoiceAnnouncements { get; set; }

        /// <summary>
        /// Invoke delete command of selected set category
        /// </summary>
        public DelegateCommand<SetCategory> CommandToInvokeDeleteSetCategory { get; set; } 
        /// <summary>
        /// Invoke edit command of selected set category
        /// </summary>
        public DelegateCommand<SetCategory> CommandToInvokeModifySetCategory { get; set; }

        /// <summary>
        /// Gets or sets CommandToClearRfParameters
        /// </summary>
        public DelegateCommand ClearRfParametersCommand { get; set; }

        /// <summary>
        /// Gets or sets CommandToSelectKeys
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectKeys { get; set; }

        /// <summary>
        /// Gets or sets CommandToSelectKeysDirectly
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectKeysDirectly { get; set; }

        /// <summary>
        /// Gets or sets CommandToApplyKey
        /// </summary>
        public DelegateCommand CommandToApplyKey { get; set; }

        /// <summary>
        /// Gets or sets CommandToCancelKeys
        /// </summary>
        public DelegateCommand CommandToCancelKeys { get; set; }

        /// <summary>
        /// Gets or sets CommandToSelectSets
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectSets { get; set; }

        /// <summary>
        /// Gets or sets CommandToApplySets
        /// </summary>
        public DelegateCommand CommandToApplySets { get; set; }

        /// <summary>
        /// Gets or sets CommandToCancelSets
        /// </summary>
        public DelegateCommand CommandToCancelSets { get; set; }


        /// <summary>
        /// Gets or sets CommandToSelectConfiguration
        /// The command which select configuration
        /// </summary>
        public DelegateCommand<ListField> CommandToSelectConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the command to select language pack
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectLanguagePacks { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowTuningDefaults
        /// </summary>
        public DelegateCommand<SetCategory> CommandToShowTuningDefaults { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowTuningWizard
        /// </summary>
        public DelegateCommand<SetCategory> CommandToShowTuningWizard { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowRfGuiLandscape
        /// </summary>
        public DelegateCommand<SetCategory> CommandToShowRfGuiLandscape { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowRfGuiTuningSplots
        /// </summary>
        public DelegateCommand<SetCategory> CommandToShowRfGuiTuningSplots { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowRelatedSets
        /// </summary>
        public DelegateCommand<ListField> CommandToShowRelatedSets { get; set; }

        /// <summary>
        /// Gets or sets CommandToShowRelatedConfigurations
        /// </summary>
        public DelegateCommand<Configuration> CommandToShowRelatedConfigurations { get; set; }

        /// <summary>
        /// Gets CommandToImportFromPCR
        /// </summary> 
        public DelegateCommand CommandToImportFromPCR { get; set; }

        /// <summary>
        /// Gets or sets CommandToSelectCloneConfiguration
        /// </summary>
        public DelegateCommand CommandToSelectCloneConfiguration { get; set; }
        /// <summary>
        /// Gets or sets the command to create import from console
        /// </summary>
        public InteractionRequest<ImportFromConsoleViewModel> ShowImportFromConsoleRequest { get; set; }
        /// <summary>
        /// Gets or sets CommandToSelectAuxInUsageSetting
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectAuxInUsageSetting { get; set; }

        /// <summary>
        /// Gets or sets CommandToSelectAPKApplications
        /// </summary>
        public DelegateCommand<SetCategory> CommandToSelectAPKApplications { get; set; }

        /// <summary>
        /// Gets or sets CommandToClearDisplayLanguages
        /// </summary>
        public DelegateCommand<SetCategory> CommandToClearDisplayLanguages { get; set; }

        /// <summary>
        /// Gets CommandToImportAudio
        /// </summary> 
        public DelegateCommand ImportAudioCommand { get; set; }
        #endregion

        #region Public Load Fields For Painting Tree

        int propertyLightExtendWidth = 20;

         /// <summary>
        ///  Gets or sets PropertyLightExtendWidth
        /// </summary> 
        public int PropertyLightExtendWidth
        {
            get { return this.propertyLightExtendWidth; }
            set
            {
                // The width has a floor of 12; smaller values, including zero or negatives, are
                // raised to 12, so 5 becomes 12 while 20 stays 20.
                if (value < 12)
                {
                    value = 12;
                }

                // Notification is raised only on a real change, which also covers a value clamped
                // to the width already held.
                if (this.propertyLightExtendWidth != value)
                {
                    this.propertyLightExtendWidth = value;
                    this.RaisePropertyChanged(() => this.PropertyLightExtendWidth);
                }
            }
        }
      
        #endregion

        #region Public Bind Fields

        /// <summary>
        /// The configuration variable changes according to the previous instance and the new instance. 
        /// This event will be raised when a different configuration is loaded.
        /// </summary>
        /// <value>The set with configuration.</value>
        public Configuration SetWithConfiguration
        {
            get { return this.configuration; }
            set
            {
                // Reassigning the same instance does nothing, so the editor is not reopened and
                // handlers are not attached twice.
                if (this.configuration != value)
                {
                    // Handlers are detached from the outgoing configuration first so its later
                    // changes no longer reach this view model and it is not held alive by these
                    // subscriptions.
                    if (this.configuration != null)
                    {
                        this.configuration.PropertyChanged -= this.Configuration_PropertyChanged;
                        // The LogicalView handler is removed here and attached again only after
                        // the tree node choice below, so setting SelectTreeNode during loading
                        // does not raise LogicalView_PropertyChanged.
                        this.configuration.LogicalView.PropertyChanged -= this.LogicalView_PropertyChanged;
                    }

                    // A null value is allowed; it only detaches the old configuration and leaves
                    // both selections cleared.
                    if (value != null)
                    {
                        value.PropertyChanged += this.Configuration_PropertyChanged;
                    }

                    this.configuration = value;

                    // first clear in View
                    this.SelectedSetCategoryInEditorView = null;
                    this.SelectedTreeNode = null;

                    if (this.configuration != null)
                    {
                        // Only when no node is recorded as selected is the first selected child
                        // with a category name adopted; nodes without a category name cannot open
                        // an editor, so they are skipped.
                        if (this.configuration.LogicalView.SelectTreeNode == null)
                        {
                            if (this.configuration.LogicalView.Nodes.Count > 0)
                            {
                                foreach (TreeViewNode childNode in this.configuration.LogicalView.Nodes)
                                {
                                    if (childNode.IsSelected &&
                                        !string.IsNullOrWhiteSpace(childNode.RelatedSetCategoryName))
                                    {
                                        this.configuration.LogicalView.SelectTreeNode = childNode;
                                        break;
                                    }
                                }
                            }
                        }
                        // Attached after the initial node selection so that later user selections
                        // in the tree are the only ones reported through this handler.
                        this.configuration.LogicalView.PropertyChanged += this.LogicalView_PropertyChanged;

                        // hack instead to bind name (hierarchy view needs to bind different path Configuration.Name) 
                        this.OnPropertyChanged("SetWithConfiguration.Name");

                        // This block runs only when a node was already recorded or one was adopted
                        // above; it syncs the tree, the category binding and opens the editor for
                        // that node's category.
                        if (this.configuration.LogicalView.SelectTreeNode != null)
                        {
                            // following statements are called only used when configurationview is opened
                            SetCategory category = this.configuration.LogicalView.SelectTreeNode.RelatedSetCategoryName;

                            this.SelectedTreeNode = this.configuration.LogicalView.SelectTreeNode;
                            this.SelectTreeNodeAndSetCategoryMatchTreeView(category); // show tree selected and binding select category selected
                            // Executing the command opens the set editor for the category
                            // directly, as if the user had chosen it.
                            this.CommandToAddEditSet.Execute(category);
                        }

                        // When a saved category name is present, the editor is reopened on it
                        // after waiting for any field display in progress to finish, so the second
                        // open does not overlap the first.
                        if (!string.IsNullOrWhiteSpace(this.configuration.SelectedSetCategory))
                        {
                            // The wait polls every 10 ms up to 10000 times, so it can block the
                            // calling thread for about 100 seconds in the worst case.
                            int veryLongTimeoutCounter = 0;
                            while (this.isShowingFields && veryLongTimeoutCounter < 10000)
                            {
                                Thread.Sleep(10);                             
                                veryLongTimeoutCounter++;
                            }

                            // The flag is cleared only when the wait ran out; a normal finish
                            // leaves it to whoever set it, and a timeout forces it clear so the
                            // following open is not blocked by a stale flag.
                            if (veryLongTimeoutCounter == 10000)
                            {
                                // Only reset this flag if it has timed out - needed at this time for startup loading
                                this.isShowingFields = false;
                            }

                            // SetCategory is built from the stored category name, and opening it
                            // again puts the saved category into the editor even if the tree node
                            // opened a different one above.
                            SetCategory category = this.configuration.SelectedSetCategory;
                            this.CommandToAddEditSet.Execute(category);                          
                        }
                    }

                    // SelectedTreeNode is an auto-property with no notification of its own, so its
                    // change is raised here once the whole switch is complete.
                    this.RaisePropertyChanged(() => this.SelectedTreeNode);
                    this.RaisePropertyChanged(() => this.SetWithConfiguration);
                    // The editor menu depends on the new configuration and selection, so it is
                    // refreshed last, after every property above has settled.
                    this.UpdateShowEditorMenu();
                }
            }
        }

        /// <summary>
        /// Left null at start so the bound category control has its items source set before any
        /// selection is pushed to it.
        /// </summary>
        private SetCategory selectedSetCategory = null; // null by default to set itemsource, not get ItemsSource null of control industry improvement 

        /// <summary>
        /// Gets or sets SelectedSetCategory
        /// The property is not same with <see cref="SelectedSetCategoryInEditorView"/>.
        /// When user chose a set category in dropdown categories combox menu, both will be changed.
        /// </summary>
        /// <value>The selected set category.</value>
        public SetCategory SelectedSetCategory
        {
            get
            {
                return this.selectedSetCategory;
            }

            set
            {
                // Only a different category raises the notification, which avoids re-triggering
                // bound handlers on repeated selections.
                if (this.selectedSetCategory != value)
                {
                    this.selectedSetCategory = value;
                    this.OnPropertyChanged(() => this.SelectedSetCategory);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current tree node active in the tree.
        /// </summary>
        /// <value>The selected tree node in tree view index.</value>
        public TreeViewNode SelectedTreeNode { get; set; }

        /// <summary>
        /// Gets or sets the selected set category that corresponds to the active node in the tree.
        /// </summary>
        /// <value>The selected tree node in tree view index.</value>
        public SetCategory SelectedCategoryInTreeView { get; set; }

        private bool isHexMaskSelected;

        /// <summary>
        /// Gets or sets a value indicating whether this field is checked
        /// </summary>
        public bool IsHexMaskSelected
        {
            get { return this.isHexMaskSelected; }
            set
            {
                if (this.isHexMaskSelected != value)
                {
                    this.isHexMaskSelected = value;
                    this.OnPropertyChanged(() => this.IsHexMaskSelected);
                }
            }
        }

        #endregion

        #region Public Select Sets Operator Collection

        /// <summary>
        /// Gets or sets SelectedSets
        /// This property is bind by list of sets added at right of the xamtile view.
        /// (button add enable and disable relies on this property)
        /// </summary>
        public ObservableCollectionFast<Set> SelectedSets
        {
            get
            {
                // A null backing field yields a fresh empty collection on every read, so items
                // added to that returned collection are lost and bindings never see null.
                return this.selectedSets != null ? this.selectedSets : new ObservableCollectionFast<Set>();
            }

            set
            {
                // The collection instance is compared, not its contents, so replacing it with the
                // same instance raises nothing.
                if (this.selectedSets != value)
                {
                    this.selectedSets = value;
                    this.RaisePropertyChanged(() => this.SelectedSets);
                }
            }
        }

        #endregion

        #region Public UpdateShowEditorMenu and RemoveSet

        /// <summary>
        /// Gets or sets a value indicating whether MS Configuration Editor is in editor mode. if then the menu can be pop up
        /// User chose set categories in menu
        /// </summary>
        /// <value><c>true</c> if this instance is in editor mode; otherwise, <c>false</c>.</value>
        public bool IsInEditor
        {
            get
            {
                return this.isInEditor;
            }

            set
            {
                if (this.isInEditor != value)
                {
                    this.isInEditor = value;
                    this.RaisePropertyChanged(() => this.IsInEditor);
                }
            }
        }
        #endregion

        #region Validate View Model Stuff
        /// <summary>
        /// Gets or sets the warning result item holder.
        /// </summary>
        /// <value>
        /// The warning result item holder.
        /// </value>
        public WarningResultItem WarningItemHolder
        {
            get
            {
                return this.warningItemHolder;
            }

            set
            {
                if (this.warningItemHolder != value)
                {
                    this.warningItemHolder = value;
                    this.RaisePropertyChanged(() => this.WarningItemHolder);
                }
            }
        }

        /// <summary>
        /// Gets or sets the invalid result item holder.
        /// </summary>
        /// <value>
        /// The invalid result item holder.
        /// </value>
        public InvalidResultItem InvalidItemHolder
        {
            get
            {
                return this.invalidItemHolder;
            }

            set
            {
                if (this.invalidItemHolder != value)
                {
                    this.invalidItemHolder = value;
                    this.RaisePropertyChanged(() => this.InvalidItemHolder);
                }
            }
        }
        #endregion

        /// <summary>
        /// Check if radio type is digital and svc_float is true
        /// </summary>
        /// <param name="valueOfsvc_float">value of field svc_float if exists</param>
        /// <returns>a bool value</returns>
        private bool IsDigitalAndSvcFloat(out bool valueOfsvc_float)
        {
            // The out value starts false, so it stays false when no matching field is found.
            valueOfsvc_float = false; 
            // CurrentFields is replaced with the selected node's category fields as a side effect;
            // this requires a selected tree node, and callers see the configuration's current
            // fields changed.
            this.configuration.CurrentFields = this.configuration.LogicalView.SelectTreeNode.RelatedSetCategoryName.Fields;
            foreach (FieldBase fb in this.configuration.CurrentFields)
            {
                // The match requires the caption "svc_float" exactly, case-sensitive, and a value
                // equal to Field.TurnOn; the first match ends the scan.
                if (fb.Caption.Equals("svc_float") && fb.Value.Equals(Field.TurnOn))
                {                   
                    valueOfsvc_float = true;
                    // The out value reports only the field's setting, while the result also
                    // requires RFSS support, so the out value can be true while the method returns
                    // false.
                    return this.configuration.FeatureContext.IsSupportRFSS;                    
                }
            }

            // Reached when no field matched, so both the result and the out value are false.
            return false;
        }
    }
}
