using System;
using System.IO;

namespace CommonUtility
{
    /// <summary>
    /// The display languages of an ASTRO radio, by the names of the language field's list of
    /// values. English is built into every radio, so it needs no language pack (NOLP).
    /// </summary>
    public enum ASTROLanguageSelection
    {
        ID_ENGLISH,
        NOLP = ID_ENGLISH,
        ID_ARABIC,
        ID_CHINESETRADITIONAL,
        // No language pack is named.
        None
    }

    /// <summary>
    /// Which ASTRO firmware takes which language pack, and the language pack files of a radio.
    /// Firmware versions are a letter (R, or D/B/C for the other firmware lines) and the release,
    /// "R08.00.00": language packs need R08 (D/B/C 07) or later, Arabic R10 (D/B/C 09) or later.
    /// </summary>
    public class ASTROLanguageUtility
    {
        private static readonly ASTROLanguageUtility instance = new ASTROLanguageUtility();

        public static ASTROLanguageUtility Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// True when the firmware takes a language pack of the language (a language ID of
        /// <see cref="ASTROLanguageSelection"/>); false for a version that does not parse.
        /// </summary>
        public bool IsSupportedLanguagePack(string firmwareVersion, string languageID)
        {
            short release;
            if (string.IsNullOrEmpty(firmwareVersion) || firmwareVersion.Length < 3 || !short.TryParse(firmwareVersion.Substring(1, 2), out release))
            {
                return false;
            }

            bool arabic = languageID == ASTROLanguageSelection.ID_ARABIC.ToString();
            if (firmwareVersion.StartsWith("R", StringComparison.Ordinal))
            {
                return release >= (arabic ? 10 : 8);
            }

            if (firmwareVersion.StartsWith("D", StringComparison.Ordinal) || firmwareVersion.StartsWith("B", StringComparison.Ordinal) || firmwareVersion.StartsWith("C", StringComparison.Ordinal))
            {
                return release >= (arabic ? 9 : 7);
            }

            return false;
        }

        /// <summary>
        /// True when the radio's firmware can use a pack of the language it was read with; the
        /// rule is the same for portables and mobiles.
        /// </summary>
        public bool IsFirmwareLPCompatible(string languageID, string firmwareVersion, bool isPortable)
        {
            return IsSupportedLanguagePack(firmwareVersion, languageID);
        }

        /// <summary>
        /// True when both the radio's host version and the upgrade's are at the language pack
        /// level (R08+ or D/B 07+): the radio keeps its language across the upgrade.
        /// </summary>
        public bool IsRadioUpgradeHostGreaterThan_7_12(string radioHostVer, string cvnHostVer)
        {
            short hostVal = 0;
            short cvnHostVal = 0;
            // A parse failure leaves the value at 0, which counts as an older version. Only R, D
            // and B prefixes are checked here; C is not.
            short.TryParse(radioHostVer.Substring(1, 2), out hostVal);
            short.TryParse(cvnHostVer.Substring(1, 2), out cvnHostVal);
            // True only when both the radio's current version and the CVN version are at the newer
            // level (R08+ or D/B 07+).
            if ((radioHostVer.StartsWith("R") && hostVal >= 8) || ((radioHostVer.StartsWith("D") || radioHostVer.StartsWith("B")) && hostVal >= 7))
            {
                if ((cvnHostVer.StartsWith("R") && cvnHostVal >= 8) || ((cvnHostVer.StartsWith("D") || cvnHostVer.StartsWith("B")) && cvnHostVal >= 7))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A language pack that a template names by its language alone, with no pack file behind
        /// it: version "0.0", which the radio validation reports as a pack not migrated.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.ASTROLanguagePack CreateFakeLanguagePackage(string lpid)
        {
            DateTime now = DateTime.UtcNow;
            return new Pritatro.CommonCPS.Server.EntityModel.ASTROLanguagePack
            {
                PackageName = string.Empty,
                LpID = lpid,
                PackageVersion = "0.0",
                CreatedDate = now,
                ModifiedDate = now
            };
        }

        /// <summary>
        /// The language ID of a language pack ID, which writes the ID's underscores as '-'
        /// ("ID-ARABIC" is ID_ARABIC); None when no pack is named.
        /// </summary>
        public string ConvertLPID2LanguageID(string lpid)
        {
            return string.IsNullOrEmpty(lpid) ? ASTROLanguageSelection.None.ToString() : lpid.Replace('-', '_');
        }

        /// <summary>
        /// True when the firmware shows the language: English always, another language when the
        /// firmware takes its packs.
        /// </summary>
        public bool IsFirmwareSupportCurrentLanguage(string firmwareVersion, string languageID)
        {
            return languageID == ASTROLanguageSelection.ID_ENGLISH.ToString() || IsSupportedLanguagePack(firmwareVersion, languageID);
        }

        /// <summary>
        /// The language ID and version of a language pack file in the radio, named
        /// "&lt;ID&gt;_&lt;version&gt;.&lt;extension&gt;" (the ID with '-' for its underscores:
        /// "ID-ARABIC_R10.00.00.lpk"). False when the name has no version.
        /// </summary>
        public bool ParseLanguageIDAndVersion(string radioFilePath, out string languageID, out string version)
        {
            string name = Path.GetFileNameWithoutExtension(radioFilePath);
            int separator = name.LastIndexOf('_');
            if (separator <= 0 || separator == name.Length - 1)
            {
                languageID = null;
                version = null;
                return false;
            }

            languageID = name.Substring(0, separator);
            version = name.Substring(separator + 1);
            return true;
        }
    }
}
