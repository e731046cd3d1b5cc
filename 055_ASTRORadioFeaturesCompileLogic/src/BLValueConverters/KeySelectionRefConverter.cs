#region Using Directives
using System;
using System.Linq;
using ASTRO.RadioFeatures.Consts.Codeplug;
using BL.Core.Interface;
using BL.Core;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Utility;
using ASTRO.RadioFeatures.Consts;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;
#endregion

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// This class is designed for "DataProfNLSKeySele_A36410".
    /// When unpacking, some field value will be 0 because of no items.
    /// But if CP Value is Unresolved, it should be set to null.
    ///  "CnvPerAGAGKeySel_A40159",
    ///  "CnvPerSignalingRevertTGKeySel_A40154",
    ///  "CnvSysSecureDynTGKeySel_A40133",
    ///  "CnvSysSecureFSKeySel_A40134",
    ///  "CnvSysSecureInterConnectKeySel_A40135",
    ///  "CnvSysSecurePatchKeySel_A40136",
    ///  "CnvSysSecurePrivateCallKeySel_A40137",
    /// </summary> 
    [BLValueConverter(KeyMgmtRecordNames.ASTROConvPersonality, "CnvPerAGAGKeySel_A40159", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ASTROConvPersonality, "CnvPerSignalingRevertTGKeySel_A40154", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ConventionalSystem, "CnvSysSecureDynTGKeySel_A40133", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ConventionalSystem, "CnvSysSecureFSKeySel_A40134", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ConventionalSystem, "CnvSysSecureInterConnectKeySel_A40135", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ConventionalSystem, "CnvSysSecurePatchKeySel_A40136", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.ConventionalSystem, "CnvSysSecurePrivateCallKeySel_A40137", ProductFamily.ASTRO)]
    [BLValueConverter(KeyMgmtRecordNames.DataProfiles, "DataProfNLSKeySele_A36410", ProductFamily.ASTRO)]
    public class KeySelectionRefConverter : OneBaseRefFieldConverter
    {
        /// <summary>
        /// Before resolving, this can clear an empty key selection in codeplugs older than
        /// R11.00.00. That covers a failed key lookup, a field absent from the codeplug, or a
        /// status never set.
        /// </summary>
        public override void UnPack(IField dlField)
        {
            IRefField refField = base.ConvertTo<IRefField>(dlField);
            ReferenceValue crossREFValue = refField.CPValue as ReferenceValue;

            // CompareVersion below zero means the codeplug version is older than R11.00.00. Newer
            // codeplugs always go through the base converter.
            if (crossREFValue != null && GlobalUtility.CompareVersion(dlField.Document.CodeplugVersion, "R11.00.00") < 0)
            {
                //the crossREF will not exist in Codeplug message
                //R 11.00 key management tests will not create any key, so keychoice will not have any item.
                //it can filter only one case, when codeplug version is R 11.00 and key choice has no items. just an patch for now
                //will show up UI error message if codeplug contains more than one key item
                if (crossREFValue.ResolveStatus == ResolvedStatus.KEYERR
                    || crossREFValue.FieldNotExistInCP 
                    || crossREFValue.ResolveStatus == default(ResolvedStatus))
                {
                    // The field is cleared only when there are no prepended choices and the stored
                    // index is 0. In every other case the base converter resolves it, even when
                    // the reference failed.
                    if (refField.PrependKeyValueList.Count() == 0 && crossREFValue.ReferenceIndex == 0)
                    {
                        refField.Reset(true);
                        // Returning here skips the base converter, so the field is left reset
                        // rather than resolved to a missing item.
                        return;
                    }
                }
            }

            base.UnPack(dlField);
        }
    }
}
