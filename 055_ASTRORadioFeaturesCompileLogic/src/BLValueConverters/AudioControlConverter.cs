/*
 * Copies the receive AGC gain control output values for the internal and accessory paths between
 * field value and CP value as 32-bit integers, for ASTRO from 20.00.00. Pack and UnPack mirror
 * each other, and both throw when the field is not an integer field.
 */
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BL.Compile.Interface.BLValueConverter("RadioProfiles", "ReceiveAGCGainControlOutputInternal", ProductFamily.ASTRO, "20.00.00")]
    [BL.Compile.Interface.BLValueConverter("RadioProfiles", "ReceiveAGCGainControlOutputAccessory", ProductFamily.ASTRO, "20.00.00")]
    public class AudioControlConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            IIntegerField nIIntField = dlField as IIntegerField;
            if (nIIntField != null)
            {
                // Convert.ToInt32 throws on a value outside the Int32 range, so an out-of-range
                // value fails the pack rather than wrapping.
                nIIntField.CPValue = Convert.ToInt32(nIIntField.Value);
            }
            else
            {
                throw new Exception("incorrect type converting RN Audio RX AGC output");
            }
        }

        public override void UnPack(IField dlField)
        {
            IIntegerField nIIntField = dlField as IIntegerField;
            if (nIIntField != null)
            {
                nIIntField.Value = Convert.ToInt32(nIIntField.CPValue);
            }
            else
            {
                throw new Exception("incorrect type converting RN Audio RX AGC output");
            }
        }
    }
}
