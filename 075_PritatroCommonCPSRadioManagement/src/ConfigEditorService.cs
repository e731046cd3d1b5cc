using System.Collections.Generic;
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
