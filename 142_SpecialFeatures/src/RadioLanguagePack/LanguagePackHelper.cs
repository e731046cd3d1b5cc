/*
 * Drives the radio display-language pack workflow. It decides from the radio's firmware version
 * string whether server language packs apply. It fetches compatible packs from the server and
 * shows their languages in the Display and Menu language list, keeps an APX template's pack
 * reference in step with the codeplug's selected language, and finds a local encrypted .lpk file
 * to write to the radio. Most methods read two features through FeatureManager: Radio Information
 * for the firmware version and model number, and Display and Menu for the language selection
 * index. BindingLanguageSections fills the static index-to-pack table that UpdateLanguageRefence
 * reads, so it has to run first for that table to hold anything.
 */
namespace SpecialFeatures.RadioLanguagePack
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Threading;
    using System.Xml;

    using AcpBusinessLayer;

    using SeldeTro;

    using AcpFileHandlerLib;

    using AcpSecurityLib;

    using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

    using CommonResources;

    using BL.PackageProcessor.LP;
    using CommonUtil = Pritatro.Common.Communication.CommonUtil;
    using Pritatro.Common.Communication.Pba;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.Common.Communication;
    using System.Windows;
    using CommonUtility;
    using System.Linq;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Helper to deal with language package
    /// </summary>
    public static class LanguagePackHelper
    {
        #region Private Fields

        /// <summary>
        /// Folder Name
        /// </summary>
        private const string LanguagePackFolderName = "RadioLanguagePacks";

        /// <summary>
        /// The folder path
        /// </summary>
        public static readonly string LanguagePackFolderPath;

        /// <summary>
        /// Extension for Language package
        /// </summary>
        public const string LanguagePackExtension = ".lpk";

        /// <summary>
        /// Search pattern for language package
        /// </summary>
        public const string LanguagePackSearchPattern = "*.lpk";
        /// <summary>
        /// Message used when the pack folder or a pack file cannot be found or read. The static
        /// constructor builds it once from two resource strings joined by a newline.
        /// </summary>
        private static string sMessage;

        /// <summary>
        /// Language ID to Index dictionary 
        /// </summary>
        private static Dictionary<int, ASTROLanguagePack> languageMappingTable;

        /// <summary>
        /// Finds the first dotted three-number group anywhere in a version string. For example,
        /// "R08.01.02" yields "08.01.02", which System.Version reads as 8.1.2. Callers also use it
        /// as a validity test before constructing a Version.
        /// </summary>
        private static readonly Regex versionRegex = new Regex(@"(\d+\.\d+\.\d+)");

        #endregion

        #region Properties
        /// <summary>
        /// Which One of the 3 choice were
        /// selected after the decision pop-up
        /// 1.Upgrade New
        /// 2.Upgrade Old
        /// 3.Repair Flash
        /// </summary>
        public static int UpgradRadioLangSetting { get; set; }

        /// <summary>
        /// Warning OTAP message for the CTE radios
        /// </summary>
        public static string warningOTAPMessage { get; set; }

        /// <summary>
        /// Language ID to Index dictionary 
        /// </summary>
        internal static Dictionary<int, ASTROLanguagePack> LanguageMappingTable
        {
            get
            {
                // The table is created on first read while still null, so callers never get null.
                // BindingLanguageSections replaces it with a fresh dictionary every time it runs.
                if (languageMappingTable == null)
                {
                    languageMappingTable = new Dictionary<int, ASTROLanguagePack>();
                }
                return languageMappingTable;
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Initializes static members of the <see cref="LanguagePackHelper" /> class
        /// </summary>
        static LanguagePackHelper()
        {
            // Set before the path lookup so the message exists even when that lookup fails.
            sMessage = AppResources.LP_One_or_more_files_in_the_RadioLanguagePacks_is_missing + "\n" + AppResources.LP_Please_see_CPS_Help_topic;

            try
            {
                // The pack folder sits beside the executing assembly. If the location cannot be
                // resolved, the path becomes empty, and listing it later fails and is reported
                // with sMessage.
                LanguagePackFolderPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), LanguagePackFolderName);
            }
            catch
            {
                LanguagePackFolderPath = string.Empty;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Based on the package directory binding all compatible language to GUI display language selection combobox
        /// </summary>
        public static void BindingLanguageSections()
        {
            // Collects the pack IDs returned by the server. They are used after the language list
            // is reset to re-show each matching item.
            List<string> ids = new List<string>();
            // The table is reset before the early return. For radios that need no server packs it
            // stays empty, so UpdateLanguageRefence finds no entry for them.
            languageMappingTable = new Dictionary<int, ASTROLanguagePack>();
            RadioInformation radioInformation = FeatureManager.GetFeature(FeatureID.Radio_Information)[0] as RadioInformation;
            if (!IsNeedBindingServerLanguagePack(radioInformation.General.RadInfoGeneralFirmwareVersion_A8124_UIValue))
            {
                // Radios that need no server packs keep the language list visibility exactly as it
                // was.
                return;
            }

            // Null when the firmware string has no dotted version or the server returns null. In
            // that case no IDs are collected and only English ends up visible below.
            List<ASTROLanguagePack> languages = GetCompatibleLanguagesFormServer();

            if (languages != null)
            {
                foreach (ASTROLanguagePack lp in languages)
                {
                    ids.Add(lp.LpID);
                    // Keyed by codeplug language index, so "es-es" is stored under
                    // LanguageIndex.Spanish. Dictionary.Add throws if two packs map to the same
                    // index.
                    languageMappingTable.Add(GetLanguageIndex(lp.LpID), lp);
                }
            }

            DisplayAndMenu dmi = FeatureManager.GetFeature(FeatureID.DisplayAndMenu)[0] as DisplayAndMenu;
            // Every item except the one named by the English resource string is hidden first, so
            // languages shown by an earlier binding do not stay visible.
            foreach (ListItem item in dmi.Advanced.DispMenuAdvancedLanguageSelection_A8386.Items)
            {
                if (item.ItemName == AcgResources.ID_ENGLISH)
                {
                    item.ItemVisibility = true;
                }
                else
                {
                    item.ItemVisibility = false;
                }
            }

            foreach (string id in ids)
            {
                int value = GetLanguageIndex(id);
                // The list's own converter turns the index into display text, which is matched
                // against ItemName. An index with no matching item changes nothing.
                object strLanguage = dmi.Advanced.DispMenuAdvancedLanguageSelection_A8386.Converter.Convert(value, null, null, null);
                ListItem changedItem = dmi.Advanced.DispMenuAdvancedLanguageSelection_A8386.Items.Where(p => p.ItemName == strLanguage.ToString()).FirstOrDefault();
                if (changedItem != null)
                {
                    changedItem.ItemVisibility = true;
                }
            }

        }

        /// <summary>
        /// Get compatible language id : ASTROLanguagePack from Server
        /// </summary>
        /// <returns></returns>
        private static List<ASTROLanguagePack> GetCompatibleLanguagesFormServer()
        {
            // Returns at most one pack per language ID, compared case-insensitively, from the
            // server's list for this firmware. Returns null for an invalid firmware string or a
            // null server reply.
            RadioInformation radioInformation = FeatureManager.GetFeature(FeatureID.Radio_Information)[0] as RadioInformation;

            // Pack ID of the language currently selected in the codeplug; for example, index
            // Spanish gives "es-es". An unmapped index gives an empty string, which matches no
            // pack ID.
            string codeplugLanguageIndexAST = GetAstroLanugagePackID(GetCodeplugLanguageIndex());
            string hostVer = radioInformation.General.RadInfoGeneralFirmwareVersion_A8124_UIValue;
            if (!versionRegex.Match(hostVer).Success)
            {
                return null;
            }

            List<ASTROLanguagePack> languageResult = new List<ASTROLanguagePack>();

            // The whole firmware string, prefix letter included, is sent to the server query.
            List<ASTROPackage> languages = RMCExportInterface.GetInstance().GetASTROPackagesByCompatibleVersion(PackageType.LanguagePacks, hostVer);

            if (languages == null)
            {
                return null;
            }

            // Receives the status text from IsFirmwareLPCompatible. This method never reads it.
            string stat = string.Empty;
            foreach (ASTROPackage package in languages)
            {
                ASTROLanguagePack lp = package as ASTROLanguagePack;
                // A pack is considered only when it is the codeplug's current language or it
                // carries a file UUID.
                if (codeplugLanguageIndexAST != lp.LpID && !lp.FileUuid.HasValue)
                {
                    continue;
                }
                // Compatibility is checked with each pack's own language index, not with the
                // codeplug's selection.
                if (IsFirmwareLPCompatible(hostVer, ref stat, GetLanguageIndex(lp.LpID), ConstraintHelper.UtilityMack.IsPortablePro))
                {
                    ASTROLanguagePack existedLp = null;
                    foreach (ASTROLanguagePack item in languageResult)
                    {
                        if (string.Equals(item.LpID, lp.LpID, StringComparison.CurrentCultureIgnoreCase))
                        {
                            existedLp = item;
                            break;
                        }
                    }
                    // Keeps only the highest PackageVersion per language ID. The comparison is
                    // numeric per version component, so "10.0" sorts after "9.0".
                    if (existedLp != null && new Version(existedLp.PackageVersion).CompareTo(new Version(lp.PackageVersion)) < 0)
                    {
                        // The older pack is replaced rather than edited, which keeps exactly one
                        // entry per language ID.
                        languageResult.Remove(existedLp);
                        languageResult.Add(lp);
                    }
                    else if (existedLp == null)
                    { 
                        languageResult.Add(lp);
                    }
                }
            }
            return languageResult;
        }

        /// <summary>
        /// Update the language reference after web service deserialization
        /// </summary>
        /// <param name="template">The apx template.</param>
        public static void UpdateLanguageRefence(APXTemplate template)
        {
            // Reconciles the template with the codeplug's language index. The template is left
            // alone when both hold nothing or already agree. Otherwise its pack reference is taken
            // from the mapping table, or cleared.
            int languageIndex = GetCodeplugLanguageIndex();
            // No pack on the template and a codeplug index of 0: nothing to reconcile.
            if (template.ASTROLanguagePack == null && languageIndex == 0)
            {
                return;
            }
            // make sure the codeplug value is not changed
            if (template.ASTROLanguagePack != null && languageIndex == GetLanguageIndex(template.ASTROLanguagePack.LpID))
            {
                // The template's pack already maps to the codeplug's index, so the pack, UUID and
                // index stay as they are.
                return;
            }

            ASTROLanguagePack pack;
            // Only BindingLanguageSections fills this table. A hit copies the pack, its UUID and
            // the current selection value into the template.
            if (LanguageMappingTable.TryGetValue(languageIndex, out pack))
            {
                template.ASTROLanguagePack = pack;
                DisplayAndMenu dmi = FeatureManager.GetFeature(FeatureID.DisplayAndMenu)[0] as DisplayAndMenu;
                template.LanguageIndex = dmi.Advanced.DispMenuAdvancedLanguageSelection_A8386Value;
                template.LanguagePackUuid = pack.Uuid;
                return;
            }
            else if (!IsNeedBindingServerLanguagePack(((FeatureManager.GetFeature(FeatureID.Radio_Information))[0] as RadioInformation).General.RadInfoGeneralFirmwareVersion_A8124_UIValue))
            {
                // Radios that need no server packs keep the codeplug's language selection, but
                // their pack reference and UUID are cleared below.
                DisplayAndMenu dmi = FeatureManager.GetFeature(FeatureID.DisplayAndMenu)[0] as DisplayAndMenu;
                template.LanguageIndex = dmi.Advanced.DispMenuAdvancedLanguageSelection_A8386Value;
            }
            else
            {
                (FeatureManager.GetFeature(FeatureID.DisplayAndMenu)[0] as DisplayAndMenu).Advanced.DispMenuAdvancedLanguageSelection_A8386Value = 0;
                // Server packs are required but none matches the index, so both the codeplug
                // selection and the template fall back to index 0.
                template.LanguageIndex = 0;
            }
            // Reached only from the two fallback branches; a table hit has already returned above.
            template.ASTROLanguagePack = null;
            template.LanguagePackUuid = null;
        }

        /// <summary>
        /// Determines whether [is need binding server language pack] [the specified firmware version].
        /// </summary>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <returns>
        ///   <c>true</c> if [is need binding server language pack] [the specified firmware version]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNeedBindingServerLanguagePack(string firmwareVersion)
        {
            // Models recognised by ModelNumber.IsAmp never use server packs, whatever their
            // firmware version.
            if (CommonUtil.ModelNumber.IsAmp(((FeatureManager.GetFeature(FeatureID.Radio_Information))[0] as RadioInformation).General.RadInfoGeneralModelNumber_A8539Value))
            {
                return false;
            }
            // A version string with no dotted number group counts as needing server packs.
            if (!versionRegex.Match(firmwareVersion).Success)
            {
                return true;
            }
            // Reads the two characters after the prefix letter, so "R08.01.02" gives 8. Those
            // characters must be digits or Convert.ToInt16 throws.
            short val = Convert.ToInt16(firmwareVersion.Substring(1, 2), 10);
            // Returns false unless the prefix is R with a value of at least 8, or D, B or C with
            // at least 7. For example, "R07.05.00" and "D06.00.00" give false, while "R08.00.00"
            // and "C07.00.00" give true.
            if ((!firmwareVersion.StartsWith("R") || val < 8) && ((!firmwareVersion.StartsWith("D") && !firmwareVersion.StartsWith("B") && !firmwareVersion.StartsWith("C")) || val < 7))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether [is firmware LP compatible] [the specified host version].
        /// </summary>
        /// <param name="hostVersion">The host version.</param>
        /// <param name="stat">The stat.</param>
        /// <param name="codeplugLanguageIndx">The codeplug language indx.</param>
        /// <param name="IsPortable">if set to <c>true</c> [is portable].</param>
        /// <returns>
        ///   <c>true</c> if [is firmware LP compatible] [the specified host version]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsFirmwareLPCompatible(string hostVersion, ref string stat, int codeplugLanguageIndx, bool IsPortable)
        {
            // Returns true when the firmware is at or above R08 or D/B/C07, or when the language
            // is not one of the seven checked below. Otherwise it returns false, and stat is
            // filled only when the language is also unsupported at the firmware's lower tier.
            short val = 0;
            try
            {
                // A string shorter than three characters, or without digits after the prefix,
                // lands in the catch and reports that the host version cannot be determined.
                val = Convert.ToInt16(hostVersion.Substring(1, 2), 10);
            }
            catch
            {
                stat = AppResources.LP_Cannot_Determine_Host_Version;
                return false;
            }
            // Any index other than English, French, Spanish, Portuguese, Hebrew, Russian and
            // Chinese skips every version check and counts as compatible.
            if (codeplugLanguageIndx != (int)LanguageIndex.English && codeplugLanguageIndx != (int)LanguageIndex.French && codeplugLanguageIndx != (int)LanguageIndex.Spanish && codeplugLanguageIndx != (int)LanguageIndex.Portuguese && codeplugLanguageIndx != (int)LanguageIndex.Hebrew && codeplugLanguageIndx != (int)LanguageIndex.Russian && codeplugLanguageIndx != (int)LanguageIndex.Chinese)
            {
                return true;
            }

            // Same cutoff as IsNeedBindingServerLanguagePack; anything at or above it falls
            // through to return true.
            if ((!hostVersion.StartsWith("R") || val < 8) && ((!hostVersion.StartsWith("D") && !hostVersion.StartsWith("B") && !hostVersion.StartsWith("C")) || val < 7))
            {

                // Below the cutoff, tiers follow the number. R below 5 or D/B/C below 4 allows
                // English, French, Spanish and Portuguese. R5/D4 adds Hebrew on portables, R6/D5
                // adds Russian on portables, and R7/D6 adds Chinese on portables. An unknown
                // prefix letter matches no tier and leaves stat unchanged.
                if ((hostVersion.StartsWith("R") && val < 5) || ((hostVersion.StartsWith("D") || hostVersion.StartsWith("B") || hostVersion.StartsWith("C")) && val < 4))
                {
                    // <= 7.4
                    if (codeplugLanguageIndx != (int)LanguageIndex.English && codeplugLanguageIndx != (int)LanguageIndex.French
                    && codeplugLanguageIndx != (int)LanguageIndex.Spanish && codeplugLanguageIndx != (int)LanguageIndex.Portuguese)
                    {
                        stat = AppResources.LP_Radio_display_Language_Not_Supported_By_this_radio;
                    }
                }
                else if ((hostVersion.StartsWith("R") && val == 5) || ((hostVersion.StartsWith("D") || hostVersion.StartsWith("B") || hostVersion.StartsWith("C")) && val == 4))
                {
                    //<= 7.5 >= 7.4
                    if (codeplugLanguageIndx != (int)LanguageIndex.English && codeplugLanguageIndx != (int)LanguageIndex.French
                        && codeplugLanguageIndx != (int)LanguageIndex.Spanish && codeplugLanguageIndx != (int)LanguageIndex.Portuguese && codeplugLanguageIndx != (int)LanguageIndex.Hebrew
                        || (!IsPortable && codeplugLanguageIndx == (int)LanguageIndex.Hebrew))
                    {
                        stat = AppResources.LP_Radio_display_Language_Not_Supported_By_this_radio;
                    }
                }
                else if ((hostVersion.StartsWith("R") && val == 6) || ((hostVersion.StartsWith("D") || hostVersion.StartsWith("B") || hostVersion.StartsWith("C")) && val == 5))
                {
                    //<= 7.6 >= 7.5
                    if (codeplugLanguageIndx != (int)LanguageIndex.English && codeplugLanguageIndx != (int)LanguageIndex.French
                        && codeplugLanguageIndx != (int)LanguageIndex.Spanish && codeplugLanguageIndx != (int)LanguageIndex.Portuguese
                        && codeplugLanguageIndx != (int)LanguageIndex.Hebrew && codeplugLanguageIndx != (int)LanguageIndex.Russian
                        || (!IsPortable && codeplugLanguageIndx == (int)LanguageIndex.Hebrew)
                        || (!IsPortable && codeplugLanguageIndx == (int)LanguageIndex.Russian))
                    {
                        stat = AppResources.LP_Radio_display_Language_Not_Supported_By_this_radio;
                    }
                }
                else if ((hostVersion.StartsWith("R") && val == 7) || ((hostVersion.StartsWith("D") || hostVersion.StartsWith("B") || hostVersion.StartsWith("C")) && val == 6))
                {
                    //<= 7.7 >= 7.6
                    if (codeplugLanguageIndx != (int)LanguageIndex.English && codeplugLanguageIndx != (int)LanguageIndex.French
                        && codeplugLanguageIndx != (int)LanguageIndex.Spanish && codeplugLanguageIndx != (int)LanguageIndex.Portuguese
                        && codeplugLanguageIndx != (int)LanguageIndex.Hebrew && codeplugLanguageIndx != (int)LanguageIndex.Russian
                        && codeplugLanguageIndx != (int)LanguageIndex.Chinese && codeplugLanguageIndx != (int)LanguageIndex.English_AU && codeplugLanguageIndx != (int)LanguageIndex.French_CA
                        && codeplugLanguageIndx != (int)LanguageIndex.Spanish_AR && codeplugLanguageIndx != (int)LanguageIndex.Spanish_CL
                        && codeplugLanguageIndx != (int)LanguageIndex.Spanish_CO
                        || (!IsPortable && codeplugLanguageIndx == (int)LanguageIndex.Chinese))
                    {
                        stat = AppResources.LP_Radio_display_Language_Not_Supported_By_this_radio;
                    }
                }
                // Below the cutoff the result is always false, even when stat stays unchanged. For
                // example, host "R06.00.00" with Russian on a portable gives false and no message.
                return false;
            }

            return true;
        }
        /// <summary>
        /// Determines whether [is firmware LP compatible] [the specified host version].
        /// </summary>
        /// <param name="hostVersion">The host version.</param>
        /// <param name="cpLanguageIndex">Index of the cp language.</param>
        /// <returns>
        ///   <c>true</c> if [is firmware LP compatible] [the specified host version]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsFirmwareLPCompatible(string hostVersion, int cpLanguageIndex)
        {

            // Arabic needs R10 or D/B/C09 and above; every other index needs R08 or D/B/C07 and
            // above. An unparseable version gives false.
            short val = 0;
            try
            {
                val = Convert.ToInt16(hostVersion.Substring(1, 2), 10);
            }
            catch
            {
                return false;
            }
            if (cpLanguageIndex == (int)LanguageIndex.Arabic)
            {
                // For example, "D09.00.00" passes for Arabic while "R09.00.00" does not.
                if ((!hostVersion.StartsWith("R") || val < 10) && ((!hostVersion.StartsWith("D") && !hostVersion.StartsWith("B") && !hostVersion.StartsWith("C")) || val < 9))
                {
                    return false;
                }
            }
            else
            {
                if ((!hostVersion.StartsWith("R") || val < 8) && ((!hostVersion.StartsWith("D") && !hostVersion.StartsWith("B") && !hostVersion.StartsWith("C")) || val < 7))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Version Judgment :
        ///If the host version >= 7.12, indicate that the radio language is R4.8 or later coverted to ASTRO field 
        ///otherwise indicate that 
        /// </summary>
        /// <param name="radioHostVer">The radio host version.</param>
        /// <param name="cvnHostVer">The CVN host version.</param>
        /// <returns></returns>
        public static bool IsRadioUpgradeHostGreaterThan_7_12(string radioHostVer, string cvnHostVer)
        {
            // Delegates entirely to ASTROLanguageUtility; this class adds no version logic here.
            return ASTROLanguageUtility.Instance.IsRadioUpgradeHostGreaterThan_7_12(radioHostVer, cvnHostVer);
        }
        /// <summary>
        /// Version Judgment :
        ///If the host version >= 7.12, indicate that the radio language is R4.8 or later coverted to ASTRO field 
        ///otherwise indicate that 
        /// </summary>
        /// <param name="radioHostVer">The radio host version.</param>
        /// <param name="cvnHostVer">The CVN host version.</param>
        /// <returns></returns>
        internal static bool IsRadioUpgradeHostLessThan_7_12(string radioHostVer, string cvnHostVer)
        {
            // True only when the radio version is below R08 or D/B07 and the CVN version is at or
            // above that cutoff. Prefix C is not checked, so a C radio version always gives false.
            short hostVal = 0;
            short cvnHostVal = 0;
            // TryParse leaves 0 when the two characters are not a number, which counts as below
            // the cutoff. Substring still throws for strings shorter than three characters.
            short.TryParse(radioHostVer.Substring(1, 2), out hostVal);
            short.TryParse(cvnHostVer.Substring(1, 2), out cvnHostVal);
            if ((radioHostVer.StartsWith("R") && hostVal < 8) || ((radioHostVer.StartsWith("D") || radioHostVer.StartsWith("B")) && hostVal < 7))
            {
                // For example, radio "R07.05.00" with CVN "R08.00.00" gives true, while the same
                // radio with CVN "D06.00.00" gives false.
                if ((cvnHostVer.StartsWith("R") && cvnHostVal >= 8) || ((cvnHostVer.StartsWith("D") || cvnHostVer.StartsWith("B")) && cvnHostVal >= 7))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the write language data.
        /// </summary>
        /// <param name="softWareVersion">radio firmWare version.</param>
        /// <returns>LanguagePackData</returns>
        internal static LanguagePackData BuildWriteLanguageData(string softWareVersion,bool isFlashPort)
        {
            // Builds a one-entry pack list for the radio write. The source path comes from
            // QueryLanguagePackagePath, which may throw and returns an empty path for English
            // selections.
            LanguagePackData languageData = new LanguagePackData();
            string lpSourceFilePath = QueryLanguagePackagePath(softWareVersion);

            // The upgrade choice is read from UpgradRadioLangSetting at this moment, so that
            // property has to be set before the call.
            AstroFilePackInfo write = new AstroFilePackInfo
            {
                sourceFilePath = lpSourceFilePath,
                languageUpgradeType = UpgradRadioLangSetting,
                isFlashPortUpgradeLP = isFlashPort
            };
            languageData.LanguagePacks.Add(write);

            return languageData;
        }

        /// <summary>
        /// Parses the language package.
        /// </summary>
        /// <param name="packagePath">The package path.</param>
        /// <returns></returns>
        public static ASTROLanguagePack ParseLanguagePackage(string packagePath)
        {
            // The package processor's (029) is the one copy; a pack without its idtag is refused there.
            return BL.PackageProcessor.LP.LanguagePackHelper.ParseLanguagePackage(packagePath);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Convert Language ID to Index
        /// </summary>
        /// <param name="languageID"></param>
        /// <returns></returns>
        private static int GetLanguageIndex(string languageID)
        {
            // Matching is case-insensitive through ToLower. Any unlisted ID, including "en-us",
            // maps to English.
            switch (languageID.ToLower())
            {
                case "fr-ca":
                    return (int)LanguageIndex.French_CA;
                case "es-es":
                    return (int)LanguageIndex.Spanish;
                case "pt-pt":
                    return (int)LanguageIndex.Portuguese;
                case "id-id":
                    return (int)LanguageIndex.Indonesian;
                case "he-il":
                    return (int)LanguageIndex.Hebrew;
                case "ru-ru":
                    return (int)LanguageIndex.Russian;
                case "zh-tw":
                    return (int)LanguageIndex.Chinese;
                case "ar-ar":
                    return (int)LanguageIndex.Arabic;
                case "en-au":
                    return (int)LanguageIndex.English_AU;
                case "es-ar":
                    return (int)LanguageIndex.Spanish_AR;
                case "es-cl":
                    return (int)LanguageIndex.Spanish_CL;
                case "es-co":
                    return (int)LanguageIndex.Spanish_CO;
                default:
                    return (int)LanguageIndex.English;
            }
        }
        /// <summary>
        /// Get Ast LanugagePackID by LanguageIndex
        /// </summary>
        /// <param name="languageIndex"></param>
        /// <returns></returns>
        public static string GetAstroLanugagePackID(int languageIndex)
        {
            // French is the Canadian French pack (fr-ca); an unmapped index returns empty.
            switch (languageIndex)
            {
                // Inverse of GetLanguageIndex for the indexes listed; for example, Spanish gives
                // "es-es", which GetLanguageIndex maps back to Spanish.
                case (int)LanguageIndex.English:
                    return "en-us";
                case (int)LanguageIndex.French_CA:
                    return "fr-ca";
                case (int)LanguageIndex.Spanish:
                    return "es-es";
                case (int)LanguageIndex.Portuguese:
                    return "pt-pt";
                case (int)LanguageIndex.Indonesian:
                    return "id-id";
                case (int)LanguageIndex.Hebrew:
                    return "he-il";
                case (int)LanguageIndex.Russian:
                    return "ru-ru";
                case (int)LanguageIndex.Chinese:
                    return "zh-tw";
                case (int)LanguageIndex.Arabic:
                    return "ar-ar";
                case (int)LanguageIndex.English_AU:
                    return "en-au";    
                case (int)LanguageIndex.Spanish_AR:
                    return "es-ar";                  
                case (int)LanguageIndex.Spanish_CL:
                    return "es-cl";                  
                case (int)LanguageIndex.Spanish_CO:
                    return "es-co";                 
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Get full language name by index
        /// </summary>
        /// <param name="codeplugLanguageIndex">Index of the codeplug language.</param>
        /// <returns></returns>
        private static string GetLanguageName(int codeplugLanguageIndex)
        {
            // Regional Spanish variants share the "Spanish" file prefix. English_AU falls through
            // to the default "English".
            switch (codeplugLanguageIndex)
            {
                case (int)LanguageIndex.French:
                    return "French";
                case (int)LanguageIndex.Spanish:
                case (int)LanguageIndex.Spanish_AR:
                case (int)LanguageIndex.Spanish_CL:
                case (int)LanguageIndex.Spanish_CO:
                    return "Spanish";
                case (int)LanguageIndex.Portuguese:
                    return "Portuguese";
                case (int)LanguageIndex.Hebrew:
                    return "Hebrew";
                case (int)LanguageIndex.Russian:
                    return "Russian";
                case (int)LanguageIndex.Chinese:
                    return "Chinese";
                case (int)LanguageIndex.Arabic:
                    return "Arabic";
                case (int)LanguageIndex.English:
                default:
                    return "English";
            }
        }
        /// <summary>
        /// Queries the language package path.
        /// </summary>
        /// <param name="firmWareVersion">Version of the frimeware.</param>
        /// <returns>path of language package of specific language and version</returns>
        /// <exception cref="CommonMessageCodeException">
        /// IDS_LP_One_or_more_files_are_missing
        /// or IDS_LP_Radio_display_Language_Not_Supported_Upgrade_FW
        /// </exception>
        private static string QueryLanguagePackagePath(string firmWareVersion)
        {
            // Looks for the local .lpk file for the codeplug's language that suits the firmware.
            // It scans files named with the language prefix from the last sorted name backwards
            // and stops at the first compatible one. English and English_AU need no file and
            // return an empty path.
            int codeplugLanguageIndex = ((FeatureManager.GetFeature(FeatureID.DisplayAndMenu))[0] as DisplayAndMenu).Advanced.DispMenuAdvancedLanguageSelection_A8386.Value;
            switch (codeplugLanguageIndex)
            {
                case (int)LanguageIndex.English:
                case (int)LanguageIndex.English_AU:
                    return string.Empty;
            }

            string languageName = GetLanguageName(codeplugLanguageIndex);
            // Spanish, Spanish_AR, Spanish_CL and Spanish_CO all search "Spanish*.lpk".
            string pattern = languageName + LanguagePackSearchPattern;
            string[] files = null;

            try
            {
                // Any failure listing the folder, including an empty folder path, is reported with
                // the missing-files message.
                files = Directory.GetFiles(LanguagePackFolderPath, pattern);
            }
            catch (Exception)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
            }

            string languagePackPath = string.Empty;
            XmlDocument doc = null;
            if (files.Length > 0)
            {
                // Sorting by name makes the loop try the last name first, so file naming decides
                // which compatible pack wins.
                Array.Sort(files);
                // The host version is validated only when files exist; with none, the
                // missing-files message is thrown instead.
                Match hostMatch = versionRegex.Match(firmWareVersion);
                if (!hostMatch.Success)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Radio_firware_version_is_invalid);
                }
                Version hostVersion = new Version(hostMatch.Value);

                // iterate from last record to first record
                int i;
                for (i = files.Length - 1; i >= 0; i--)
                {
                    languagePackPath = files.ElementAt(i);
                    try
                    {
                        // Candidates are decrypted one at a time. Any read failure ends the search
                        // with an unreadable-file message naming that path.
                        doc = LPFileEncDec.Decrypt(languagePackPath);
                    }
                    catch (Exception)
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(string.Format(AppResources.Unable_to_read_file, languagePackPath));
                    }

                    // Every candidate tried must carry a non-empty compatibleVersion holding a
                    // dotted number group, or the search stops with the missing-files message.
                    XmlNode xmlNode = doc.DocumentElement.SelectSingleNode("//lpack/idtag/compatibleVersion");

                    if (xmlNode == null || string.IsNullOrEmpty(xmlNode.InnerText))
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
                    }

                    string compatibleVersion = xmlNode.InnerText;
                    Match compatibleMatch = versionRegex.Match(compatibleVersion);
                    if (compatibleMatch.Success)
                    {
                        Version version = new Version(compatibleMatch.Value);

                        // Judgement for lp version compatible with host version by using R4.7 and 7.x
                        if (!(((hostVersion.Major == version.Major) && firmWareVersion.StartsWith("R")) || hostVersion.CompareTo(version) < 0))
                        {
                            // A pack is taken when the host is not below its compatibleVersion,
                            // except that an R host with the same major number skips it. For
                            // example, host "D07.05.00" takes pack 7.4.0, while host "R08.01.00"
                            // skips pack 8.0.0 but takes 7.0.0.
                            break;
                        }
                    }
                    else
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
                    }
                }

                // not compatible language package found
                if (i < 0)
                {
                    // With no compatible file, doc still holds the last file tried, which is the
                    // first in sort order. Its compatibleReleaseTagVersion names the firmware the
                    // user is told to upgrade to.
                    string compatibleReleaseTagVersion = "//lpack/idtag/compatibleReleaseTagVersion";
                    XmlNode xmlNodeASM = doc.DocumentElement.SelectSingleNode(compatibleReleaseTagVersion);
                    if (xmlNodeASM == null || string.IsNullOrEmpty(xmlNodeASM.InnerText))
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
                    }
                    string firmwareTag = xmlNodeASM.InnerText;
                    // Only a tag starting with R is shown to the user; anything else falls back to
                    // the missing-files message.
                    if (string.IsNullOrEmpty(firmwareTag) || !firmwareTag.StartsWith("R"))
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
                    }

                    throw CommonExceptionHelper.CreateDirectMessageCommonException(string.Format(AppResources.LP_Radio_display_Language_Not_Supported_Upgrade_FW, languageName, firmwareTag));
                }
            }
            else
            {
                // No file in the folder matches the language's name pattern.
                throw CommonExceptionHelper.CreateDirectMessageCommonException(sMessage);
            }

            // Path of the compatible file on which the loop stopped.
            return languagePackPath;
        }

        /// <summary>
        /// Gets the index of the language in codeplug.
        /// </summary>
        /// <returns></returns>
        internal static int GetCodeplugLanguageIndex()
        {
            // Reads the selection index fresh on every call, so it reflects any reset made by
            // UpdateLanguageRefence.
            return ((FeatureManager.GetFeature(FeatureID.DisplayAndMenu))[0] as DisplayAndMenu).Advanced.DispMenuAdvancedLanguageSelection_A8386.Value;
        }

        /// <summary>
        /// Attaches the language packages reference.
        /// </summary>
        /// <param name="template">The template.</param>
        public static void AttachLanguagePackagesReference(APXTemplate template)
        {
            // Index 0 leaves the template's pack untouched. Any other index gets a pack built by
            // ASTROLanguageUtility from the index's decimal text.
            if (template.LanguageIndex != 0)
            {
                template.ASTROLanguagePack = ASTROLanguageUtility.Instance.CreateFakeLanguagePackage(template.LanguageIndex.ToString());
            }
        }
        #endregion
    }
}
