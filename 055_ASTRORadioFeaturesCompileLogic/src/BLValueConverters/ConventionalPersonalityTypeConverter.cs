/*
 * Unpack-only converter that derives a conventional personality's type from sibling fields instead
 * of decoding a stored value of its own. It reads the receive and transmit voice signal types.
 * Depending on them, it then checks either the referenced conventional system's type or the
 * signaling type, and writes the matching list key into the field. Combinations that match no
 * branch leave the field's value unchanged.
 */
using System;
using System.Globalization;
using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("ASTROConvPersonality", "ConventionalPersonalityType", ProductFamily.ASTRO)]
    public class ConventionalPersonalityTypeConverter : UnpackOnlyConverter
    {
        public ConventionalPersonalityTypeConverter()
        {
            // Clears the base converter's flag for checking this field's own codeplug value before
            // unpacking, because the result is computed from siblings.
            checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);
            IListField rxVoiceSignalType = selfField.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txVoiceSignalType = selfField.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            // Both signal types are compared as integers against the list-of-values constants
            // below.
            int rxValue = Convert.ToInt32(rxVoiceSignalType.CPValue, CultureInfo.InvariantCulture);
            int txValue = Convert.ToInt32(txVoiceSignalType.CPValue, CultureInfo.InvariantCulture);

            // When ASTRO is used in both directions, the type follows the system referenced by the
            // signaling ASTRO system field. An ASTRO system gives ASTRO and a DVRS system gives
            // DVRS. Any other system type, or a reference with no record, leaves the value as it
            // was.
            if ((rxValue == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Value) && (txValue == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Value))
            {
                var reference = (selfField.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField).CPValue as ReferenceValue;
                if (reference.ReferRecord != null)
                {
                    IListField systemTypeField =  (reference.ReferRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField);
                    int systemType = Convert.ToInt32(systemTypeField.CPValue, CultureInfo.InvariantCulture);
                    if (systemType == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Value)
                    {
                        selfField.Value = ConventionalPersonalityType_Lov.ID_ASTRO.Key;
                    }
                    else if (systemType == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Value)
                    {
                        selfField.Value = ConventionalPersonalityType_Lov.ID_DVRS.Key;
                    }
                }
            }
            else if (rxValue == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Value)
            {
                // Mixed-mode receive alone decides the type; the transmit voice type is not
                // consulted in this branch.
                selfField.Value = ConventionalPersonalityType_Lov.ID_MIXEDMODE.Key;
            }
            else if ((rxValue == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Value) && (txValue == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Value))
            {
                // When non-ASTRO is used in both directions, the signaling type selects MDC, QCII
                // or no signaling. Other signaling values leave the field unchanged.
                int signalingValue = Convert.ToInt32((selfField.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField).CPValue, CultureInfo.InvariantCulture);
                if (signalingValue == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Value)
                {
                    selfField.Value = ConventionalPersonalityType_Lov.ID_MDC.Key;
                }
                else if (signalingValue == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Value)
                {
                    selfField.Value = ConventionalPersonalityType_Lov.ID_QCII.Key;
                }
                if (signalingValue == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Value)
                {
                    selfField.Value = ConventionalPersonalityType_Lov.ID_NOSIG.Key;
                }
            }
         }
    }
}
