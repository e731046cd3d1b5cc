using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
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
    }
}
