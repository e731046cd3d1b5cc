using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The configuration editor's service: a node's document gives its save data through RMCBLL,
    /// the server stores the changed records and returns their summaries, whose time stamps and
    /// names go back into the document, which is then clean.
    /// </summary>
    internal class ConfigEditorService : IConfigEditorService
    {
        public BLEditSaveDataArg GenerateSaveData(ITreeNode uiTreeNode)
        {
            return GenerateSaveData(uiTreeNode, true);
        }

        public BLEditSaveDataArg GenerateSaveData(ITreeNode uiTreeNode, bool isSubmitToServer)
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetSaveDataFromDoc(ConfigEditorUtility.CurPacType, GetDocument(uiTreeNode), isSubmitToServer);
        }

        public bool CanSaveConfiguration(Configuration configuration)
        {
            return configuration != null && configuration.BLDocument != null && configuration.BLDocument.IsDocumentDirty();
        }

        public bool CanSaveSetTeleport(Set set)
        {
            IBLDocument document = set != null && set.BLRecord != null ? set.BLRecord.Document : null;
            return document != null && document.IsDocumentDirty();
        }

        public bool SaveChange(ITreeNode uiTreeNode)
        {
            IBLDocument document = GetDocument(uiTreeNode);
            BLEditSaveDataArg saveData = GenerateSaveData(uiTreeNode);
            IList<RecordSummary> summaries = ServerAccessor.GetInstance().ModifyDBRecords(saveData);
            if (summaries == null)
            {
                return false;
            }
            RMCBLLFactory.Get_EditorOperations_SingleInstance().UpdateTimeStampAndSetName(document, summaries, saveData);
            return true;
        }

        /// <summary>
        /// Saves the configuration's document changes on the server, on the configuration itself
        /// (no name given) or on a new configuration of the name; the records' time stamps and
        /// names go back into the document.
        /// </summary>
        public Server.EntityModel.GenericModel.ConfigurationArgs.SaveResultForPerConfiguration SaveForPerConfiguration(Configuration configuration, string newConfigurationName)
        {
            BLEditSaveDataArg saveData = GenerateSaveData(configuration);
            var result = ServerAccessor.GetInstance().SaveForPerConfiguration(new Server.EntityModel.GenericModel.ConfigurationArgs.SaveDataForPerConfiguration
            {
                ConfigurationUuid = configuration.ID,
                Timestamp = configuration.ToEntity().Timestamp,
                NewConfigurationName = newConfigurationName,
                SaveData = saveData
            });
            RMCBLLFactory.Get_EditorOperations_SingleInstance().UpdateTimeStampAndSetName(configuration.BLDocument, result.Summaries, saveData);
            return result;
        }

        public Configuration CreateDefaultConfigurationStructure(ProductFamily productFamily)
        {
            return BuildNewConfiguration(RMCBLLFactory.Get_EditorOperations_SingleInstance().CreateDefaultConfigurationStructure(productFamily, null));
        }

        public ObservableCollection<Configuration> GetConfigurations(Configuration filterOutConfig = null)
        {
            return new ConfigurationViewCache(filterOutConfig);
        }

        public Configuration CreateDefaultConfiguration(ProductFamily productFamily)
        {
            return BuildNewConfiguration(RMCBLLFactory.Get_EditorOperations_SingleInstance().CreateDefaultConfiguration(productFamily, null));
        }

        /// <summary>
        /// The editor's model of a new document: a configuration the server does not hold yet.
        /// </summary>
        private static Configuration BuildNewConfiguration(IBLDocument document)
        {
            Configuration configuration = new Configuration(new Server.EntityModel.Configuration());
            ConfigModelBuilder.BuildConfigurationFromStructure(configuration, Guid.Empty, document);
            return configuration;
        }

        public void SaveConfig(Configuration configuration)
        {
            SaveChange(configuration);
        }

        public void ClearSaveData(ITreeNode uiTreeNode)
        {
            GetDocument(uiTreeNode).SetDocumentClean();
        }

        public void UndoLastModify(ITreeNode uiTreeNode)
        {
            GetDocument(uiTreeNode).Undo();
        }

        public bool CanAddOneSet(SetCategory setCategory, AddSetsContext context = null)
        {
            SetCategoryOpBase category = setCategory as SetCategoryOpBase;
            return category != null && category.CanAddOneSet(context);
        }

        public void AddOneSet(SetCategory setCategory, AddSetsContext context)
        {
            OpBase(setCategory).AddOneSet(context);
        }

        public bool CanPreAddMultipleSets(SetCategory setCategory)
        {
            return OpBase(setCategory).CanPreAddMultipleSets();
        }

        public AddSetsContext PreAddMultipleSets(SetCategory setCategory)
        {
            return OpBase(setCategory).PreAddMultipleSets();
        }

        public bool CanAddMultipleSets(SetCategory setCategory, AddMultipleSetsContext context)
        {
            return OpBase(setCategory).CanAddMultipleSets(context);
        }

        public int AddMultipleSets(SetCategory setCategory, AddMultipleSetsContext context)
        {
            return OpBase(setCategory).AddMultipleSets(context);
        }

        public bool CanRemoveSet(SetCategory setCategory, IList<Set> setList)
        {
            return OpBase(setCategory).CanRemoveSet(setList);
        }

        public void RemoveSet(SetCategory setCategory, IList<Set> setList)
        {
            OpBase(setCategory).RemoveSet(setList);
        }

        public bool CanPreAddOneSetCopies(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).CanPreAddOneSetCopies(set);
        }

        public AddSetCopiesContext PreAddOneSetCopiesContext(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).PreAddOneSetCopiesContext(set);
        }

        public bool PreAddOneSetCopies(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).PreAddOneSetCopies(set);
        }

        public bool CanAddOneSetCopies(SetCategory setCategory, AddSetCopiesContext context)
        {
            return OpBase(setCategory).CanAddOneSetCopies(context);
        }

        public int AddOneSetCopies(SetCategory setCategory, AddSetCopiesContext context)
        {
            return OpBase(setCategory).AddOneSetCopies(context);
        }

        public bool IsAutoSaveAfterAddedOneSetCopies(SetCategory setCategory)
        {
            return OpBase(setCategory).IsAutoSaveAfterAddedOneSetCopies();
        }

        public AddSetsContext PreAddOneSet(SetCategory setCategory)
        {
            return OpBase(setCategory).PreAddOneSet();
        }

        public bool CanMoveSet(SetCategory setCategory, Set set, int offSet)
        {
            return OpBase(setCategory).CanMoveSet(set, offSet);
        }

        public void MoveSet(SetCategory setCategory, Set set, int offSet)
        {
            OpBase(setCategory).MoveSet(set, offSet);
        }

        public bool CanPreCopyAndAssginSet(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).CanPreCopyAndAssginSet(set);
        }

        public CopyAndAssignSetContext PreCopyAndAssginSetContext(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).PreCopyAndAssginSetContext(set);
        }

        public bool PreCopyAndAssginSet(SetCategory setCategory, Set set)
        {
            return OpBase(setCategory).PreCopyAndAssginSet(set);
        }

        public bool CanCopyAndAssginSet(SetCategory setCategory, CopyAndAssignSetContext context)
        {
            return OpBase(setCategory).CanCopyAndAssginSet(context);
        }

        public bool CopyAngAssginSet(SetCategory setCategory, CopyAndAssignSetContext context)
        {
            return OpBase(setCategory).CopyAndAssginSet(context);
        }

        public bool PreCanCopySetFrom(SetCategory setCategory)
        {
            return OpBase(setCategory).PreCanCopySetFrom();
        }

        /// <summary>
        /// Stored sets can be assigned to the category when its record set takes a set of the
        /// server's pool (in a full single-instance category, in place of its one set).
        /// </summary>
        public bool PreCanAssignSet(SetCategory setCategory)
        {
            return setCategory.RecSet != null
                && ConfigEditorUtility.CanAssignCopySetFromServerPool(setCategory.RecSet, null, SingleInstanceUUID(setCategory));
        }

        public bool CanAssignSets(SetCategory setCategory, IList<Set> sets)
        {
            return setCategory.RecSet != null
                && ConfigEditorUtility.CanAssignCopySetFromServerPool(setCategory.RecSet, sets, SingleInstanceUUID(setCategory));
        }

        private static string SingleInstanceUUID(SetCategory setCategory)
        {
            return ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory)
                ? setCategory.RecSet[0].UUID : string.Empty;
        }

        /// <summary>
        /// The stored sets of the category's type that it does not hold yet, loaded page by page.
        /// </summary>
        public ObservableCollectionFast<Set> GetAssignSets(SetCategory setCategory)
        {
            return new AssignSetsViewCache(null, setCategory);
        }

        /// <summary>
        /// A stored set that the editor lets edit can be deleted.
        /// </summary>
        public bool CanDelete(Set set)
        {
            return set != null && set.ID.HasValue && set.IsEditable;
        }

        public bool CanDelete(Configuration configuration)
        {
            return configuration != null && configuration.ID.HasValue;
        }

        /// <summary>
        /// Only a configuration the server holds is opened in the editor.
        /// </summary>
        public bool CanEdit(Configuration configuration)
        {
            return configuration != null && configuration.ID.HasValue;
        }

        public ObservableCollection<Configuration> GetParentConfigurations(Guid topSetId)
        {
            return new ParentConfigurationViewCache(topSetId);
        }

        /// <summary>
        /// The stored sets that refer to the set, each with its fields built when first read.
        /// </summary>
        public ObservableCollection<Set> GetSetsReferingThisSet(Set set)
        {
            return ToSets(ServerAccessor.GetInstance().GetReferingSetSummaries(set.ID.Value, Server.CommonDBConstants.RelationType.Child));
        }

        /// <summary>
        /// The stored query's condition tree, null when the server holds no such query.
        /// </summary>
        public QueryCondition GetQueryCondition(Guid? queryId)
        {
            QuerySummary summary;
            QueryNode node = ServerAccessor.GetInstance().GetQueryNode(queryId, out summary);
            return node == null || summary == null ? null : node.ToUiModel(summary.QueryType);
        }

        /// <summary>
        /// Adds the ".dbn" extension of configuration archives unless the name has it already.
        /// </summary>
        public string AddFileSuffixForExportConfiguration(string fileName)
        {
            return fileName.EndsWith(".dbn", StringComparison.OrdinalIgnoreCase) ? fileName : fileName.TrimEnd('.') + ".dbn";
        }

        public IBLDocument OpenConfiguration(Server.EntityModel.Configuration configuration)
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfiguration(configuration);
        }

        public Server.EntityModel.Configuration ConvertDocument(IBLDocument document, Server.EntityModel.GenericModel.ConfigurationArgs.ConfigurationOriginalRadioInformation originalInfo)
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().ConvertDocument(document, originalInfo);
        }

        public SelectSetContext GetSelectSetContext(ListField refField)
        {
            return new SelectSetContext { RefField = refField };
        }

        /// <summary>
        /// The set picked is a parent set: the choice goes on among the sets under it.
        /// </summary>
        public void RefreshSelectSetContext(SelectSetContext context)
        {
            context.IsFurtherSelectionNeeded = false;
            context.SelectedSet = null;
        }

        /// <summary>
        /// The query condition's reference field chooses the set, under the parent set given.
        /// </summary>
        public SelectSetContext GetSelectSetContextForDatamining(SelectSetContext context, FieldBase fieldBinding, Guid? parentId, IList<Guid> invalidSets)
        {
            context.RefField = fieldBinding as ListField;
            context.SelectedSet = null;
            context.IsFurtherSelectionNeeded = false;
            return context;
        }

        /// <summary>
        /// Refuses (with a CommonException) a set whose minimum options would cause a feature
        /// mismatch on the radio the field's configuration was loaded for.
        /// </summary>
        public void CheckOptionImpact(ListField refField, IList<OptionsCollection> newOptions)
        {
            Configuration config = ConfigEditorUtility.GetConfiguration(refField);
            if (config != null && config.Radio != null)
            {
                RadioInfoHandler.CheckOptionImpact(ModelConverter.ToUiModel(config.Radio), config, newOptions);
            }
        }

        public void SetRefFieldValue(ListField refField, Set set)
        {
            ((RefFieldBase)refField).SelectedBrowseSet(set);
        }

        /// <summary>
        /// Gives the field the default value (its constraint's default when none is given); true
        /// when the field then holds it.
        /// </summary>
        public bool ResetFieldByDefaultValue(IField field, object defaultValue)
        {
            if (defaultValue == null)
            {
                field.Reset(true);
                return true;
            }

            field.SetFieldValue(defaultValue);
            return string.Equals(Convert.ToString(field.GetFieldValue(), CultureInfo.InvariantCulture), Convert.ToString(defaultValue, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A configuration's name (not empty) or comment edited in its grid: the field values and
        /// the summary the server saves them on.
        /// </summary>
        public bool ValidateWhenEditConfigurationColumn(Configuration configuration, string newValue, string fieldName,
            out IList<KeyValuePair<ConfigurationFieldType, object>> fieldValues, out ConfigurationViewSummary summary, out string error)
        {
            fieldValues = null;
            summary = null;
            error = null;
            string value = (newValue ?? string.Empty).Trim();
            ConfigurationFieldType fieldType;
            if (fieldName == "Name")
            {
                if (value.Length == 0)
                {
                    error = Resources.RMC_RFValueShouldNotBeNull;
                    return false;
                }
                fieldType = ConfigurationFieldType.Name;
            }
            else if (fieldName == "Comments" || fieldName == "Comment")
            {
                fieldType = ConfigurationFieldType.Comment;
            }
            else
            {
                return false;
            }

            Server.EntityModel.Configuration entity = configuration.ToEntity();
            fieldValues = new List<KeyValuePair<ConfigurationFieldType, object>> { new KeyValuePair<ConfigurationFieldType, object>(fieldType, value) };
            summary = new ConfigurationViewSummary
            {
                Uuid = entity.Uuid,
                Timestamp = entity.Timestamp,
                Name = entity.Name,
                Comment = entity.Comment,
                CreatedDate = entity.CreatedDate,
                ModifiedDate = configuration.LastModifiedDate,
                DBNodeUuid = entity.DBNodeUuid,
                RadioCount = entity.RadioCount,
                ProductLine = (int)entity.ProductFamily,
                OrginalCPVersion = entity.OrginalCPVersion
            };
            return true;
        }

        /// <summary>
        /// A set's name (not empty) or comments edited in its grid: the field values and the set
        /// they are saved on.
        /// </summary>
        public bool ValidateWhenEditSetColumn(Set set, string newValue, string fieldName,
            out IList<KeyValuePair<SetFieldType, object>> fieldValues, out SetSummary summary, out string error)
        {
            fieldValues = null;
            summary = null;
            error = null;
            string value = (newValue ?? string.Empty).Trim();
            SetFieldType fieldType;
            if (fieldName == "SetName" || fieldName == "Name")
            {
                if (value.Length == 0)
                {
                    error = Resources.RMC_RFValueShouldNotBeNull;
                    return false;
                }
                fieldType = SetFieldType.SetName;
            }
            else if (fieldName == "Comments")
            {
                fieldType = SetFieldType.Comments;
            }
            else
            {
                return false;
            }

            fieldValues = new List<KeyValuePair<SetFieldType, object>> { new KeyValuePair<SetFieldType, object>(fieldType, value) };
            summary = new SetSummary { UUID = set.ID.HasValue ? set.ID.Value.ToString() : null, Name = fieldType == SetFieldType.SetName ? value : set.Name };
            return true;
        }

        /// <summary>
        /// The category as the one that does the set operations; every category of the editor's
        /// tree is one.
        /// </summary>
        private static SetCategoryOpBase OpBase(SetCategory setCategory)
        {
            return (SetCategoryOpBase)setCategory;
        }

        public IList<string> GetRefSetAviTypeList(IRecSet recSet, string refFieldName)
        {
            return recSet.GetConstAvaiRefSetTypeLstOfRefField(refFieldName);
        }

        public void UpdateTimeStamp(Set set, IList<RecordSummary> summaries, BLEditSaveDataArg saveData)
        {
            RMCBLLFactory.Get_EditorOperations_SingleInstance().UpdateTimeStampAndSetName(set.BLRecord.Document, summaries, saveData);
        }

        /// <summary>
        /// The set stored under the UUID, opened on its own (with the sets it depends on) and
        /// built with its fields.
        /// </summary>
        public Set LoadTeleportSet(string setUuid)
        {
            DBNode dbNode = ConfigEditorUtility.LoadSetDbNode(new Guid(setUuid));
            IBLDocument document = RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfigurationSet(dbNode, ConfigEditorUtility.CurPacType);
            ConfigEditorUtility.LoadDependentSet(document, dbNode);
            return ConfigModelBuilder.BuildTelePortSet(document);
        }

        /// <summary>
        /// The set stored under the UUID, from its summary; its fields are built when first read.
        /// </summary>
        public Set LoadTeleportSetWithoutFieldsBuilding(string setUuid)
        {
            Set set = ServerAccessor.GetInstance().GetSetSummary(new Guid(setUuid)).ToUiModel();
            ConfigModelBuilder.InitTelePortSetBuilder(set);
            return set;
        }

        public RecordSummary GetSetSummary(string setType, string setName)
        {
            return ServerAccessor.GetInstance().GetSetSummary(setType, setName);
        }

        public RecordSummary GetSetSummary(Guid setUuid)
        {
            return ServerAccessor.GetInstance().GetSetSummary(setUuid);
        }

        /// <summary>
        /// The stored sets of the types given (under the parent set given), each with its fields
        /// and preload fields built when first read.
        /// </summary>
        public ObservableCollection<Set> GetSetSummaries(List<string> setTypes)
        {
            return ToSets(ServerAccessor.GetInstance().GetSetSummaries(null, setTypes, 0, int.MaxValue));
        }

        public ObservableCollection<Set> GetSetSummaries(Guid parentSetUuid, List<string> setTypes)
        {
            return ToSets(ServerAccessor.GetInstance().GetSetSummaries(parentSetUuid, setTypes, 0, int.MaxValue));
        }

        /// <summary>
        /// The stored sets of the category's type under the configuration, which the copy-from
        /// dialog offers.
        /// </summary>
        public Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.ObservableCollectionFast<Set> GetCopyFromSets(UIModels.Configuration configuration, SetCategory setCategory)
        {
            return new Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.ObservableCollectionFast<Set>(
                GetSetSummaries(configuration.ID.Value, new List<string> { setCategory.Name }));
        }

        private static ObservableCollection<Set> ToSets(IList<RecordSummary> summaries)
        {
            return new ObservableCollection<Set>(summaries.Select(summary =>
            {
                Set set = summary.ToUiModel();
                ConfigModelBuilder.InitTelePortSetBuilder(set);
                ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(set, set.ID.Value, set.SetType);
                return set;
            }));
        }

        /// <summary>
        /// Assigns the stored sets to the category's configuration: their records are loaded into
        /// its record set, replacing the one set of a full single-instance category. Gives the
        /// category's sets that are now assigned, none when the record set can't take them.
        /// </summary>
        public IList<Set> AssignSets(SetCategory setCategory, IList<Set> sets)
        {
            string delUUID = ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory)
                ? setCategory.RecSet[0].UUID : null;
            DBNode dbNode = ConfigEditorUtility.LoadSetsDbNode(sets.Select(set => set.ID.Value).ToList());
            if (!ConfigEditorUtility.AssigneSet(setCategory.RecSet, sets, dbNode, delUUID))
            {
                return new List<Set>();
            }

            setCategory.Refresh(true);
            return setCategory.Sets.Where(set => sets.Any(assigned => assigned.ID == set.ID)).ToList();
        }

        /// <summary>
        /// The top set that a save created beside the set saved: the saved record of its type
        /// under another UUID, its fields built when first read; null when the save made none.
        /// </summary>
        public Set GetNewlyCreatedTopSet(IList<RecordSummary> summaries, Set set)
        {
            RecordSummary created = summaries.FirstOrDefault(summary => summary.RecordType == set.SetType
                && (!set.ID.HasValue || summary.UUID != set.ID.Value.ToString()));
            if (created == null)
            {
                return null;
            }

            Set newSet = created.ToUiModel();
            ConfigModelBuilder.InitTelePortSetBuilder(newSet);
            return newSet;
        }

        /// <summary>
        /// A save needs confirming when a top set it changes is assigned to configurations other
        /// than the one edited; the context lists them.
        /// </summary>
        public bool NeedShowSaveSetConfirmDialog(ITreeNode uiTreeNode, BLEditSaveDataArg saveData, out SaveSetConfirmationContext context)
        {
            context = null;
            Configuration edited = ConfigEditorUtility.GetConfiguration(uiTreeNode);
            Guid? editedID = edited == null ? null : edited.ID;
            List<Configuration> impacted = new List<Configuration>();
            foreach (string topSetUuid in saveData.AllChangesImpactedTopSetUuids.Distinct())
            {
                Guid uuid = new Guid(topSetUuid);
                int count = ServerAccessor.GetInstance().GetConfigurationsSetAssignedToCount(uuid);
                foreach (ConfigurationViewSummary summary in ServerAccessor.GetInstance().ListConfigurationsSetAssignedTo(uuid, 0, count))
                {
                    if (summary.Uuid != editedID && impacted.All(config => config.ID != summary.Uuid))
                    {
                        impacted.Add(ModelConverter.ToUiModel(summary));
                    }
                }
            }

            if (impacted.Count == 0)
            {
                return false;
            }

            context = new SaveSetConfirmationContext
            {
                CanProceedAnyway = true,
                ImpactedConfigurations = System.Windows.Data.CollectionViewSource.GetDefaultView(impacted)
            };
            return true;
        }

        public bool CanCopySetFrom(SetCategory setCategory, IList<Set> sets)
        {
            SetCategoryOpBase category = setCategory as SetCategoryOpBase;
            return category != null && category.CanCopySetFrom(sets);
        }

        /// <summary>
        /// In teleport mode an embedded set is edited in a category of the top set type that
        /// holds it.
        /// </summary>
        public SetCategory GetParentSetCategoryByEmbeddedSetInTeleport(string embeddedSetType)
        {
            return ConfigUIModelFactoryProxy.Instance.CreateTelePortTopSetCategory(ConfigEditorUtility.GetTopSetTypeName(embeddedSetType));
        }

        public Set BuildRadioInfoSet(Radio radio)
        {
            return RadioInfoSetBuilder.Instance().BuildRadioInfoSet(radio, radio.WorkingCodeplug);
        }

        /// <summary>
        /// The top set types of the configuration's product family that configurations share.
        /// </summary>
        public List<string> GetShareableSets(Configuration configuration)
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetShareableTopSet(configuration.ProductFamily);
        }

        /// <summary>
        /// Writes the configuration to an archive file, which ReadAchivedFile reads back.
        /// </summary>
        public void WriteAchivedFile(string filePath, Server.EntityModel.Configuration configuration)
        {
            using (FileStream stream = File.Create(filePath))
            {
                ArchiveSerializer.WriteObject(stream, configuration);
            }
        }

        /// <summary>
        /// The configuration of an archive file that WriteAchivedFile wrote; a file that is not
        /// such an archive is a Configuration_ImportConfigurationFileError.
        /// </summary>
        public Server.EntityModel.Configuration ReadAchivedFile(string filePath)
        {
            using (FileStream stream = File.OpenRead(filePath))
            {
                try
                {
                    return (Server.EntityModel.Configuration)ArchiveSerializer.ReadObject(stream);
                }
                catch (Exception ex) when (ex is SerializationException || ex is XmlException || ex is InvalidCastException)
                {
                    throw new CommonException(CommonErrorCode.Configuration_ImportConfigurationFileError, ex.Message);
                }
            }
        }

        private static DataContractSerializer ArchiveSerializer
        {
            get { return new DataContractSerializer(typeof(Server.EntityModel.Configuration), new[] { typeof(APXConfiguration), typeof(Record), typeof(RefSet), typeof(DBField), typeof(DBRefField) }); }
        }

        /// <summary>
        /// The document a configuration, set category, set or field of the editor shows.
        /// </summary>
        private static IBLDocument GetDocument(ITreeNode uiTreeNode)
        {
            if (uiTreeNode is Configuration)
            {
                return ((Configuration)uiTreeNode).BLDocument;
            }
            if (uiTreeNode is SetCategory)
            {
                return ((SetCategory)uiTreeNode).BLDocument;
            }
            if (uiTreeNode is Set)
            {
                return ((Set)uiTreeNode).BLRecord.Document;
            }
            return ((FieldBase)uiTreeNode).Node.Document;
        }

        public XmlDocument BuildConfigReportDocument(KeyValuePair<Radio, Configuration> radioDetails)
        {
            return ConfigReportsBuilder.BuildReportDocument(radioDetails);
        }

        public KeyValuePair<Radio, Configuration> LoadConfigurationWithDefaultSetByRadioId(string radioId)
        {
            IServerAccessor serverAccessor = ServerAccessor.GetInstance(true);
            Radio radio = serverAccessor.GetRadio(new Guid(radioId), true);
            Server.EntityModel.Configuration entity = serverAccessor.LoadConfiguration(radio.WorkingCodeplug.ConfigurationUuid.Value.ToString());
            Configuration configuration = new Configuration(entity);
            ConfigModelBuilder.BuildConfigurationFromStructure(configuration, entity.Uuid, RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfiguration(entity), radio);
            return new KeyValuePair<Radio, Configuration>(radio, configuration);
        }

        public Configuration LoadConfigurationByRadioID(string radioId)
        {
            return LoadConfigurationWithDefaultSetByRadioId(radioId).Value;
        }

        public Configuration LoadConfigurationByID(string configurationId)
        {
            Server.EntityModel.Configuration entity = ServerAccessor.GetInstance(true).LoadConfiguration(configurationId);
            Configuration configuration = new Configuration(entity);
            ConfigModelBuilder.BuildConfigurationFromStructure(configuration, entity.Uuid, RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfiguration(entity));
            return configuration;
        }

        public int GetConfigurationRadioCount(string configurationId)
        {
            return ServerAccessor.GetInstance(true).GetRadiosCountUsingConfig(new Guid(configurationId));
        }
    }
}
