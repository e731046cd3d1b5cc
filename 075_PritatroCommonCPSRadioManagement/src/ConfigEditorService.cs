using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BL.Core.Interface;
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
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetSaveDataFromDoc(ConfigEditorUtility.CurPacType, GetDocument(uiTreeNode), true);
        }

        public void SaveChange(ITreeNode uiTreeNode)
        {
            IBLDocument document = GetDocument(uiTreeNode);
            BLEditSaveDataArg saveData = GenerateSaveData(uiTreeNode);
            IList<RecordSummary> summaries = ServerAccessor.GetInstance().ModifyDBRecords(saveData);
            RMCBLLFactory.Get_EditorOperations_SingleInstance().UpdateTimeStampAndSetName(document, summaries, saveData);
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
    }
}
