using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// The languages the client can be shown in: its own (MainAssemblyCulture) and, by native name,
    /// each culture that a language pack installed beside the program (a culture folder with
    /// satellite resource assemblies) brings.
    /// </summary>
    public class AppLanguage : Dictionary<string, string>
    {
        public const string MainAssemblyCulture = "en-US";

        /// <summary>
        /// The file the installer reads the chosen language from when it upgrades the client.
        /// </summary>
        public const string UpgradeConfigFileName = "applicationUserForUpgradeConfig.config";

        private const string LanguageKey = "RMCLanguage";

        private static AppLanguage instance;

        private AppLanguage()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string directory in Directory.GetDirectories(folder))
            {
                CultureInfo culture;
                try
                {
                    culture = new CultureInfo(Path.GetFileName(directory));
                }
                catch (CultureNotFoundException)
                {
                    continue;
                }
                if (!culture.Equals(CultureInfo.InvariantCulture) && Directory.GetFiles(directory, "*.resources.dll").Length > 0)
                {
                    this[culture.NativeName] = culture.Name;
                }
            }
            ExeConfigurationFileMap upgradeConfig = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(folder, UpgradeConfigFileName) };
            this.DefaultRMCLanguage = ConfigurationManager.OpenMappedExeConfiguration(upgradeConfig, ConfigurationUserLevel.None).AppSettings.Settings[LanguageKey]?.Value;
        }

        public static AppLanguage GetInstance()
        {
            return instance ?? (instance = new AppLanguage());
        }

        /// <summary>
        /// The culture name chosen last (kept in the upgrade configuration); null when none was.
        /// </summary>
        public string DefaultRMCLanguage { get; private set; }

        /// <summary>
        /// Keeps the chosen culture name for the next start and upgrade.
        /// </summary>
        public void SaveAppUserForUpgradeConfig(string cultureName)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpgradeConfigFileName);
            new XDocument(new XElement("configuration", new XElement("appSettings",
                new XElement("add", new XAttribute("key", LanguageKey), new XAttribute("value", cultureName ?? string.Empty))))).Save(file);
            this.DefaultRMCLanguage = cultureName;
        }
    }
}
