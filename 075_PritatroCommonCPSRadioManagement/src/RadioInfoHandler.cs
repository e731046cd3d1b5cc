using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using RMCBLL;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    static class RadioInfoHandler
    {
        /// <summary>
        /// Recomputes the radio's feature mismatch after a config edit is saved, and reloads the
        /// radio into the document when the save clears an existing mismatch.
        /// </summary>
        public static void FreshCongurationEditorFeatureSet(ITreeNode uiTreeNode, BLEditSaveDataArg saveData)
        {
            KeyValuePair<RadioBase, Configuration> checkResult = CheckEditMode(uiTreeNode);
            RadioBase radio = checkResult.Key;
            Configuration config = checkResult.Value;

            // No radio means the editor has no configuration or is not in edit mode, so there is
            // nothing to refresh.
            if (checkResult.Key == null)
            {
                return;
            }
            // Only a save that produced at least one sync record flagged IsNeedSyncHOptionData
            // counts as changing option data.
            bool isDBSaveOk = (saveData.SyncRecords != null && saveData.SyncRecords.Count > 0) &&  (saveData.SyncRecords.Values.FirstOrDefault(rd => rd.IsNeedSyncHOptionData) != null);
            // Despite its name, this is true when the save carried no relationship changes.
            bool hasConfigRelationship = saveData.RelationshipChanges == null || saveData.RelationshipChanges.Count == 0;
            // Skip the recalculation when neither option data nor relationships changed.
            if (!isDBSaveOk && hasConfigRelationship)
            {
                return;
            }
            IBLDocument document = config.BLDocument;
            // Captured before recalculation so a mismatch-to-no-mismatch transition can be
            // detected below.
            bool preMismatchFlags = radio.MismatchFlags;
            radio.ConfigurationOptionList = ServiceContainer.Instance.ConfigurationService.GetConfigurationOptions(document);
            RadioSummary radioEntity = radio.ToEntity();
            // Must run after ConfigurationOptionList is refreshed, since the mismatch is computed
            // from that new list.
            List<RadioFeatureSet> featureList = ServiceContainer.Instance.ConfigurationService.CaculateMismatch(radio.RadioOptionCollection, radio.ConfigurationOptionList,(int)radio.ProductFamily, radio.CodeplugVersion, radio.ModelNumber);
            ModelConverter.FeaturesToUiModel(radio, featureList);
            // Reload only on the true-to-false transition; a radio that was already matching is
            // left untouched.
            if (preMismatchFlags && radio.MismatchFlags == false)
            {
                IBLDocument doc = config.BLDocument;
                // The radio is fetched by its device UUID, so radio.ID must have a value here.
                Radio codeplugInRadio = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(radio.ID.Value, true);
                RMCBLLFactory.Get_FeatureOperations_SingleInstance().LoadRadioIntoDocument(doc, new KeyValuePair<Radio, Codeplug>(codeplugInRadio, codeplugInRadio.WorkingCodeplug));
            }
        }

        /// <summary>
        /// Check whether the root set contains newly added radio set information.
        /// If the newly added radio set exists,it means the config editor is edit mode,not a new created one
        /// </summary>
        public static KeyValuePair<RadioBase,Configuration> CheckEditMode(ITreeNode treeNode)
        {
            var config = ConfigEditorUtility.GetConfiguration(treeNode);
            if (config == null)
            {
                return new KeyValuePair<RadioBase, Configuration>(null, null);
            }
            // Assumes the first set of the first top category holds the radio in its "FeatureSets"
            // data field; the returned radio is null if that field's data is not a RadioBase.
            RadioBase radio = (((config).TopSetCategories[0].Sets[0].Fields["FeatureSets"]) as DataField).Data as RadioBase;
            return new KeyValuePair<RadioBase, Configuration>(radio, config);
        }

        /// <summary>
        /// Puts the radio the configuration is edited for on the root set, as its feature sets
        /// data field, with the features of the document's options that the radio lacks. Without a
        /// radio the field holds nothing and is hidden.
        /// </summary>
        public static void AddRadioDataField(RadioBase uiRadio, Set rootSet, IBLDocument doc)
        {
            if (uiRadio != null)
            {
                uiRadio.ConfigurationOptionList = ServiceContainer.Instance.ConfigurationService.GetConfigurationOptions(doc);
                List<RadioFeatureSet> featureList = ServiceContainer.Instance.ConfigurationService.CaculateMismatch(uiRadio.RadioOptionCollection, uiRadio.ConfigurationOptionList, (int)uiRadio.ProductFamily, uiRadio.CodeplugVersion, uiRadio.ModelNumber);
                ModelConverter.FeaturesToUiModel(uiRadio, featureList);
            }
            rootSet.Fields.Add(new DataField(ConfigEditorConst.SetFeatureSets, uiRadio != null) { Data = uiRadio });
        }

        public static bool IsOptionMismatch(Set rootSet)
        {
            var checkResult = CheckEditMode(rootSet);
            if(checkResult!=null)
            { 
            // TELTERA radios always report no mismatch here.
            if (checkResult.ProductFamily == ProductFamily.TELTERA) //For radio, IgnoreMaskStatus is a fixed flag list, can't confirm with BL data
                return false;

            // A document holding the Radios set is treated as matching; otherwise the option
            // counts as a mismatch.
            return !ContainsMvo(rootSet.BLRecord.Document);
            }
            return false;
        }
        public static bool ContainsMvo(IBLDocument doc)
        {
            return doc.Root.SetsCollection.ContainsKey(ConfigEditorConst.Radios);
        }

        /// <summary>
        /// Check whether the root set contains newly added radio set information.
        /// If the newly added radio set exists,it means the config editor is edit mode,not a new created one
        /// </summary>
        public static RadioBase CheckEditMode(Set rootSet)
        {
            RadioBase radio = ((rootSet.Fields["FeatureSets"]) as DataField).Data as RadioBase;
            return radio;
        }

        /// <summary>
        /// Throws a CommonException naming the first feature that would need a mismatch fix if the
        /// new options were applied, so the caller can reject the change.
        /// </summary>
        public static void CheckOptionImpact(RadioBase uiRadio, Configuration config, IList<OptionsCollection> newOptions)
        {
            List<int> optIds = ServiceContainer.Instance.ConfigurationService.GetConfigurationOptions(config.BLDocument);
            // Null entries in newOptions are allowed and ignored.
            foreach (var options in newOptions)
            {
                if (options == null)
                {
                    continue;
                }

                foreach (var opt in options.OptionsList)
                {
                    // Skipping IDs already present keeps optIds free of duplicates.
                    if (optIds.Contains(opt.OptionID.OptionInt))//It has been already set 
                    {
                        continue;
                    }
                    //Skip the unmatched options, only set the matched PF 
                    if ((config.ProductFamily & opt.OptionProductFamily) == ProductFamily.None)
                    {
                        continue;
                    }

                    optIds.Add(opt.OptionID.OptionInt);
                }
            }

            List<RadioFeatureSet> featureList = ServiceContainer.Instance.ConfigurationService.CaculateMismatch(uiRadio.RadioOptionCollection, optIds, (int)uiRadio.ProductFamily, uiRadio.CodeplugVersion, uiRadio.ModelNumber);
            foreach (var feature in featureList)
            {
                FeatureOptionStatus fos = ModelConverter.ToUiModel(feature);
                if (fos != null)
                {
                    if (fos.IsMismatchNeedFix)
                    {
                        throw new CommonException(string.Format(Resources.RMC_Config_Editor_Operation_Cause_Mismatch, fos.FeatureName));
                    }
                }
            }

        }

    }
}
