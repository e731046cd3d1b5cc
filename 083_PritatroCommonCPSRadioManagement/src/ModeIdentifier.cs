/*
 * Tags each module-name constant in ModuleNames with the modes (configuration, template or both)
 * it belongs to. IsModuleNameMatched uses reflection to find a public field whose identifier
 * equals the given name, reads its ModeAttribute and checks whether the requested mode is listed.
 * Names that are null or not declared here count as matching every mode.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    /// <summary>
    /// Attached to fields; Modes lists every ModeIdentifier in which the tagged module takes part.
    /// </summary>
    public class ModeAttribute : Attribute
    {
        public ModeAttribute(ModeIdentifier[] modes)
        {
            Modes = modes;
        }

	    public ModeIdentifier[] Modes { get; set; }
    }

    public static class ModuleNames
    {
        /// <summary>
        /// Listing both values makes this module match in configuration mode and in template mode.
        /// </summary>
        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string ApplicationLicense = "ApplicationLicense";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string ASTRODataProfile = "ASTRODataProfile";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string ASTROOtarProfile = "ASTROOtarProfile";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string ASTROSystem = "ASTROSystem";

        /// <summary>
        /// Only Template is listed, so this module matches only in template mode.
        /// </summary>
        [Mode(new[]
        {
            ModeIdentifier.Template
        })]
        public const string ASTROTemplate = "ASTROTemplate";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string Firmware = "Firmware";


        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string Job = "Job";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string LanguagePack = "LanguagePack";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string Radio = "Radio";

        [Mode(new[]
        {
            ModeIdentifier.Template
        })]
        public const string Template = "Template";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string RadioLicense = "RadioLicense";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string VoiceAnnouncement = "VoiceAnnouncement";

        [Mode(new[]
        {
            ModeIdentifier.Configuration
            , ModeIdentifier.Template
        })]
        public const string CACertificates = "CACertificates";

        [Mode(new[]
        {
            ModeIdentifier.Template
        })]
        public const string DVRSFiles = "DVRSFiles";

        public const string HomeScreen = "Home";

        /// <summary>
        /// Holds the values of the Radio, ASTROSystem, ASTRODataProfile, ASTROOtarProfile and Job
        /// constants, in that order.
        /// </summary>
        public static readonly string[] TemplateLandPageArray = {Radio, ASTROSystem, ASTRODataProfile, ASTROOtarProfile, Job};

        public static bool IsModuleNameMatched(string fieldName, ModeIdentifier modeInfo)
        {
            if (fieldName == null)
            {
                // A null name is treated as allowed in every mode.
                return true;
            }


            //Get Attribute from field name
            if (fieldName.Contains('?')) // something like "RR?GP300" ... Replace '?' with '_'
            {
                // A '?' cannot appear in a C# identifier, so the name is mapped to field-name
                // form, for example "RR?GP300" becomes "RR_GP300".
                fieldName = fieldName.Replace('?', '_');
            }

            // The lookup is by field identifier, case-sensitive, not by the string value the
            // constant holds.
            FieldInfo field = typeof(ModuleNames).GetField(fieldName);

            if (field == null)
            {
                // Any name with no matching field here is allowed in every mode.
                return true;
            }

            ModeAttribute attribute = field.GetCustomAttribute<ModeAttribute>();

            // Example: "ASTROTemplate" with ModeIdentifier.Configuration finds Modes = {Template}
            // and returns false.
            return attribute.Modes.Contains(modeInfo);
        }
    }
}
