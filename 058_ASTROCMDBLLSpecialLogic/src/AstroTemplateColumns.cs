using BL.Core.Interface;
using Pritatro.Common.CommonLib;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public static class AstroTemplateColumns
    {
        /// <summary>
        /// Fills the columns of the template a codeplug was made from with the configuration's
        /// values: the flash code, as its bytes. A codeplug made without a template has none to
        /// fill.
        /// </summary>
        public static void PopulateTemplateColumnsHelper(this APXTemplate template, IBLDocument doc)
        {
            if (template == null)
            {
                return;
            }

            string flashcode = (doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions")[0].GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
            byte[] bytes = new byte[0];
            if (flashcode.Length <= 15)
            {
                new FlashcodeDecoder().Decode(flashcode, ref bytes);
            }
            else
            {
                new FlashcodeDecoder().DecodeExpandedFlashcode(flashcode, ref bytes);
            }

            template.AstroPurchasedFlashCode = bytes;
        }
    }
}
