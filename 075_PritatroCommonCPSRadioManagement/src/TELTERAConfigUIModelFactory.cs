/*
 * Model factory for this radio family that builds its own set categories for the WhiteList top set
 * and the embedded WhiteApp set, and defers every other set name to the base factory. It also adds
 * a record number field to WhiteApp field collections and reports false for
 * SortedChoiceDefaultSetting.
 */
using System;

using BL.Core.Interface;
using BL.Utility;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using RadioFeatures = TELTERA.RadioFeatures.Consts;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// This is for the escort radio(TELTERA 500) config management.
    /// </summary>
    internal class TELTERAConfigUIModelFactory : ConfigUIModelFactory
    {
        #region Override

        /// <summary>
        /// Override the sort setting
        /// </summary>
        protected override bool SortedChoiceDefaultSetting
        {
            get
            {
                return false;
            }
        }

        public override SetCategoryOpBase CreateEmbeddedSetCategory(IRecSet recSet, bool isTelePort, bool isLockConfig)
        {
            if (recSet.Name == "WhiteApp")
            {
                SetCategoryOpBase newUIModel = new SetCategoryEmbeddedWhiteListNormal(recSet);
                newUIModel.IsTopSet = false;

                // Set the property
                newUIModel.Editable = isLockConfig;
                newUIModel.TelePortMode = isTelePort;

                SetEmbeddedSetInfo(newUIModel);

                return newUIModel;
            }
            else
            {
                return base.CreateEmbeddedSetCategory(recSet, isTelePort, isLockConfig);
            }
        }

        /// <summary>
        /// The WhiteList top set uses its own normal category; its teleport counterpart is created
        /// in CreateTelePortTopSetCategory without a record set.
        /// </summary>
        public override SetCategoryOpBase CreateNormalTopSetCategory(IRecSet recSet)
        {
            SetCategoryOpBase setCateOp;
            if (recSet.Name == "WhiteList")
            {
                setCateOp = new SetCategoryWhiteListNormal(recSet);
            }
            else
            {
                setCateOp = base.CreateNormalTopSetCategory(recSet);
            }
            // These flags are forced on every result, including categories built by the base
            // factory.
            setCateOp.IsTopSet = true;
            setCateOp.TelePortMode = false;

            return setCateOp;
        }

        public override SetCategoryOpBase CreateTelePortTopSetCategory(string setName)
        {
            SetCategoryOpBase setCateOp;
            if (setName == "WhiteList")
            {
                setCateOp = new SetCategoryWhiteListTelePort();
            }
            else
            {
                setCateOp = base.CreateTelePortTopSetCategory(setName);
            }
            // Each call assigns a new Guid, so two categories created for the same name get
            // different IDs.
            setCateOp.ID = Guid.NewGuid();
            setCateOp.Name = setName;
            setCateOp.IsTopSet = true;

            return setCateOp;
        }

        public override FieldCollection CreateFieldCollection(IRecord record, bool isTelePort, bool isLockConfig)
        {
            FieldCollection result = base.CreateFieldCollection(record, isTelePort, isLockConfig);

            if (record.RecSet.Name == "WhiteApp")
            {
                // Adds a numbering field labelled by "TELTERAWhiteListNum", formatted with "{0}" and
                // counted from 1.
                ConfigUIModelFactory.AddRecNumberField("TELTERAWhiteListNum", result, record, "{0}", 1);
            }

            // Runs after the number field is added, so the per-set field properties for the
            // record's set name also reach that field.
            ConfigEditorUtility.SetFieldsProperties(result, record.RecSet.Name);

            return result;
        }

        #endregion
    }
}
