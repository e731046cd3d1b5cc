/*
 * Converts the ID display table's display ID string. Packing right-pads it with spaces to the
 * display-wide prefix ID text size, and unpacking trims trailing whitespace.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("IDDisplayTable", "DispMenuIDDisplayID_A8738", ProductFamily.ASTRO)]

    public class IDDisplayTableConverter : BLRefFieldConverter
    {
        public override void Pack(IField dlField)
        {
            var refField = ConvertTo<IStrField>(dlField);
            var prefixIdTextSize = ((dlField as INodePath).GetRecSetOfTopLevel("Display")[0] as INodePath).GetField("PrefixIDTextSize_A22465") as IIntegerField;
            var IDDisplayName = refField.Value;

            // Strings already at or over the size are packed unchanged, not truncated. For
            // example, a size of 8 turns "AB" into "AB" followed by six spaces.
            if (refField.Value.Length < prefixIdTextSize.Value)
            {
                IDDisplayName = refField.Value.PadRight(prefixIdTextSize.Value, ' ');
            }

            refField.CPValue = IDDisplayName;
        }

        public override void UnPack(IField dlField)
        {
            var refField = ConvertTo<IStrField>(dlField);
            // TrimEnd also removes any trailing spaces the user had typed, so those do not survive
            // a pack and unpack round trip.
            refField.Value = (refField.CPValue as string).TrimEnd();
        }
    }
}
