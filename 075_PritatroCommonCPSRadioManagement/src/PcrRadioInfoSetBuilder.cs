/*
 * Builds the PCR radio-information set. It uses the PCRRadioInformation category name and, beyond
 * the base fields, adds three fields from the first record of the VirtualRadioModel set nested in
 * the first config record.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class PcrRadioInfoSetBuilder : RadioInfoSetBuilder
    {
        protected override string SetCategoryName
        {
            get { return ConfigEditorConst.PCRRadioInformation; }
        }

        protected override void AddExtFields(IRecSet configRecSet, FieldCollection result)
        {
            // Both configRecSet and its VirtualRadioModel set must hold at least one record.
            IRecSet radioModelRecSet = (configRecSet[0].SetsCollection["VirtualRadioModel"]) as IRecSet;
            RadioInfoSetBuilder.AddField(radioModelRecSet[0]["RS_MODELNUM"], result);
            RadioInfoSetBuilder.AddField(radioModelRecSet[0]["RS_TANAPANUM"], result);
            RadioInfoSetBuilder.AddField(radioModelRecSet[0]["ModelType"], result);
        }
    }
}
