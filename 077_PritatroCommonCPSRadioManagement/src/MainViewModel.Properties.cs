/*
 * Holds the main view model's bindable state, its dialog interaction requests and its command
 * objects, plus a few private handlers that pass work on to the service command handler, the event
 * aggregator and the shared search context. Nearly every property reads and writes a backing
 * field. Only IsInEditor and SelectedSets raise change notification, and only when the value
 * differs. The request and command properties have private setters, so only code inside this
 * partial class can assign them. The handlers build parameter arrays for service commands or
 * publish aggregator events, and those that call service commands catch exceptions and hand them
 * to ExceptionHandler.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Microsoft.Practices.ServiceLocation;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using System.ComponentModel.Composition;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

    public partial class MainViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field that ImportFromConsole reads directly. It passes the field's
        /// ActiveSetCategory to the import and then replaces that category. The other handlers here
        /// go through the Configuration property instead.
        /// </summary>
        private Configuration configuration;
        private bool isLeavingToConfigurationList;
        private bool isShowingFields;
        private bool noNeedToShowFields;
        /// <summary>
        /// Backing field for SelectedSets. It holds a whole collection object that the setter swaps
        /// out, so editing items inside the current collection never goes through that setter.
        /// </summary>
        private ObservableCollectionFast<Set> selectedSets;
        private bool isInEditor;
        /// <summary>
        /// Stores the value of SelectedInvalidResult. ShowHelpView reads it through that property
        /// when help is requested from "ValidationResultsView".
        /// </summary>
        private InvalidResultItem ca;
        /// <summary>
        /// Stores the value of SelectedWarningResult. ShowHelpView reads it through that property
        /// when help is requested from "WarningMessagesView".
        /// </summary>
        private WarningResultItem cb;
        /// <summary>
        /// One Prism InteractionRequest per dialog view-model type, each exposed through a property
        /// below. A view handles a request's Raised event to show the matching dialog, so each
        /// field must hold an object before the view binds to it.
        /// </summary>
        private InteractionRequest<AddMultipleSetsViewModel> cc;
        private InteractionRequest<AddSetCopiesViewModel> cd;
        private InteractionRequest<AddSetsViewModel> ce;
        private InteractionRequest<AddFneSetViewModel> cf;
        private InteractionRequest<AddSetWithReferViewModel> cg;
        private InteractionRequest<AssignSetsViewModel> ch;
        private InteractionRequest<ChooseSetTypeViewModel> ci;
        private InteractionRequest<CopySetViewModel> cj;
        private InteractionRequest<ShowRejectSet_CopySetFrom_ViewModel> ck;
        private InteractionRequest<LeaveConfigurationConfirmationViewModel> cl;
        private InteractionRequest<LeaveSetConfirmationViewModel> cm;
        private InteractionRequest<ShowRelatedConfigurationsViewModel> cn;
        private InteractionRequest<ShowRelatedSetsViewModel> co;
        private InteractionRequest<SaveAsConfigurationViewModel> cp;
        private InteractionRequest<SaveAsSetViewModel> cq;
        private InteractionRequest<SaveSetConfirmationViewModel> cr;
        private InteractionRequest<SelectLanguagePacksViewModel> cs;
        private InteractionRequest<SelectKeysViewModel<PCROTAPKey>> ct;
        private InteractionRequest<SelectKeysViewModel<PCRPrivacyKey>> cu;
        private InteractionRequest<SelectKeysViewModel<PCRRASKey>> cv;
        private InteractionRequest<SelectKeysViewModel<PCRSymmetricKey>> cw;
        private InteractionRequest<SelectSetViewModel> cx;
        private InteractionRequest<SelectConfigurationViewModel> cy;
        private InteractionRequest<CopySetFromConfigurationViewModel> cz;
        private InteractionRequest<SelectVoiceAnnouncementsViewModel> da;
        private InteractionRequest<SettingsForImportFromConsoleViewModel> db;
        private InteractionRequest<SelectAPKApplicationsViewModel> dc;
        /// <summary>
        /// Backing fields for the command properties below. Each generic argument is the type of
        /// CommandParameter the bound view must supply. The non-generic DelegateCommand fields take
        /// no parameter at all.
        /// </summary>
        private DelegateCommand<SetCategory> dd;
        private DelegateCommand de;
        private DelegateCommand df;
        private DelegateCommand dg;
        private DelegateCommand dh;
        private DelegateCommand<SetCategory> di;
        private DelegateCommand<object[]> dj;
        private DelegateCommand dk;
        private DelegateCommand dl;
        private DelegateCommand dm;
        private DelegateCommand<SetCategory> dn;
        private DelegateCommand dp;
        private DelegateCommand<object[]> dq;
        private DelegateCommand<IList<FieldBase>> dr;
        private DelegateCommand<object[]> ds;
        private DelegateCommand dt;
        private DelegateCommand<SetEditorClosingRoutedEventArgs> du;
        private DelegateCommand dv;
        private DelegateCommand<SetCategory> dw;
        private DelegateCommand<SetCategory> dx;
        private DelegateCommand dy;
        private DelegateCommand dz;
        private DelegateCommand<RfGuiPath> ea;
        private DelegateCommand<SetCategory> eb;
        private DelegateCommand ec;
        private DelegateCommand<SetCategory> ed;
        private DelegateCommand<SetCategory> ee;
        private DelegateCommand ef;
        private DelegateCommand eg;
        private DelegateCommand eh;
        private DelegateCommand<ListField> ei;
        private DelegateCommand<SetCategory> ej;
        private DelegateCommand<SetCategory> ek;
        private DelegateCommand<SetCategory> el;
        private DelegateCommand<SetCategory> em;
        private DelegateCommand<SetCategory> en;
        private DelegateCommand eo;
        private DelegateCommand ep;
        private DelegateCommand eq;
        private DelegateCommand<object> er;
        private DelegateCommand es;
        private DelegateCommand<ActiveTreeNodeChangingEventArgs> et;
        private DelegateCommand<List<TreeViewNode>> eu;
        private DelegateCommand ev;
        private DelegateCommand ew;
        private DelegateCommand<object[]> ex;
        private DelegateCommand<RfGuiPath> ey;
        private DelegateCommand<string> ez;
        private DelegateCommand<object> fa;
        private DelegateCommand<Configuration> fb;

        #endregion

        #region Properties

        /// <summary>
        /// Each read calls RFSearchSummariesContext.GetInstance(), so the property keeps no state
        /// of its own. SeachSetEditor reads it twice, once to set TargetNode and once to pass the
        /// context to the search. That only works if GetInstance returns the same object both
        /// times.
        /// </summary>
        public RFSearchSummariesContext SetEditorSearchContext
        {
            get
            {
                return RFSearchSummariesContext.GetInstance();
            }
        }

        /// <summary>
        /// Tracks whether the editor is active. The setter stores the value and notifies only on a
        /// real change, so assigning true twice raises PropertyChanged once.
        /// </summary>
        public bool IsInEditor
        {
            get
            {
                return this.isInEditor;
            }

            set
            {
                if (value != this.isInEditor)
                {
                    this.isInEditor = value;
                    // The lambda names the property through an expression rather than a string
                    // literal. Renaming the property therefore keeps this notification pointing at
                    // the right member.
                    this.RaisePropertyChanged(() => this.IsInEditor);
                }
            }
        }

        /// <summary>
        /// The current multi-selection of sets. The setter notifies only when a different
        /// collection object is assigned. Reassigning the same instance after changing its contents
        /// raises nothing here.
        /// </summary>
        public ObservableCollectionFast<Set> SelectedSets
        {
            get
            {
                return this.selectedSets;
            }

            set
            {
                if (value != this.selectedSets)
                {
                    this.selectedSets = value;
                    this.RaisePropertyChanged(() => this.SelectedSets);
                }
            }
        }

        /// <summary>
        /// The setter stores the value without raising PropertyChanged, so a binding that reads
        /// this property is not told when it changes. ShowHelpView only needs the current value at
        /// the moment help is asked for.
        /// </summary>
        public InvalidResultItem SelectedInvalidResult
        {
            get
            {
                return this.ca;
            }
            set
            {
                this.ca = value;
            }
        }

        /// <summary>
        /// Like SelectedInvalidResult, this is set without notification. ShowHelpView reads it when
        /// the help request comes from "WarningMessagesView".
        /// </summary>
        public WarningResultItem SelectedWarningResult
        {
            get
            {
                return this.cb;
            }
            set
            {
                this.cb = value;
            }
        }

        /// <summary>
        /// The setter is private, as on every request property in this file, and raises no
        /// notification. The view therefore keeps whichever request object it read first, so
        /// assignment has to happen before binding.
        /// </summary>
        public InteractionRequest<AddMultipleSetsViewModel> ShowAddMultipleSetsDialogRequest
        {
            get
            {
                return cc;
            }

            private set
            {
                cc = value;
            }
        }

        /// <summary>
        /// The bound name ends in "Requested" rather than "Request" like its neighbours, and a XAML
        /// binding path has to use exactly this name.
        /// </summary>
        public InteractionRequest<AddSetCopiesViewModel> ShowAddOneSetCopiesDialogRequested
        {
            get
            {
                return cd;
            }

            private set
            {
                cd = value;
            }
        }

        public InteractionRequest<AddSetsViewModel> ShowAddSetsDialogRequest
        {
            get
            {
                return ce;
            }

            private set
            {
                ce = value;
            }
        }

        public InteractionRequest<AddFneSetViewModel> ShowAddFneSetDialogRequest
        {
            get
            {
                return cf;
            }

            private set
            {
                cf = value;
            }
        }

        public InteractionRequest<AddSetWithReferViewModel> ShowAddSetWithReferDialogRequest
        {
            get
            {
                return this.cg;
            }

            private set
            {
                this.cg = value;
            }
        }

        public InteractionRequest<AssignSetsViewModel> ShowAssignSetsDialogRequest
        {
            get
            {
                return ch;
            }

            private set
            {
                ch = value;
            }
        }

        public InteractionRequest<ChooseSetTypeViewModel> ShowChooseSetTypeDialogRequest
        {
            get
            {
                return ci;
            }

            private set
            {
                ci = value;
            }
        }

        public InteractionRequest<CopySetViewModel> ShowCopySetDialogRequest
        {
            get
            {
                return cj;
            }

            private set
            {
                cj = value;
            }
        }

        /// <summary>
        /// The underscores are part of both the property name and the view-model type name, so
        /// bindings must spell the name as written.
        /// </summary>
        public InteractionRequest<ShowRejectSet_CopySetFrom_ViewModel> ShowRejectSet_CopySetFrom_Request
        {
            get
            {
                return ck;
            }

            private set
            {
                ck = value;
            }
        }

        /// <summary>
        /// Confirmation before leaving a configuration. The answer comes back through the view
        /// model carried by the request's callback.
        /// </summary>
        public InteractionRequest<LeaveConfigurationConfirmationViewModel> ShowLeaveConfigurationConfirmationDialogRequest
        {
            get
            {
                return cl;
            }

            private set
            {
                cl = value;
            }
        }

        /// <summary>
        /// Confirmation before leaving a set. It is kept separate from the configuration-level
        /// request above because the two carry different view-model types.
        /// </summary>
        public InteractionRequest<LeaveSetConfirmationViewModel> ShowLeaveSetConfirmationDialogRequest
        {
            get
            {
                return cm;
            }

            private set
            {
                cm = value;
            }
        }

        public InteractionRequest<ShowRelatedConfigurationsViewModel> ShowRelatedConfigurationsDialogRequest
        {
            get
            {
                return cn;
            }

            private set
            {
                cn = value;
            }
        }

        public InteractionRequest<ShowRelatedSetsViewModel> ShowRelatedSetsDialogRequest
        {
            get
            {
                return co;
            }

            private set
            {
                co = value;
            }
        }

        public InteractionRequest<SaveAsConfigurationViewModel> ShowSaveAsConfigurationDialogRequest
        {
            get
            {
                return cp;
            }

            private set
            {
                cp = value;
            }
        }

        public InteractionRequest<SaveAsSetViewModel> ShowSaveAsSetDialogRequest
        {
            get
            {
                return cq;
            }

            private set
            {
                cq = value;
            }
        }

        public InteractionRequest<SaveSetConfirmationViewModel> ShowSaveSetConfirmationDialogRequest
        {
            get
            {
                return cr;
            }

            private set
            {
                cr = value;
            }
        }

        public InteractionRequest<SelectLanguagePacksViewModel> ShowSelectLanguagePacksDialogRequest
        {
            get
            {
                return cs;
            }

            private set
            {
                cs = value;
            }
        }

        /// <summary>
        /// The four key-selection requests share SelectKeysViewModel&lt;T&gt; but each closes it
        /// over a different key type. A single request could not carry all four, because
        /// InteractionRequest is typed by its content. Bindings must use the "Dailog" spelling as
        /// written.
        /// </summary>
        public InteractionRequest<SelectKeysViewModel<PCROTAPKey>> ShowSelectPCROTAPKeysDailogRequest
        {
            get
            {
                return ct;
            }

            private set
            {
                ct = value;
            }
        }

        /// <summary>
        /// Same pattern as the OTAP key request, closed over PCRPrivacyKey.
        /// </summary>
        public InteractionRequest<SelectKeysViewModel<PCRPrivacyKey>> ShowSelectPCRPrivacyKeysDailogRequest
        {
            get
            {
                return cu;
            }

            private set
            {
                cu = value;
            }
        }

        /// <summary>
        /// Same pattern, closed over PCRRASKey.
        /// </summary>
        public InteractionRequest<SelectKeysViewModel<PCRRASKey>> ShowSelectPCRRASKeysDailogRequest
        {
            get
            {
                return cv;
            }

            private set
            {
                cv = value;
            }
        }

        /// <summary>
        /// Same pattern, closed over PCRSymmetricKey.
        /// </summary>
        public InteractionRequest<SelectKeysViewModel<PCRSymmetricKey>> ShowSelectPCRSymmetricKeysDailogRequest
        {
            get
            {
                return cw;
            }

            private set
            {
                cw = value;
            }
        }

        public InteractionRequest<SelectSetViewModel> ShowSelectSetDialogRequest
        {
            get
            {
                return cx;
            }

            private set
            {
                cx = value;
            }
        }

        /// <summary>
        /// The name has no "Dialog" in it, unlike most neighbours, so binding paths must match it
        /// exactly.
        /// </summary>
        public InteractionRequest<SelectConfigurationViewModel> ShowSelectConfigurationRequest
        {
            get
            {
                return cy;
            }

            private set
            {
                cy = value;
            }
        }

        public InteractionRequest<CopySetFromConfigurationViewModel> ShowCopySetFromConfigRequest
        {
            get
            {
                return cz;
            }

            private set
            {
                cz = value;
            }
        }

        public InteractionRequest<SelectVoiceAnnouncementsViewModel> ShowSelectVoiceAnnouncementsDialogRequest
        {
            get
            {
                return da;
            }

            private set
            {
                da = value;
            }
        }

        /// <summary>
        /// Request whose view model is SettingsForImportFromConsoleViewModel.
        /// ShowSettingsForImportFromConsole below does not raise it; that method goes through a
        /// service command instead.
        /// </summary>
        public InteractionRequest<SettingsForImportFromConsoleViewModel> ShowSettingsDialogForImportFromConsoleRequest
        {
            get
            {
                return db;
            }

            private set
            {
                db = value;
            }
        }

        /// <summary>
        /// Last of the request properties. Its getter and private setter follow the same pattern as
        /// the rest.
        /// </summary>
        public InteractionRequest<SelectAPKApplicationsViewModel> ShowSelectAPKApplicationsDialogRequest
        {
            get
            {
                return dc;
            }
            private set
            {
                dc = value;
            }
        }
        #endregion

        #region Command Properties

        /// <summary>
        /// Takes the SetCategory that the view passes as CommandParameter. Several commands here
        /// come as a category-parameter form next to a parameterless one, such as
        /// AddEmbeddedSetCommand and AddSetCommand.
        /// </summary>
        public DelegateCommand<SetCategory> AddEmbeddedSetCommand
        {
            get
            {
                return this.dd;
            }

            private set
            {
                this.dd = value;
            }
        }

        public DelegateCommand AddSetCommand
        {
            get
            {
                return this.de;
            }

            private set
            {
                this.de = value;
            }
        }

        public DelegateCommand AddTopSetCommand
        {
            get
            {
                return this.df;
            }

            private set
            {
                this.df = value;
            }
        }

        public DelegateCommand ClearSearchResultsCommand
        {
            get
            {
                return this.dg;
            }

            private set
            {
                this.dg = value;
            }
        }

        public DelegateCommand CloseTopSetCommand
        {
            get
            {
                return this.dh;
            }

            private set
            {
                this.dh = value;
            }
        }

        public DelegateCommand<SetCategory> DeleteEmbeddedSetsCommand
        {
            get
            {
                return this.di;
            }

            private set
            {
                this.di = value;
            }
        }

        /// <summary>
        /// Receives an untyped object array. What each element must be is fixed by the handler
        /// assigned to this command, not by the type system.
        /// </summary>
        public DelegateCommand<object[]> DeleteEmbeddedSetsForListBoxCommand
        {
            get
            {
                return dj;
            }

            private set
            {
                dj = value;
            }
        }

        public DelegateCommand DeleteSetsCommand
        {
            get
            {
                return this.dk;
            }

            private set
            {
                this.dk = value;
            }
        }

        public DelegateCommand DeleteSetFromTreeCommand
        {
            get
            {
                return this.dl;
            }

            private set
            {
                this.dl = value;
            }
        }

        public DelegateCommand DiscardChangesCommand
        {
            get
            {
                return this.dm;
            }

            private set
            {
                this.dm = value;
            }
        }

        public DelegateCommand<SetCategory> EditEmbeddedSetCommand
        {
            get
            {
                return this.dn;
            }

            private set
            {
                this.dn = value;
            }
        }

        public DelegateCommand EditSetCommand
        {
            get
            {
                return this.dp;
            }

            private set
            {
                this.dp = value;
            }
        }

        /// <summary>
        /// Also takes an object array, so the bound view must build a parameter array whose layout
        /// matches what the handler expects.
        /// </summary>
        public DelegateCommand<object[]> EditSetColumnCommand
        {
            get
            {
                return this.dq;
            }

            private set
            {
                this.dq = value;
            }
        }

        /// <summary>
        /// Receives a list of FieldBase items from the view rather than reading a selection stored
        /// on this view model.
        /// </summary>
        public DelegateCommand<IList<FieldBase>> FillDownCommand
        {
            get
            {
                return this.dr;
            }

            private set
            {
                this.dr = value;
            }
        }

        /// <summary>
        /// Takes an object array, while FilterWarningMessageCommand just below takes no parameter.
        /// The two filter commands need different bindings in the view.
        /// </summary>
        public DelegateCommand<object[]> FilterInvalidResultCommand
        {
            get
            {
                return ds;
            }

            private set
            {
                ds = value;
            }
        }

        public DelegateCommand FilterWarningMessageCommand
        {
            get
            {
                return this.dt;
            }

            private set
            {
                this.dt = value;
            }
        }

        /// <summary>
        /// The parameter is the routed event args object itself. The view must forward the
        /// SetEditorClosingRoutedEventArgs instance as the CommandParameter, not a value taken from
        /// it.
        /// </summary>
        public DelegateCommand<SetEditorClosingRoutedEventArgs> HandleEditorClosingCommand
        {
            get
            {
                return this.du;
            }

            private set
            {
                this.du = value;
            }
        }

        public DelegateCommand HideFieldsCommand
        {
            get
            {
                return dv;
            }

            private set
            {
                dv = value;
            }
        }

        public DelegateCommand<SetCategory> MoveEmbeddedSetDownCommand
        {
            get
            {
                return this.dw;
            }

            private set
            {
                this.dw = value;
            }
        }

        public DelegateCommand<SetCategory> MoveEmbeddedSetUpCommand
        {
            get
            {
                return this.dx;
            }

            private set
            {
                this.dx = value;
            }
        }

        public DelegateCommand MoveSetDownCommand
        {
            get
            {
                return this.dy;
            }

            private set
            {
                this.dy = value;
            }
        }

        public DelegateCommand MoveSetUpCommand
        {
            get
            {
                return this.dz;
            }

            private set
            {
                this.dz = value;
            }
        }

        /// <summary>
        /// Takes an RfGuiPath, the same parameter type as GotoFieldCommand further down. A binding
        /// has to choose the one whose handler it wants.
        /// </summary>
        public DelegateCommand<RfGuiPath> NavigateToFieldCommand
        {
            get
            {
                return this.ea;
            }

            private set
            {
                this.ea = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareAddMultipleSetsCommand
        {
            get
            {
                return this.eb;
            }

            private set
            {
                this.eb = value;
            }
        }

        public DelegateCommand PrepareAddSetCopiesCommand
        {
            get
            {
                return ec;
            }

            private set
            {
                ec = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareImportSetCommand
        {
            get
            {
                return this.ed;
            }

            private set
            {
                this.ed = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareExportSetCommand
        {
            get
            {
                return ee;
            }

            private set
            {
                ee = value;
            }
        }

        public DelegateCommand PrepareAssignSetsCommand
        {
            get
            {
                return this.ef;
            }

            private set
            {
                this.ef = value;
            }
        }

        public DelegateCommand PrepareCopyShareableTopSetCommand
        {
            get
            {
                return this.eg;
            }

            private set
            {
                this.eg = value;
            }
        }

        public DelegateCommand PrepareCopySetsFromConfigurationCommand
        {
            get
            {
                return this.eh;
            }

            private set
            {
                this.eh = value;
            }
        }

        /// <summary>
        /// Takes a ListField, the only command here typed to a single field class.
        /// </summary>
        public DelegateCommand<ListField> PrepareSelectSetCommand
        {
            get
            {
                return ei;
            }

            private set
            {
                ei = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareShowCopyEmbeddedSetsCommand
        {
            get
            {
                return this.ej;
            }

            private set
            {
                this.ej = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareShowEmbeddedSetRelatedSetsCommand
        {
            get
            {
                return this.ek;
            }

            private set
            {
                this.ek = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareImportEmbeddedSetFromAPKCommand
        {
            get
            {
                return el;
            }

            private set
            {
                el = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareImportEmbeddedSetCommand
        {
            get
            {
                return em;
            }

            private set
            {
                em = value;
            }
        }

        public DelegateCommand<SetCategory> PrepareShowEmbeddedSetRelatedConfigurationsCommand
        {
            get
            {
                return en;
            }

            private set
            {
                en = value;
            }
        }

        public DelegateCommand PrepareShowRelatedConfigurationsCommand
        {
            get
            {
                return eo;
            }

            private set
            {
                eo = value;
            }
        }

        public DelegateCommand PrepareShowRelatedSetsCommand
        {
            get
            {
                return ep;
            }

            private set
            {
                ep = value;
            }
        }

        public DelegateCommand PrepareShowRelatedSetsFromTreeCommand
        {
            get
            {
                return eq;
            }

            private set
            {
                eq = value;
            }
        }

        public DelegateCommand<object> ShowFieldHelpCommand
        {
            get
            {
                return er;
            }

            private set
            {
                er = value;
            }
        }

        public DelegateCommand ShowFieldsCommand
        {
            get
            {
                return es;
            }

            private set
            {
                es = value;
            }
        }

        /// <summary>
        /// Receives the tree's ActiveTreeNodeChangingEventArgs, so it is bound to the node-changing
        /// event rather than to a button.
        /// </summary>
        public DelegateCommand<ActiveTreeNodeChangingEventArgs> UpdateActiveSetCategoryCommand
        {
            get
            {
                return et;
            }
            private set
            {
                et = value;
            }
        }

        /// <summary>
        /// The parameter is a list of TreeViewNode objects, which lets one invocation carry more
        /// than one node.
        /// </summary>
        public DelegateCommand<List<TreeViewNode>> DataTreeNodeClickCommand
        {
            get
            {
                return eu;
            }
            private set
            {
                eu = value;
            }
        }

        public DelegateCommand SearchSetEditorCommand
        {
            get
            {
                return ev;
            }
            private set
            {
                ev = value;
            }
        }

        public DelegateCommand ShowSearchViewCommand
        {
            get
            {
                return ew;
            }
            private set
            {
                ew = value;
            }
        }

        public DelegateCommand<object[]> GridSearchCommand
        {
            get
            {
                return ex;
            }
            private set
            {
                ex = value;
            }
        }

        /// <summary>
        /// Takes an RfGuiPath. GotoField below shows that passing a null path does nothing.
        /// </summary>
        public DelegateCommand<RfGuiPath> GotoFieldCommand
        {
            get
            {
                return ey;
            }
            private set
            {
                ey = value;
            }
        }

        /// <summary>
        /// Takes a string parameter, the same type ShowHelpView accepts as the name of the
        /// requesting view.
        /// </summary>
        public DelegateCommand<string> ShowHelpCommand
        {
            get
            {
                return ez;
            }
            private set
            {
                ez = value;
            }
        }

        /// <summary>
        /// Takes an untyped object, so the handler decides which argument types it accepts.
        /// </summary>
        public DelegateCommand<object> ResetFieldValueCommand
        {
            get
            {
                return fa;
            }
            private set
            {
                fa = value;
            }
        }

        /// <summary>
        /// Takes a Configuration parameter rather than using the one held by this view model. The
        /// caller has to pass the configuration to refresh.
        /// </summary>
        public DelegateCommand<Configuration> RefreshInvaildsCommand
        {
            get
            {
                return fb;
            }
            private set
            {
                fb = value;
            }
        }

        #endregion Command Properties

        /// <summary>
        /// Exports the current configuration through the service command handler. It never throws
        /// to its caller.
        /// </summary>
        private void ExportConfiguration()
        {
            try
            {
                // The service commands take their arguments as an object array. Configuration is
                // read at the moment of the call, so whichever configuration is loaded then is the
                // one exported.
                this.ServiceProxy.CommandHandler.ExportConfigurationCommand.Execute(new object[] { Configuration });
            }
            catch (Exception e)
            {
                // Every exception from the export is caught here and handed to
                // ExceptionHandler.Receive, so a failed export does not unwind the caller.
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Works out a help id from whichever result is selected in the view that asked for help,
        /// then publishes it. The comparison is ordinal and case-sensitive, so
        /// "validationresultsview" matches neither branch.
        /// </summary>
        private void ShowHelpView(string originalView)
        {
            // Stays null unless a recognised view name is given and that view has a selected
            // result.
            string helpId = null;
            if (originalView == "ValidationResultsView")
            {
                if (this.SelectedInvalidResult != null)
                {
                    // Example: from "ValidationResultsView" with a selected invalid result, the
                    // help id is whatever ParseFieldPath returns for that result's ArrayFieldPath.
                    helpId = LocalServiceProxy.GetInstance().LocalService.ParseFieldPath(this.SelectedInvalidResult.ArrayFieldPath);
                }
            }
            else if (originalView == "WarningMessagesView")
            {
                if (this.SelectedWarningResult != null)
                {
                    // Same lookup as above, but through the selected warning result's
                    // ArrayFieldPath.
                    helpId = LocalServiceProxy.GetInstance().LocalService.ParseFieldPath(this.SelectedWarningResult.ArrayFieldPath);
                }
            }

            // Published even when helpId is still null, for example for an unknown view name or an
            // empty selection. Subscribers of ShowHelpWindowRequestedEvent must accept a null
            // payload.
            this.EventAggregator.GetEvent<ShowHelpWindowRequestedEvent>().Publish(helpId);
        }

        /// <summary>
        /// Asks the docking host, through the event aggregator, to activate the pane named by
        /// DockPanelNames.SearchView. This view model holds no reference to the pane itself.
        /// </summary>
        private void ShowSearchView()
        {
            this.EventAggregator.GetEvent<ActivateDockedPaneRequestedEvent>().Publish(DockPanelNames.SearchView);
        }

        /// <summary>
        /// Passes an RfGuiPath on to subscribers of GoToInvalidItemRequestedEvent. It returns early
        /// on null, so no event with a null path is ever published from here.
        /// </summary>
        private void GotoField(RfGuiPath path)
        {
            if (path == null)
            {
                return;
            }
            this.EventAggregator.GetEvent<GoToInvalidItemRequestedEvent>().Publish(path);
        }

        /// <summary>
        /// Clears the results held by the shared search context. Anything else bound to that same
        /// context sees the cleared state too.
        /// </summary>
        private void ClearSearchResults()
        {
            this.SetEditorSearchContext.ClearSearchResult();
        }

        /// <summary>
        /// Runs a field search across the current configuration using the shared search context.
        /// </summary>
        private void SeachSetEditor()
        {
            // TargetNode must be set before the command runs, because the search reads its scope
            // from the context passed to it. Otherwise it would search whatever node was set last.
            this.SetEditorSearchContext.TargetNode = Configuration;
            this.ServiceProxy.CommandHandler.SearchRadioFeatureFieldsCommand.Execute(new object[] { this.SetEditorSearchContext });
        }

        /// <summary>
        /// Hands the view's parameter array to FilterCommand unchanged. The array's layout has to
        /// match what that command expects.
        /// </summary>
        private void GridSearch(object[] parameters)
        {
            this.ServiceProxy.CommandHandler.FilterCommand.Execute(parameters);
        }

        /// <summary>
        /// Imports from the console into the active set category, then switches the active category
        /// and saves if saving is currently allowed. Any exception at any step goes to
        /// ExceptionHandler.
        /// </summary>
        private void ImportFromConsole()
        {
            try
            {
                // The argument array is built before the next line reassigns ActiveSetCategory.
                // The import therefore targets the category that was active when the method
                // started.
                this.ServiceProxy.CommandHandler.ImportFromConsoleCommand.Execute(new object[] { configuration.ActiveSetCategory });
                // The typed range variable makes the query cast each entry to SetCategory, so an
                // entry of any other type would throw. FirstOrDefault leaves ActiveSetCategory
                // null when no category is named exactly "UnifiedCallList", and takes the first
                // match when several share that name.
                configuration.ActiveSetCategory= (from SetCategory entry in configuration.TopSetCategories where entry.Name == "UnifiedCallList" select entry).FirstOrDefault();

                // The save runs only if CanExecute allows it at this point, after the import and
                // the category switch. When it is not allowed, the imported data stays unsaved
                // without any error.
                if (this.CommandProxy.SaveSetCommand.CanExecute())
                {
                    this.CommandProxy.SaveSetCommand.Execute();
                }
            }
            catch (Exception e)
            {
                // Passing true mirrors ExportConfiguration, so import failures reach
                // ExceptionHandler the same way export failures do.
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Opens the console-import settings dialog through a service command rather than through
        /// ShowSettingsDialogForImportFromConsoleRequest.
        /// </summary>
        public void ShowSettingsForImportFromConsole()
        {
            bool settingsConfirmed = false;
            // The explicit cast needs Execute to return a boxed bool. A null or non-bool result
            // throws here, and nothing in this method catches it.
            settingsConfirmed =
                (bool)
                this.ServiceProxy.CommandHandler.ShowSettingsDialogForImportFromConsoleCommand.Execute(new object[0]);
        }
    }
}
