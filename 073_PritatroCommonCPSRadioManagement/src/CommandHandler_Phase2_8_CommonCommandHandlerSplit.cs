/*
 * Builds and hands out the command objects for configuration editing, and defines several
 * standalone commands that work on configurations and sets. The abstract handler creates one
 * instance of each command in its constructor, and its getters keep returning those same
 * instances. `CommonCommandHandler` inherits them but overrides a group of base-handler commands
 * so that each read returns a new `NullCommand`. The standalone commands cover these jobs:
 * deleting server-side unused sets after the user confirms, comparing two configurations category
 * by category and set by set, and preparing to add copies of one set. The last class runs
 * execution inside a document action that is rolled back on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.LogUtility;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using CommonExceptionHelper = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    #region TELTERADenaliCommonCommandHandler
    /// <summary>
    /// Each command field is filled once in the constructor, so every getter below hands out a
    /// shared instance whose state, if any, persists between uses. The one exception is
    /// `PrepareExportHomeSetCommand`, which builds a new object on each read.
    /// </summary>
    public abstract class TELTERADenaliCommonCommandHandler : CommandHandler
    {
        /////////////////////Denali/////////////////////////////////////
        private TELTERAPrepareImportPackagesCommand prepareImportPackagesCommand;
        //select provisiong packages
        private TELTERAPrepareSelectProvisioningPackagesCommand prepareSelectProvisioningPackagesCommand;
        private TELTERASelectProvisioningPackagesCommand selectProvisioningPackagesCommand;
        //home set package
        private TELTERAPrepareSelectHomeSetPackagesCommand prepareSelectHomeSetPackagesCommand;
        private TELTERASelectHomeSetPackagesCommand selectHomeSetPackagesCommand;
        private TELTERAPrepareSelectFirmwareCommand prepareSelectFirmwareCommand;
        private TELTERASelectFirmwareCommand selectFirmwareCommand;

        //schedule job
        private TELTERAPrepareScheduleJobCommand prepareScheduleJobCommand;
        private TELTERADenaliScheduleJobCommand scheduleJobCommand;

        //teltera password
        private PreAddTELTERAPasswordCommand preAddTELTERAPasswordCommand;
        private AddTELTERAPasswordCommand addTELTERAPasswordCommand;
        private DeleteTELTERAPasswordCommand deleteTELTERAPasswordCommand;
        private EditTELTERAPasswordCommand editTELTERAPasswordCommand;
        private ChangeTELTERAPasswordValueCommand changeTELTERAPasswordValueCommand = null;
        private ChangeTELTERAPasswordIDCommand changeTELTERAPassswordIDCommand;
        private PreChangeTELTERAPasswordValueCommand preChangeTELTERAPasswordValueCommand;
        private PreChangeTELTERAPasswordIDCommand preChangeTELTERAPasswordIDCommand;

        private ShowAppDetailInformationCommnad showAppDetailInformationCommand;

        //home set
        private TELTERAPrepareNewHomeSetCommand prepareTELTERANewHomeSetCommand;
        private TELTERANewHomeSetCommand telteRaNewHomeSetCommand;
        private TELTERAPreparePreviewHomeSetCommand telteraPreparePreviewHomeSetCommand;
        private TELTERAPrepareDuplicatePackagesCommand telteraPrepareDuplicatePackagesCommand;

        private TELTERAPrepareEditHomeSetCommand telteraPrepareEditHomeSetCommand;
        private TELTERADeleteHomeSetCommand telteRaDeleteHomeSetCommand;

        private TELTERAEditHomeSetColumnCommand telteRaEditHomeSetColumnCommand;
        private TELTERAPrepareSelectApkApplicationCommand prepareSelectApkApplicationCommand;
        private TELTERASelectApkApplicationCommand selectApkApplicationCommand;

        private TELTERAPrepareSaveHomeSetCommand telteraPrepareSaveHomeSetCommand;
        private TELTERAPrepareSaveAsHomeSetCommand telteraPrepareSaveAsHomeSetCommand;
        private TELTERASaveAsHomeSetCommand telteraSaveAsHomeSetCommand;
        private TELTERAPrepareCloseHomeSetCommand telteRaPrepareCloseHomeSetCommand;
        private TELTERAPrepareDiscardHomeSetCommand telteRaPrepareDiscardHomeSetCommand;

        private TELTERADeleteShortcutCommand telteraDeleteShortcutCommand;
        private TELTERADeleteWidgetsCommand telteraDeleteWidgetsCommand;


        /// <summary>
        /// All 34 command fields are assigned here. After construction, none of these getters
        /// returns null unless a subclass overrides the property.
        /// </summary>
        public TELTERADenaliCommonCommandHandler()
        {
            //select provisiong packages
            this.prepareImportPackagesCommand = new TELTERAPrepareImportPackagesCommand();
            this.prepareSelectProvisioningPackagesCommand = new TELTERAPrepareSelectProvisioningPackagesCommand();
            this.selectProvisioningPackagesCommand = new TELTERASelectProvisioningPackagesCommand();
            this.prepareSelectHomeSetPackagesCommand = new TELTERAPrepareSelectHomeSetPackagesCommand();
            this.selectHomeSetPackagesCommand = new TELTERASelectHomeSetPackagesCommand();
            this.prepareSelectFirmwareCommand = new TELTERAPrepareSelectFirmwareCommand();
            this.selectFirmwareCommand = new TELTERASelectFirmwareCommand();

            //schedule job
            this.prepareScheduleJobCommand = new TELTERAPrepareScheduleJobCommand();
            this.scheduleJobCommand = new TELTERADenaliScheduleJobCommand();

            //teltera password
            this.preAddTELTERAPasswordCommand = new PreAddTELTERAPasswordCommand();
            this.addTELTERAPasswordCommand = new AddTELTERAPasswordCommand();
            this.deleteTELTERAPasswordCommand = new DeleteTELTERAPasswordCommand();
            this.editTELTERAPasswordCommand = new EditTELTERAPasswordCommand();
            this.changeTELTERAPassswordIDCommand = new ChangeTELTERAPasswordIDCommand();
            this.changeTELTERAPasswordValueCommand = new ChangeTELTERAPasswordValueCommand();
            this.preChangeTELTERAPasswordValueCommand = new PreChangeTELTERAPasswordValueCommand();
            this.preChangeTELTERAPasswordIDCommand = new PreChangeTELTERAPasswordIDCommand();

            this.showAppDetailInformationCommand = new ShowAppDetailInformationCommnad();

            //home set
            this.prepareTELTERANewHomeSetCommand = new TELTERAPrepareNewHomeSetCommand();
            this.telteRaNewHomeSetCommand = new TELTERANewHomeSetCommand();
            this.telteraPrepareDuplicatePackagesCommand = new TELTERAPrepareDuplicatePackagesCommand();
            this.telteraPreparePreviewHomeSetCommand = new TELTERAPreparePreviewHomeSetCommand();
            this.telteraPrepareEditHomeSetCommand = new TELTERAPrepareEditHomeSetCommand();
            this.telteRaDeleteHomeSetCommand = new TELTERADeleteHomeSetCommand();
            this.telteRaEditHomeSetColumnCommand = new TELTERAEditHomeSetColumnCommand();
            this.prepareSelectApkApplicationCommand = new TELTERAPrepareSelectApkApplicationCommand();
            this.selectApkApplicationCommand = new TELTERASelectApkApplicationCommand();
            this.telteraPrepareSaveHomeSetCommand = new TELTERAPrepareSaveHomeSetCommand();
            this.telteraPrepareSaveAsHomeSetCommand = new TELTERAPrepareSaveAsHomeSetCommand();
            this.telteraSaveAsHomeSetCommand = new TELTERASaveAsHomeSetCommand();
            this.telteRaPrepareCloseHomeSetCommand = new TELTERAPrepareCloseHomeSetCommand();
            this.telteRaPrepareDiscardHomeSetCommand = new TELTERAPrepareDiscardHomeSetCommand();
            this.telteraDeleteShortcutCommand = new TELTERADeleteShortcutCommand();
            this.telteraDeleteWidgetsCommand = new TELTERADeleteWidgetsCommand();
        }

        /// <summary>
        /// Schedule job
        /// </summary>
        public override ICommandImplementation ScheduleJobCommand
        {
            get
            {
                // `CommonCommandHandler` overrides this to return a `NullCommand`, so this Denali
                // schedule job instance is only reached through other subclasses.
                return this.scheduleJobCommand;
            }
        }

        /// <summary>
        /// Prepare Schedule job command
        /// </summary>
        public override ICommandImplementation PrepareScheduleJobCommand
        {
            get
            {
                // Paired with `ScheduleJobCommand`; `CommonCommandHandler` overrides both of them.
                return this.prepareScheduleJobCommand;
            }
        }

        /// <summary>
        /// Prepare Select Provisioning Package Command;
        /// </summary>
        public ICommandImplementation PrepareSelectProvisioningPackagesCommand
        {
            get
            {
                // The provisioning, home set and firmware selections each come as a prepare
                // command plus a select command, both kept as separate instances.
                return this.prepareSelectProvisioningPackagesCommand;
            }
        }

        /// <summary>
        /// Prepare Select Home Set Package Command;
        /// </summary>
        public ICommandImplementation PrepareSelectHomeSetPackagesCommand
        {
            get
            {
                return this.prepareSelectHomeSetPackagesCommand;
            }
        }


        /// <summary>
        /// Select Provisioning Package Command;
        /// </summary>
        public ICommandImplementation SelectTELTERAProvisioningPackagesCommand
        {
            get
            {
                return this.selectProvisioningPackagesCommand;
            }
        }

        /// <summary>
        /// Select Home Set Package Command;
        /// </summary>
        public ICommandImplementation SelectTELTERAHomeSetPackagesCommand
        {
            get
            {
                return this.selectHomeSetPackagesCommand;
            }
        }


        /// <summary>
        /// Prepare Select TELTERA Firmware Command.
        /// </summary>
        public ICommandImplementation TELTERAPrepareSelectFirmwareCommand
        {
            get
            {
                return this.prepareSelectFirmwareCommand;
            }
        }

        /// <summary>
        /// Select TELTERA Firmware Command.
        /// </summary>
        public ICommandImplementation SelectTELTERAFirmwareCommand
        {
            get
            {
                return this.selectFirmwareCommand;
            }
        }

        /// <summary>
        /// Overrides the base handler's property with the Denali import instance;
        /// `CommonCommandHandler` overrides it again with a `NullCommand`.
        /// </summary>
        public override ICommandImplementation PrepareImportPackagesCommand
        {
            get
            {
                return this.prepareImportPackagesCommand;
            }
        }

        /// <summary>
        /// TELTERA Prepare Duplicate Packages Command.
        /// </summary>
        public ICommandImplementation TELTERAPrepareDuplicatePackagesCommand
        {
            get
            {
                // This same instance is also returned by `PrepareDuplicateHomeSetCommand`, so both
                // properties share one object.
                return this.telteraPrepareDuplicatePackagesCommand;
            }
        }

        /// <summary>
        /// The home set list duplicates and exports its home sets through the TELTERA commands.
        /// </summary>
        public override ICommandImplementation PrepareDuplicateHomeSetCommand => this.telteraPrepareDuplicatePackagesCommand;

        /// <summary>
        /// Unlike the other getters, this allocates a new `TELTERAPrepareExportHomeSetCommand` on
        /// every read. Two reads therefore never return the same reference.
        /// </summary>
        public override ICommandImplementation PrepareExportHomeSetCommand => new TELTERAPrepareExportHomeSetCommand();

        /// <summary>
        /// TELTERA Prepare Preview HomeSet Command.
        /// </summary>
        public ICommandImplementation TELTERAPreparePreviewHomeSetCommand
        {
            get
            {
                return this.telteraPreparePreviewHomeSetCommand;
            }
        }

        /// <summary>
        /// TELTERA Prepare Edit HomeSet Command.
        /// </summary>
        public ICommandImplementation TELTERAPrepareEditHomeSetCommand
        {
            get
            {
                return this.telteraPrepareEditHomeSetCommand;
            }
        }

        /// <summary>
        /// The password commands come as a Pre/plain pair for adding, for changing the value and
        /// for changing the ID, plus single delete and edit commands. Each getter returns the
        /// instance made in the constructor.
        /// </summary>
        public ICommandImplementation AddTELTERAPasswordCommand
        {
            get
            {
                return this.addTELTERAPasswordCommand;
            }
        }

        public ICommandImplementation PreAddTELTERAPasswordCommand
        {
            get
            {
                return this.preAddTELTERAPasswordCommand;
            }
        }

        public ICommandImplementation DeleteTELTERAPasswordCommand
        {
            get
            {
                return this.deleteTELTERAPasswordCommand;
            }
        }

        public ICommandImplementation EditTELTERAPasswordCommand
        {
            get
            {
                return this.editTELTERAPasswordCommand;
            }
        }

        public ICommandImplementation ChangeTELTERAPasswordValueCommand
        {
            get
            {
                // The field behind this getter has a null initializer at its declaration, but the
                // constructor replaces it before any getter can run.
                return this.changeTELTERAPasswordValueCommand;
            }
        }

        public ICommandImplementation ChangeTELTERAPasswordIDCommand
        {
            get
            {
                return this.changeTELTERAPassswordIDCommand;
            }
        }

        public ICommandImplementation PreChangeTELTERAPasswordValueCommand
        {
            get
            {
                return this.preChangeTELTERAPasswordValueCommand;
            }
        }

        public ICommandImplementation PreChangeTELTERAPasswordIDCommand
        {
            get
            {
                return this.preChangeTELTERAPasswordIDCommand;
            }
        }

        /// <summary>
        /// Prepare TELTERA New HomeSet Command.
        /// </summary>
        public ICommandImplementation PrepareTELTERANewHomeSetCommand
        {
            get
            {
                return this.prepareTELTERANewHomeSetCommand;
            }
        }

        /// <summary>
        /// TELTERA New HomeSet Command.
        /// </summary>
        public ICommandImplementation TELTERANewHomeSetCommand
        {
            get
            {
                return this.telteRaNewHomeSetCommand;
            }
        }

        /// <summary>
        /// TELTERA Delete HomeSet Command.
        /// </summary>
        public ICommandImplementation TELTERADeleteHomeSetCommand
        {
            get
            {
                return this.telteRaDeleteHomeSetCommand;
            }
        }
        /// <summary>
        /// Command for editing .apk application details shortcuts/widgets with custom dialog box
        /// </summary>

        public ICommandImplementation ShowAppDetailInfoCommand
        {
            get
            {
                // Backed by the field of type `ShowAppDetailInformationCommnad`, created in the
                // constructor like the rest.
                return this.showAppDetailInformationCommand;
            }
        }

        public ICommandImplementation TELTERAEditHomeSetColumnCommand
        {
            // These short getters read the fields without `this.`; they still return the
            // constructor-made instances.
            get { return telteRaEditHomeSetColumnCommand; }
        }

        public ICommandImplementation PrepareSelectApkApplicationCommand
        {
            get { return prepareSelectApkApplicationCommand; }
        }

        public ICommandImplementation SelectApkApplicationCommand
        {
            get { return selectApkApplicationCommand; }
        }

        /// <summary>
        /// Save has only a prepare command here, while save-as has both a prepare and an execute
        /// command.
        /// </summary>
        public ICommandImplementation TELTERAPrepareSaveHomeSetCommand
        {
            get { return telteraPrepareSaveHomeSetCommand; }
        }

        public ICommandImplementation TELTERAPrepareSaveAsHomeSetCommand
        {
            get { return telteraPrepareSaveAsHomeSetCommand; }
        }
        public ICommandImplementation TELTERASaveAsHomeSetCommand
        {
            get { return telteraSaveAsHomeSetCommand; }
        }

        public ICommandImplementation TELTERAPrepareCloseHomeSetCommand
        {
            get { return telteRaPrepareCloseHomeSetCommand; }
        }

        public ICommandImplementation TELTERAPrepareDiscardHomeSetCommand
        {
            get { return telteRaPrepareDiscardHomeSetCommand; }
        }
        /// <summary>
        /// Shortcut and widget deletion each have a single command, with no prepare step exposed.
        /// </summary>
        public ICommandImplementation TELTERADeleteShortcutCommand
        {
            get { return telteraDeleteShortcutCommand; }
        }

        public ICommandImplementation TELTERADeleteWidgetsCommand
        {
            get { return telteraDeleteWidgetsCommand; }
        }   
    }
    #endregion
    /// <summary>
    /// Keeps every Denali command from the base handler except the overridden properties below.
    /// Each of those returns a newly allocated `NullCommand` per read, so two reads never give the
    /// same reference.
    /// </summary>
    public class CommonCommandHandler : TELTERADenaliCommonCommandHandler
    {

        public override ICommandImplementation PrepareScheduleJobCommand
        {
            // Replaces the base class's `prepareScheduleJobCommand` instance for callers using
            // this class.
            get { return new NullCommand(); }
        }

        /// <summary>
        /// The add-configuration, restore and import-templates overrides target properties of
        /// `CommandHandler` itself, not ones introduced by the Denali base.
        /// </summary>
        public override ICommandImplementation AddConfigurationCommand
        {
            get { return new NullCommand(); }
        }

        public override ICommandImplementation PrepareAddConfigurationCommand
        {
            get { return new NullCommand(); }
        }

        public override ICommandImplementation ScheduleJobCommand
        {
            get { return new NullCommand(); }
        }

        public override ICommandImplementation RestoreCommand
        {
            get { return new NullCommand(); }
        }


        /// <summary>
        /// Replaces the Denali `prepareImportPackagesCommand` returned by the base class's
        /// override.
        /// </summary>
        public override ICommandImplementation PrepareImportPackagesCommand
        {
            get { return new NullCommand(); }
        }

        public override ICommandImplementation PrepareImportTemplatesCommand
        {
            get { return new NullCommand(); }
        }

        /// <summary>
        /// Chains to the base constructor, which still builds every Denali command, including the
        /// ones this class's overrides no longer expose.
        /// </summary>
        public CommonCommandHandler()
            : base()
        {
        }
    }



    /// <summary>
    /// Fetches the server's list of unused sets, asks the user for confirmation, and then deletes
    /// them through a batch operation.
    /// </summary>
    class DeleteUnreferencedSetsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // The command is available exactly when `RuntimeInfo.IsConnected` is true, because the
            // execution talks to the server.
            if (RuntimeInfo.IsConnected)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Returns true only when the user confirmed and the batch op was started, and false when
        /// the user declined.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            // The server is queried before the dialog appears, so the list is fetched even if the
            // user then cancels. An empty list still leads to the dialog and, on confirmation, a
            // batch op over zero sets.
            List<Pritatro.CommonCPS.Server.EntityModel.RecordSummary> unReferencedSetList = ServerAccessor.GetInstance(true).ListUnusedSets();
            List<Set> deleteSetList = new List<Set>();
            foreach (Pritatro.CommonCPS.Server.EntityModel.RecordSummary recordItem in unReferencedSetList)
            {
                // Each server `RecordSummary` is turned into a UI `Set`, because the delete batch
                // op works on UI models.
                Set newSet = ConfigEditorUtility.ToUiModel(recordItem);
                deleteSetList.Add(newSet);
            }
            bool confirm = Interaction.ShowConfirmationDialog(Resources.RMC_DeleteUnreferencedSets_Confirmation_Content, Resources.RMC_DeleteUnreferencedSets);
            if (confirm)
            {
                // Every listed set goes into one batch operation, which runs through
                // `ExecuteBatchOp<Set>`.
                DeleteTelePortSetBatchOp batchOp = new DeleteTelePortSetBatchOp(deleteSetList);
                ExecuteBatchOp<Set>(batchOp);
                return true;
            }
            return false;
        }
    }


    /// <summary>
    /// Compares two configurations and returns a `ConfigurationCompareResult`. Top-level set
    /// categories that differ go into `TopSet`, and per-set differences inside categories go into
    /// `TopMultySets`.
    /// </summary>
    class ConfigurationCompareCommand : CommandBase
    {
        /// <summary>
        /// Accepts only a single argument that is an `IList&lt;Configuration&gt;` holding exactly
        /// two non-null entries. Item 0 becomes the left (source) side and item 1 the right
        /// (target) side.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {

            if (paras == null || paras.Length != 1)
            {
                // In debug builds a wrong argument count triggers an assertion; in release builds
                // the method just returns false.
                Debug.Assert(false, "parameter error");
                return false;
            }
            else
            {
                IList<Configuration> configList = paras[0] as IList<Configuration>;
                if (configList == null || configList.Count != 2 || configList[0] == null || configList[1] == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Does no checks of its own and assumes the shape `CanExecute` accepts. A null or non-list
        /// first argument would throw here.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            IList<Configuration> configList = paras[0] as IList<Configuration>;
            Configuration leftConfig = configList[0];
            Configuration rightConfig = configList[1];
            return CompareTopSet(leftConfig, rightConfig);
        }

        /// <summary>
        /// Pairs the categories by `Name` in two passes. Source categories are added first, and
        /// target categories then either fill in the matching entry or create a target-only entry.
        /// For example, source {A,B} and target {B,C} give A (source only), B (both) and C (target
        /// only).
        /// </summary>
        private ConfigurationCompareResult CompareTopSet(Configuration source, Configuration target)
        {
            Dictionary<string, CompareSetCategoryData> setCategoryCompareList = new Dictionary<string, CompareSetCategoryData>();
            foreach (SetCategory sc in source.TopSetCategories)
            {
                SetCategory ssc = sc;
                string name = ssc.Name;
                CompareSetCategoryData compareData = new CompareSetCategoryData();
                compareData.SourceSetCategory = ssc;
                // `Dictionary.Add` throws if two source categories share a name, so names must be
                // unique within the source configuration.
                setCategoryCompareList.Add(name, compareData);
            }
            foreach (SetCategory sc in target.TopSetCategories)
            {
                SetCategory tsc = sc;
                string name = tsc.Name;
                // A repeated name on the target side does not throw; the later target category
                // overwrites `TargetSetCategory` in the existing entry.
                if (!setCategoryCompareList.ContainsKey(name))
                {
                    CompareSetCategoryData compareData = new CompareSetCategoryData();
                    compareData.TargetSetCategory = tsc;
                    setCategoryCompareList.Add(name, compareData);
                }
                else
                {
                    setCategoryCompareList[name].TargetSetCategory = tsc;
                }
            }

            ConfigurationCompareResult resultList = new ConfigurationCompareResult();
            // Only pairs whose `IsMatch()` is false become `TopSet` items. A one-sided pair is
            // recorded with null on its missing side.
            List<CompareSetCategoryData> setCategoryPair = setCategoryCompareList.Select(p => p.Value).Where(p => !p.IsMatch()).ToList();

            foreach (CompareSetCategoryData setCategoryData in setCategoryPair)
            {
                CompareSetCategoryData setCategoryPairData = setCategoryData;
                resultList.TopSet.Add(new TopSetCompareResultItem()
                {
                    Source = new TopSetCompareResult()
                    {
                        TopSetCategory = setCategoryPairData.SourceSetCategory
                    },
                    Target = new TopSetCompareResult()
                    {
                        TopSetCategory = setCategoryPairData.TargetSetCategory
                    }
                });
            }

            // This second pass walks every pair, including those judged matching above, so
            // categories present on both sides are still compared set by set.
            foreach (CompareSetCategoryData setCategoryData in setCategoryCompareList.Values)
            {
                CompareSetCategoryData setCategoryPairData = setCategoryData;
                // A category present on only one side is skipped here when that side is
                // single-instance. In the example, if A is single-instance it appears only in
                // `TopSet`; otherwise each of A's sets is also listed with a null target.
                if ((setCategoryPairData.SourceSetCategory == null && ConfigEditorUtility.IsSetCategorySingleInstance(setCategoryPairData.TargetSetCategory)) ||
                    (setCategoryPairData.TargetSetCategory == null && ConfigEditorUtility.IsSetCategorySingleInstance(setCategoryPairData.SourceSetCategory)))
                {
                    continue;
                }
                List<TopMultySetsCompareResultItem> diffResult;
                bool identical = TopMultySetsIsMatch(setCategoryPairData.SourceSetCategory, setCategoryPairData.TargetSetCategory, out diffResult);
                if (!identical)
                {
                    resultList.TopMultySets.AddRange(diffResult);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Sets the `out` list to the set-level differences and returns true only when there are
        /// none. On the one-sided paths it always returns false, even if the present category has
        /// no sets and the list is empty.
        /// </summary>
        private bool TopMultySetsIsMatch(SetCategory sourceSet, SetCategory targetSet, out List<TopMultySetsCompareResultItem> diffResult)
        {
            diffResult = null;
            // The callers only reach this with at least one side non-null, because every
            // dictionary entry was created from a real category, so `targetSet` is non-null in
            // this branch.
            if (sourceSet == null)
            {
                diffResult = new List<TopMultySetsCompareResultItem>();
                foreach (Set targetChildSet in targetSet.Sets)
                {
                    Set tcs = targetChildSet;
                    diffResult.Add(new TopMultySetsCompareResultItem()
                    {
                        Source = new TopMultySetsCompareResult()
                        {
                            Set = null
                        },
                        Target = new TopMultySetsCompareResult()
                        {
                            Set = tcs
                        }
                    });
                }
                return false;
            }
            if (targetSet == null)
            {
                diffResult = new List<TopMultySetsCompareResultItem>();
                foreach (Set sourceChildSet in sourceSet.Sets)
                {
                    Set scs = sourceChildSet;
                    diffResult.Add(new TopMultySetsCompareResultItem()
                    {
                        Source = new TopMultySetsCompareResult()
                        {
                            Set = scs
                        },
                        Target = new TopMultySetsCompareResult()
                        {
                            Set = null
                        }
                    });
                }
                return false;
            }
            // Sets are paired by `GetSetIdentity`, using the same source-then-target merge as for
            // categories. Two source sets with the same identity (for example two with an empty
            // key value, both giving "") make `Dictionary.Add` throw.
            Dictionary<string, CompareSetData> compareResult = new Dictionary<string, CompareSetData>();
            foreach (Set setItem in sourceSet.Sets)
            {
                Set scs = setItem;
                string name = GetSetIdentity(scs);
                CompareSetData compareData = new CompareSetData();
                compareData.SourceSet = scs;
                compareResult.Add(name, compareData);
            }
            foreach (Set setItem in targetSet.Sets)
            {
                Set tcs = setItem;
                string name = GetSetIdentity(tcs);
                if (!compareResult.ContainsKey(name))
                {
                    CompareSetData compareData = new CompareSetData();
                    compareData.TargetSet = tcs;
                    compareResult.Add(name, compareData);
                }
                else
                {
                    // A repeated identity on the target side replaces the earlier target set in
                    // that entry, so only the last one is compared.
                    compareResult[name].TargetSet = tcs;
                }
            }
            List<CompareSetData> nonMatchPairs = compareResult.Select(p => p.Value).Where(p => !p.IsMatch()).ToList<CompareSetData>();

            // The list is created even when nothing differs, so a true result comes with an empty
            // list rather than null.
            diffResult = new List<TopMultySetsCompareResultItem>();
            foreach (var item in nonMatchPairs)
            {
                diffResult.Add(new TopMultySetsCompareResultItem()
                {
                    Source = new TopMultySetsCompareResult()
                    {
                        Set = item.SourceSet
                    },
                    Target = new TopMultySetsCompareResult()
                    {
                        Set = item.TargetSet
                    }
                });
            }
            if (nonMatchPairs.Count > 0)
                return false;
            return true;

        }

        /// <summary>
        /// Builds the string used to pair sets of one category across the two configurations. It
        /// uses the set type's preload key field names, falling back to its alias field names when
        /// there are no key fields.
        /// </summary>
        private string GetSetIdentity(Set set)
        {
            string identityString = string.Empty;
            List<KeyValuePair<string, bool>> keyFields = PreloadFieldsHandler.GetPreloadKeyFieldName(set.SetType);
            if (keyFields.Count == 0)
            {
                keyFields = PreloadFieldsHandler.GetPreloadAliasFieldName(set.SetType);
            }
            // When there are zero or several key fields, the identity comes from the set's name
            // if embedded set names are shown, otherwise from its UISetType.
            if (keyFields.Count == 1)
            {
                // Only the first entry's `Key` is used; the `bool` half of the pair is not read
                // here.
                var keyFieldData = set.BLRecord.GetField(keyFields[0].Key);
                // A null or empty field value leaves the identity as the empty string, so all such
                // sets in one category share the identity "".
                if (!string.IsNullOrEmpty(keyFieldData.StrValue()))
                {
                    identityString = keyFieldData.StrValue();
                }
            }
            else
            {
                if (RfGuiPathHandler.IsShowingEmbeddedSetName(set.SetType))
                {
                    identityString = set.Name;
                }
                else
                {
                    identityString = set.UISetType;
                }
            }
            return identityString;
        }
    }

    /// <summary>
    /// Checks that one set in a category may have copies added. Execution then either shows the
    /// add-copies dialog or runs `AddOneSetCopiesCommand` directly, with a context built by
    /// `ConfigEditorService`.
    /// </summary>
    class PreAddOneSetCopiesCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                Boolean bh = false;
                // Expects a `SetCategory` first and an `IList<Set>` second; any other shape
                // returns false without reaching the service.
                if (paras == null || paras.Length != 2 || paras[0] == null ||
                    !(paras[0] is SetCategory) || paras[1] == null || !(paras[1] is IList<Set>))
                {
                    return bh;
                }

                SetCategory sc = paras[0] as SetCategory;
                IList<Set> listSets = paras[1] as IList<Set>;
                // Exactly one selected set is required. A list of zero or several sets, or a
                // single null entry, returns false.
                if (listSets.Count != 1)
                {
                    return bh;
                }
                Set curSet = listSets[0];

                if (curSet == null)
                {
                    return bh;
                }
                // Shareable categories skip this test. A non-shareable one is refused when it is
                // in `TelePortMode` or allows only a single instance.
                if (!sc.IsShareable)
                {
                    if (sc.TelePortMode || ConfigEditorUtility.IsSetCategorySingleInstance(sc))
                    {
                        return false;
                    }
                }

                bh = ConfigEditorService.CanPreAddOneSetCopies(sc, curSet);
                return bh;
            }
            catch (System.Exception ex)
            {
                // Any exception during the checks is logged at error level and reported as "cannot
                // execute" instead of propagating.
                Logger.WriteEventEntry(ex, LoggingLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads the arguments without checks, relying on the shape `CanExecute` accepts, and
        /// always returns null.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory sc = paras[0] as SetCategory;
            IList<Set> listSets = paras[1] as IList<Set>;

            Set curSet = listSets[0];
            // The context is built outside the `try`, so exceptions from
            // `PreAddOneSetCopiesContext` propagate unchanged and are not converted below.
            Pritatro.CommonCPS.RadioManagement.UIModels.AddSetCopiesContext addSetCopiesContext =
                                                    ConfigEditorService.PreAddOneSetCopiesContext(sc, curSet);

            try
            {
                // When `PreAddOneSetCopies` returns true, the user finishes the operation in the
                // dialog. Otherwise the copies are added at once by a new
                // `AddOneSetCopiesCommand`, given the context as its only argument.
                if (ConfigEditorService.PreAddOneSetCopies(sc, curSet))
                {
                    InteractionFactory.GetInstance().ShowAddOneSetCopiesDialog(addSetCopiesContext);
                }
                else
                {
                    AddOneSetCopiesCommand cmdAddSetCopies = new AddOneSetCopiesCommand();
                    cmdAddSetCopies.Execute(new object[] { addSetCopiesContext });

                }
            }
            catch (CommonException)
            {
                // A `CommonException` is rethrown as is, so its own error code and message reach
                // the caller.
                throw;
            }	
            catch (System.Exception)
            {
                // Any other exception is replaced by a `CommonException` with
                // `RMC_DuplicateNonUniqueError` and the add-copies title, and the original
                // exception is not passed on.
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.RMC_DuplicateNonUniqueError, Resources.RMC_Title_AddCopies);
            }
            return null;
        }
    }

    /// <summary>
    /// Runs a command's work inside a begin/end action on a business-layer document and rolls the
    /// document back when the work throws. Subclasses say which document to use and how to refresh
    /// after a rollback.
    /// </summary>
    abstract class ConfigEditorCommandBase : CommandBase
    {
        /// <summary>
        /// If `CanExecute` is false this throws a data-out-of-date `CommonException` before any
        /// action begins, so neither `BeginAction` nor `EndAction` runs.
        /// </summary>
        public override object Execute(params object[] paras)
        {
            if (!CanExecute(paras))
            {
                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.RM_Action_DataOutOfDate, Resources.RMC_Local_Data_Outof_Date, null);
            }
            // The order is `BeginAction`, then `ExecuteCmd`. On any exception, including one from
            // `BeginAction`, `RollBackAction` runs and the exception is rethrown; the `finally`
            // then calls `EndAction` after the rollback.
            try
            {
                BeginAction(paras);
                return ExecuteCmd(paras);
            }
            catch
            {
                RollBackAction(paras);
                throw;
            }
            finally
            {
                EndAction(paras);
            }
        }

        /// <summary>
        /// Each of Begin, End and RollBack calls `GetActionBLDocument` again. A subclass must
        /// return the same document for the same arguments, or the calls act on different
        /// documents. A null document makes all three do nothing.
        /// </summary>
        public void BeginAction(params object[] paras)
        {
            IBLDocument doc = GetActionBLDocument(paras);
            if (doc != null)
            {
                doc.BeginAction();
            }
        }

        public void EndAction(params object[] paras)
        {
            IBLDocument doc = GetActionBLDocument(paras);
            if (doc != null)
            {
                doc.EndAction();
            }
        }

        /// <summary>
        /// Virtual, so subclasses can change rollback handling. Here the refresh runs only when a
        /// document was found, and only after that document has rolled back.
        /// </summary>
        public virtual void RollBackAction(params object[] paras)
        {
            IBLDocument doc = GetActionBLDocument(paras);
            if (doc != null)
            {
                doc.RollBackAction();
                this.RefreshAferRollBack(paras);
            }
        }

        /// <summary>
        /// Supplies the document that the action calls act on; may return null to skip action
        /// handling.
        /// </summary>
        public abstract BL.Core.Interface.IBLDocument GetActionBLDocument(params object[] paras);
        /// <summary>
        /// Called only from `RollBackAction`, after the document's `RollBackAction`, to bring
        /// dependent views or state back in line with the restored data.
        /// </summary>
        public abstract void RefreshAferRollBack(params object[] paras);

        private static string runnngActionID = String.Empty;

        /// <summary>
        /// Default body returns null without doing anything; subclasses override it to do their
        /// work inside the action set up by `Execute`.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            //Do nothing
            return null;
        }

    }
}
