/*
 * Keeps only the bare file name of a voice announcement, with no directory or extension. Pack and
 * UnPack apply the same path trimming in opposite directions, and UnPack also copes with fields of
 * the wrong type.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using System;
using System.Diagnostics;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("VoiceAnnouncementList", "VoiceFileName_A21220", ProductFamily.ASTRO, "")]
    public class VoiceFileNameConverter : AbstractBLValueConverter
    {
        public VoiceFileNameConverter()
        {
            // With this flag turned off, UnPack below checks for itself that the field is an
            // IStrField.
            this.checkCPValueForUnpack = false;
        }

        public override void Pack(IField dlField)
        {
            IStrField field = this.ConvertTo<IStrField>(dlField);
            // For example, C:\voice\Alert1.wav becomes Alert1, and a name with no extension is
            // stored unchanged.
            field.CPValue = System.IO.Path.GetFileNameWithoutExtension(field.Value);
        }

        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            IStrField targetField = this.ConvertTo<IStrField>(dlField);
            if (targetField != null)
            {
                try
                {
                    targetField.Value = System.IO.Path.GetFileNameWithoutExtension((string)targetField.CPValue);
                }
                catch (Exception e)
                {
                    // A failing path call is only traced, and Value keeps its previous content.
                    Trace.WriteLine("string converter error :" + targetField.FullName + " - " + e.Message);
                }
            }
            else
            {
                // A field that is not a string field gets an empty stored value.
                dlField.CPValue = string.Empty;
            }
        }
    }
}
