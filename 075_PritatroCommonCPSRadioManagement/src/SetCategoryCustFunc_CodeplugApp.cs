/*
 * Three set categories that decide how new sets are offered and created in the configuration
 * editor. The app and voice-announcement categories each follow the same path: PreAddOneSet builds
 * a selection context from the existing records, CanAddOneSet checks it against the record set's
 * capacity, and AddOneSet appends one record per selected item, names the new sets, refreshes and
 * activates the last one. The voice-announcement category also loads package durations from the
 * server during PreAddOneSet, and its duration check depends on that data. The weak-type teleport
 * category instead creates a whole new document whose top set type is picked from translated type
 * names.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using RMCBLL;
    using SharedServices = Pritatro.CommonCPS.RadioManagement.SharedServices;
    using ViewCache;

    /// <summary>
    /// Operations for applications category set
    /// </summary>
    internal class SetCategoryApp : SetCategorNormal
    {
        private string appLabelField = null;
        private string versionField = null;
        private string appNameField = null;
        private string versionCodeField = null;

        List<string> vaDurationDic = new List<string>();
        public SetCategoryApp(IRecSet recSet, string appLabelField, string versionField, string appNameField, string versionCodeField)
            : base(recSet)
        {
            this.appLabelField = appLabelField;
            this.versionField = versionField;
            this.appNameField = appNameField;
            this.versionCodeField = versionCodeField;
        }


        public override AddSetsContext PreAddOneSet()
        {
            // Snapshots each existing record's label, package name and version so the selection
            // view cache knows which apps are already present; the version code is not carried
            // over.
            List<PBBUIApplication> existedAppList = new List<PBBUIApplication>();
            PBBUIApplication existedApp;
            foreach (IRecord record in this.RecSet)
            {
                existedApp = new PBBUIApplication();
                existedApp.PackageLabel = record[appLabelField].StrValue();
                existedApp.PackageName = record[appNameField].StrValue();
                existedApp.Version = record[versionField].StrValue();
               
                existedAppList.Add(existedApp);
            }

            AddAPKAppContext context = new AddAPKAppContext()
            {
                AppCollection = new SelAPKApplicationViewCache(existedAppList),
                SelectedApps = new ObservableCollection<PBBUIApplication>(),
                ExistingApps = existedAppList,
                SetCategory = this
            };

            return context;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            // The context must be the AddAPKAppContext built by PreAddOneSet; the cast throws for
            // any other context type.
            AddAPKAppContext addAppContext = (AddAPKAppContext)context;
            RecSet.Document.SetModifyFlag();
            foreach (PBBUIApplication app in addAppContext.SelectedApps)
            {
                RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.RecSet);
                // Each new record is read back as the last one in the set, which relies on
                // AddOneRecord appending at the end.
                IRecord record = RecSet[RecSet.TotalNum - 1];
                (record[appLabelField] as IStrField).Value = app.PackageLabel;
                (record[versionField] as IStrField).Value = app.Version;
                (record[appNameField] as IStrField).Value = app.PackageName;
                (record[versionCodeField] as IIntegerField).Value = app.VersionCode;
            }

            // InitAddedSetName receives the number of selected apps to name the new sets, and
            // Refresh rebuilds Sets before the last one is made active.
            this.InitAddedSetName(this.RecSet, addAppContext.SelectedApps.Count);

            this.Refresh();
            ActiveSet = Sets.Last();
        }  

        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!base.CanAddOneSet(context))
            {
                return false;
            }

            // A null context asks only about general availability before any selection exists, so
            // the base check alone decides.
            if (context == null)
            {
                return true;
            }
          
            // Outside teleport mode, record sets of a force-load nature type take no additions.
            if (!TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
            {
                return false;
            }

            AddAPKAppContext addAppContext = (AddAPKAppContext)context;

            // The selection must be non-empty and must fit: with 14 records and MaxNum 16, picking
            // 2 gives 16 and passes, while picking 3 gives 17 and fails.
            return addAppContext.SelectedApps != null && addAppContext.SelectedApps.Count != 0 &&
                  addAppContext.SelectedApps.Count + RecSet.TotalNum <= RecSet.MaxNum;
        }

        /// <summary>
        /// This category turns off both adding several sets at once and copying a set.
        /// </summary>
        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }       

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }        
    }

    /// <summary>
    /// Operations for Voice Announcement category set
    /// </summary>
    internal class SetCategoryVA : SetCategorNormal
    {
        private string vaFieldName = null;

        /// <summary>
        /// Maps package name to duration and is filled from the server in PreAddOneSet; until then
        /// it is empty, so IsOutofMaxDuration counts every name as zero.
        /// </summary>
        Dictionary<string, int> vaDurationDic = new Dictionary<string, int>();
        public SetCategoryVA(IRecSet recSet, string vaFieldName)
            : base(recSet)
        {
            this.vaFieldName = vaFieldName;
        }


        public override AddSetsContext PreAddOneSet()
        {
            List<string> expFiles = new List<string>();
            foreach (IRecord record in this.RecSet)
            {
                // Names held by existing records are handed to the selection view cache as the
                // current announcements.
                expFiles.Add(record[vaFieldName].StrValue());
            }

            AddVAContext context = new AddVAContext()
            {
                VACollection = new SelVoiceAnnouncementViewCache(expFiles),
                SelectedVAs = new ObservableCollection<VoiceAnnouncement>()
            };

            // Durations are fetched again on each PreAddOneSet, so they reflect the server at the
            // time this context is built.
            vaDurationDic = GetVAPackageSummary();

            return context;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            AddVAContext addVAContext = (AddVAContext)context;
            RecSet.Document.SetModifyFlag();
            int originalRecSetNum = RecSet.TotalNum;
            
           // All new records are appended in one call and their field values are then set in one
           // batch, rather than adding and writing one record at a time.
           RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(this.RecSet, addVAContext.SelectedVAs.Count);
            
            IList<KeyValuePair<IField, object>> pairs = new List<KeyValuePair<IField, object>>();
            int curSelectedVAIndex = 0;

            // New records are paired with selections by position: with 5 existing records and 3
            // selected, records 5, 6 and 7 get the names of selections 0, 1 and 2.
            for (int curRecSetIndex = originalRecSetNum; curRecSetIndex < RecSet.TotalNum; curRecSetIndex++)
            {
                IRecord record = RecSet[curRecSetIndex];
                pairs.Add(new KeyValuePair<IField, object>(record[vaFieldName], addVAContext.SelectedVAs[curSelectedVAIndex].Name));                
                curSelectedVAIndex++;
            }

            RMCBLLFactory.Get_EditorOperations_SingleInstance().BatchSetFieldsValueInOneOperation(RecSet.Document, pairs);

            this.InitAddedSetName(this.RecSet, addVAContext.SelectedVAs.Count);

            this.Refresh();
            ActiveSet = Sets.Last();
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!base.CanAddOneSet(context))
            {
                return false;
            }

            if (context == null)
            {
                return true;
            }

            if (!TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
            {
                return false;
            }

            AddVAContext addVaContext = (AddVAContext)context;
            // Besides the count limit, the total announcement duration must stay within bounds;
            // IsOutofMaxDuration returns true when it does.
            return addVaContext.SelectedVAs != null && addVaContext.SelectedVAs.Count != 0
                && addVaContext.SelectedVAs.Count + RecSet.TotalNum <= RecSet.MaxNum
                && IsOutofMaxDuration(addVaContext);
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        /// <summary>
        /// check duration is out of max duration when add voice announcement
        /// </summary>
        /// <param name="context"></param>
        /// <returns>if out of max duration,return false</returns>
        private bool IsOutofMaxDuration(AddVAContext context)
        {
            // A missing context or record set passes the check.
            if (context == null || RecSet == null)
            {
                return true;
            }

            // The duration limit applies to only one PAC identifier, and every other identifier
            // passes.
            if (RuntimeInfo.PACIdentifier != PACIdentifier.APX4000)
            {
                return true;
            }

            int totalVaDuration = 0;
            string key;
            foreach (IRecord record in this.RecSet)
            {
                // Existing records are keyed by the VoiceFileName_A21220 field and looked up in
                // the duration map; names missing from the map add nothing.
                key = record.GetField("VoiceFileName_A21220").StrValue();

                if (vaDurationDic.ContainsKey(key))
                {
                    totalVaDuration += vaDurationDic[key];
                }
            }

            if (context.SelectedVAs != null)
            {
                foreach (VoiceAnnouncement vaPkgRow in context.SelectedVAs)
                {
                    if (vaDurationDic.ContainsKey(vaPkgRow.Name))
                    {
                        totalVaDuration += vaDurationDic[vaPkgRow.Name];
                    }
                }
            }

            // The combined duration of existing and selected announcements must not exceed
            // 1000000: for example, 600000 existing plus 500000 selected gives 1100000 and fails.
            if (1000000 < totalVaDuration)
            {
                return false;
            }          

            return true;
        }

        private Dictionary<string, int> GetVAPackageSummary()
        {
            Dictionary<string, int> returnValue = new Dictionary<string, int>();

            // Requests voice-announcement package summaries with 0 and int.MaxValue as the range
            // arguments; a null result leaves the map empty.
            SharedServices.IServerAccessor accessor = SharedServices.ServerAccessor.GetInstance(connect: true);
            IList<Pritatro.CommonCPS.Server.EntityModel.PackageSummary> resultCollection =
                accessor.GetPackageSummaries(
                0,
                int.MaxValue,
                Pritatro.CommonCPS.Server.EntityModel.PackageType.VAPackage);

            if (resultCollection != null)
            {
                foreach (Pritatro.CommonCPS.Server.EntityModel.PackageSummary summary in resultCollection)
                {
                    // The first summary for each package name wins, and summaries that are not the
                    // voice-announcement summary type map to a duration of 0.
                    if (!returnValue.ContainsKey(summary.PackageName))
                    {
                        Pritatro.CommonCPS.Server.EntityModel.ASTROVoiceAnnouncementSummary vaPkg = summary as Pritatro.CommonCPS.Server.EntityModel.ASTROVoiceAnnouncementSummary;
                        returnValue.Add(summary.PackageName, vaPkg?.Duration ?? 0);
                    }
                }
            }

            return returnValue;
        }
    }

    /// <summary>
    /// Set category for teleport top sets whose type is chosen as a set is created.
    /// </summary>
    internal class SetCategoryWeakTypeTeleport : SetCategoryTelePortTop
    {
        public override AddSetsContext PreAddOneSet()
        {
            // The context starts empty, and its type fields are filled only for a weak-type set
            // with more than one possible type; with one type or none they stay unset.
            AddSetWithWeakTypeContext context = new AddSetWithWeakTypeContext();
            bool isWeakTypeSet = RMCBLLFactory.Get_EditorOperations_SingleInstance().IsWeakTypeSetForTopSetInSetMode(Name, ConfigEditorUtility.CurPacType);

            if (isWeakTypeSet)
            {
                KeyValuePair<string, IList<string>> setInfo = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetTypesOfTopSetInSetMode(Name, ConfigEditorUtility.CurPacType);
                if (setInfo.Value != null)
                {
                    if (setInfo.Value.Count > 1)
                    {
                        IList<string> setTypes = new List<string>();
                        IDictionary<string, string> displayNameToKeyMap = new Dictionary<string, string>();
                        string tempString;
                        foreach (string oneKey in setInfo.Value)
                        {
                            tempString = PacResourceFactory.Instance().GetStringByResourceID(oneKey);
                            // A lookup that returns the key unchanged means no display name
                            // exists; this is logged and the raw key is shown instead.
                            if (tempString.Equals(oneKey))
                            {
                                Pritatro.Common.LogUtility.LogManager
                                    .GetLogger("RMC_Logger").Error(
                                        "SetCategoryWeakTypeTeleport:PreAddSetsContext -> Not found displayname for key '{0}'",
                                        oneKey);
                            }
                            setTypes.Add(tempString);
                            // Display names must be distinct, because Dictionary.Add throws on a
                            // repeated one; the map turns the chosen display name back into its
                            // key.
                            displayNameToKeyMap.Add(tempString, oneKey);
                        }
                        context.SetKey = setInfo.Key;
                        context.SetTypes = setTypes;
                        context.DisplayNameToKeyMapList = displayNameToKeyMap;
                    }
                }
            }

            return context;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            // Needs the context from PreAddOneSet with SetKey, the name map and SelectedSetType
            // filled in; the selected display name is mapped back to its key and passed as the
            // single input for the new top record.
            AddSetWithWeakTypeContext newSetContext = context as AddSetWithWeakTypeContext;
            IBLDocument newDoc =
                RMCBLLFactory.Get_EditorOperations_SingleInstance().NewOneTopRecordInSetModeWithInput(Name, ConfigEditorUtility.CurPacType, new List<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>(newSetContext.SetKey, newSetContext.DisplayNameToKeyMapList[newSetContext.SelectedSetType])
                });

            // The new document is marked modified and then turned into a teleport set model.
            newDoc.SetModifyFlag();
            Set set = ConfigModelBuilder.BuildTelePortSet(newDoc);

            IRecord topRecord = ConfigEditorUtility.GetTelePortTopRecord(newDoc);
            // Naming runs on the top record's record set, and the set then takes the name written
            // into the first record's SetName field.
            InitAddedSetName(topRecord.RecSet, 1);
            set.Name = topRecord.RecSet[0][ConfigEditorConst.SetName].StrValue();
            ActiveSet = set;
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
    }
}
