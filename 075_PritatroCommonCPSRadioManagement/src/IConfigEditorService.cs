using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The configuration editor's operations on the document a tree node (configuration, set
    /// category, set or field) belongs to: its save data, the save to the server, and the
    /// category and reference rules the editor asks about.
    /// </summary>
    public interface IConfigEditorService
    {
        BLEditSaveDataArg GenerateSaveData(ITreeNode uiTreeNode);

        /// <summary>
        /// The node's save data, marked for submission to the server or not.
        /// </summary>
        BLEditSaveDataArg GenerateSaveData(ITreeNode uiTreeNode, bool isSubmitToServer);

        /// <summary>
        /// Whether the configuration's document holds changes to save.
        /// </summary>
        bool CanSaveConfiguration(UIModels.Configuration configuration);

        /// <summary>
        /// Whether the set opened on its own (teleport) holds changes to save.
        /// </summary>
        bool CanSaveSetTeleport(Set set);

        bool SaveChange(ITreeNode uiTreeNode);

        void ClearSaveData(ITreeNode uiTreeNode);

        void UndoLastModify(ITreeNode uiTreeNode);

        bool CanAddOneSet(SetCategory setCategory, AddSetsContext context = null);

        IList<string> GetRefSetAviTypeList(IRecSet recSet, string refFieldName);

        void UpdateTimeStamp(Set set, IList<RecordSummary> summaries, BLEditSaveDataArg saveData);

        Set LoadTeleportSet(string setUuid);

        Set LoadTeleportSetWithoutFieldsBuilding(string setUuid);

        RecordSummary GetSetSummary(string setType, string setName);

        RecordSummary GetSetSummary(Guid setUuid);

        ObservableCollection<Set> GetSetSummaries(List<string> setTypes);

        ObservableCollection<Set> GetSetSummaries(Guid parentSetUuid, List<string> setTypes);

        Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.ObservableCollectionFast<Set> GetCopyFromSets(UIModels.Configuration configuration, SetCategory setCategory);
    
        IList<Set> AssignSets(SetCategory setCategory, IList<Set> sets);

        Set GetNewlyCreatedTopSet(IList<RecordSummary> summaries, Set set);

        bool NeedShowSaveSetConfirmDialog(ITreeNode uiTreeNode, BLEditSaveDataArg saveData, out SaveSetConfirmationContext context);

        bool CanCopySetFrom(SetCategory setCategory, IList<Set> sets);

        SetCategory GetParentSetCategoryByEmbeddedSetInTeleport(string embeddedSetType);

        Set BuildRadioInfoSet(Radio radio);

        List<string> GetShareableSets(UIModels.Configuration configuration);

        void WriteAchivedFile(string filePath, Server.EntityModel.Configuration configuration);

        Server.EntityModel.Configuration ReadAchivedFile(string filePath);

        /// <summary>
        /// The server's configurations, as a view cache that loads them page by page, less the
        /// given one.
        /// </summary>
        ObservableCollection<UIModels.Configuration> GetConfigurations(UIModels.Configuration filterOutConfig = null);

        /// <summary>
        /// A radio (by its ID) with the editor's model of its working configuration, which the
        /// caller disposes.
        /// </summary>
        KeyValuePair<Radio, UIModels.Configuration> LoadConfigurationWithDefaultSetByRadioId(string radioId);

        /// <summary>
        /// The editor's model of a radio's working configuration, by the radio's ID.
        /// </summary>
        UIModels.Configuration LoadConfigurationByRadioID(string radioId);

        /// <summary>
        /// The editor's model of a configuration, by its ID.
        /// </summary>
        UIModels.Configuration LoadConfigurationByID(string configurationId);

        /// <summary>
        /// The number of radios that use the configuration.
        /// </summary>
        int GetConfigurationRadioCount(string configurationId);

        /// <summary>
        /// A new configuration of the family with the default structure of its sets.
        /// </summary>
        UIModels.Configuration CreateDefaultConfigurationStructure(ProductFamily productFamily);

        /// <summary>
        /// A new configuration of the family with its default sets and records.
        /// </summary>
        UIModels.Configuration CreateDefaultConfiguration(ProductFamily productFamily);

        /// <summary>
        /// Stores the configuration's document on the server.
        /// </summary>
        void SaveConfig(UIModels.Configuration configuration);
        /// <summary>
        /// The report document (XML) of a radio and its configuration, which the radio reports'
        /// style sheets turn into HTML.
        /// </summary>
        System.Xml.XmlDocument BuildConfigReportDocument(KeyValuePair<Radio, UIModels.Configuration> radioDetails);

        // The set operations of the editor's commands, done by the set category they act on.
        void AddOneSet(SetCategory setCategory, AddSetsContext context);
        bool CanPreAddMultipleSets(SetCategory setCategory);
        AddSetsContext PreAddMultipleSets(SetCategory setCategory);
        bool CanAddMultipleSets(SetCategory setCategory, AddMultipleSetsContext context);
        int AddMultipleSets(SetCategory setCategory, AddMultipleSetsContext context);
        bool CanRemoveSet(SetCategory setCategory, IList<Set> setList);
        void RemoveSet(SetCategory setCategory, IList<Set> setList);
        bool CanPreAddOneSetCopies(SetCategory setCategory, Set set);
        AddSetCopiesContext PreAddOneSetCopiesContext(SetCategory setCategory, Set set);
        bool PreAddOneSetCopies(SetCategory setCategory, Set set);
        bool CanAddOneSetCopies(SetCategory setCategory, AddSetCopiesContext context);
        int AddOneSetCopies(SetCategory setCategory, AddSetCopiesContext context);
        bool IsAutoSaveAfterAddedOneSetCopies(SetCategory setCategory);
        AddSetsContext PreAddOneSet(SetCategory setCategory);
        bool CanMoveSet(SetCategory setCategory, Set set, int offSet);
        void MoveSet(SetCategory setCategory, Set set, int offSet);
        bool CanPreCopyAndAssginSet(SetCategory setCategory, Set set);
        CopyAndAssignSetContext PreCopyAndAssginSetContext(SetCategory setCategory, Set set);
        bool PreCopyAndAssginSet(SetCategory setCategory, Set set);
        bool CanCopyAndAssginSet(SetCategory setCategory, CopyAndAssignSetContext context);
        bool CopyAngAssginSet(SetCategory setCategory, CopyAndAssignSetContext context);
        bool PreCanCopySetFrom(SetCategory setCategory);

        // The assign, delete, related-set, query and export operations of the editor's commands.
        bool PreCanAssignSet(SetCategory setCategory);
        bool CanAssignSets(SetCategory setCategory, IList<Set> sets);
        ObservableCollectionFast<Set> GetAssignSets(SetCategory setCategory);
        bool CanDelete(Set set);
        bool CanDelete(UIModels.Configuration configuration);
        bool CanEdit(UIModels.Configuration configuration);
        ObservableCollection<UIModels.Configuration> GetParentConfigurations(Guid topSetId);
        ObservableCollection<Set> GetSetsReferingThisSet(Set set);
        QueryCondition GetQueryCondition(Guid? queryId);
        string AddFileSuffixForExportConfiguration(string fileName);
        IBLDocument OpenConfiguration(Server.EntityModel.Configuration configuration);
        Server.EntityModel.Configuration ConvertDocument(IBLDocument document, Server.EntityModel.GenericModel.ConfigurationArgs.ConfigurationOriginalRadioInformation originalInfo);

        // The reference field's set choice, a field's reset and the column edits of the grids.
        SelectSetContext GetSelectSetContext(ListField refField);
        void RefreshSelectSetContext(SelectSetContext context);
        SelectSetContext GetSelectSetContextForDatamining(SelectSetContext context, FieldBase fieldBinding, Guid? parentId, IList<Guid> invalidSets);
        void CheckOptionImpact(ListField refField, IList<OptionsCollection> newOptions);
        void SetRefFieldValue(ListField refField, Set set);
        bool ResetFieldByDefaultValue(IField field, object defaultValue);
        bool ValidateWhenEditConfigurationColumn(UIModels.Configuration configuration, string newValue, string fieldName, out IList<KeyValuePair<Server.CommonDBConstants.ConfigurationFieldType, object>> fieldValues, out ConfigurationViewSummary summary, out string error);
        Server.EntityModel.GenericModel.ConfigurationArgs.SaveResultForPerConfiguration SaveForPerConfiguration(UIModels.Configuration configuration, string newConfigurationName);
        bool ValidateWhenEditSetColumn(Set set, string newValue, string fieldName, out IList<KeyValuePair<Server.CommonDBConstants.SetFieldType, object>> fieldValues, out SetSummary summary, out string error);
}
}
