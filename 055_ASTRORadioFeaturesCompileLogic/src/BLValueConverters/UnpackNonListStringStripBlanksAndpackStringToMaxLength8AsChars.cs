/*
 * Handles the SoftID username string. Pack trims trailing blanks and pads with spaces up to the
 * size chosen in the RadioWide display text size list. UnPack trims trailing blanks from the CP
 * string. Text longer than that size is not shortened here.
 */
using System;
using System.Globalization;
using ASTRO.Utility;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;


namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("Radios", "RadWideUserInformationandPasswordsSoftIDUsername_A9169", ProductFamily.ASTRO25, "")]
    public class UnpackNonListStringStripBlanksAndpackStringToMaxLength8AsChars : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            IStrField row = dlField as IStrField;

            var cpval = Convert.ToString(row.Value, CultureInfo.InvariantCulture);
            cpval = cpval.TrimEnd();
            int length = cpval.Length;

            var bitLv = ((dlField.GetRecSetOfTopLevel("RadioWide")[0]).GetField("RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453") as IListField);
            // The size is the CP value of the selected list choice; for example, a size of 8 and
            // "ab" give "ab" followed by six spaces.
            int bitNumber = bitLv.ValueChoiceMap.FindCPValueByStringValue(bitLv.Value);
            if (length < bitNumber)
            {
                int minus = bitNumber - length;
                for (int i = 0; i < minus; i++)
                {
                    cpval += " ";
                }
            }
            row.CPValue = cpval;
        }

        public override void UnPack(IField dlField)
        {
            (dlField as IStrField).Value = Convert.ToString((dlField as IStrField).CPValue, CultureInfo.InvariantCulture).TrimEnd();
        }
    }
}
