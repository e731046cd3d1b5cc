/*
 * Opens the QR code generation dialog for a Wi-Fi configuration. ExecuteCmd builds a
 * GenerateQRCodeContext with a new TELTERAWiFi and fills its choice lists from three CSV files
 * under the application's resources folder and from the WiFiEncryptionMode names. The context
 * starts with QR output disabled, a default text and a light-gray foreground. CanExecute always
 * returns true, and the command returns null after the dialog call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Linq;
using Microsoft.Practices.Prism.PubSubEvents;
using BL.Core.Interface;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Prepare generate QRCode for TELTERARadio
    /// </summary>
    public class TELTERAPrepareGenerateQRCodeCommand : CommandBase
    {
        /// <summary>
        /// Unicode directional marks appended after culture names that end in punctuation.
        /// </summary>
        private const char LRM = (char)0x200E;
        private const char RLM = (char)0x200F;
        private const string LANGUAGE_NODE = "lang";
        private const string COUNTRY_NODE = "countrycode";
        private const string TIMEZONE_NODE = "timezone";
        private const string DEFAULT_QRCODE = "Pritatro Solutions";

        /// <summary>
        /// can execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        /// <summary>
        /// execute TELTERA generate QRCode
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            GenerateQRCodeContext context = new GenerateQRCodeContext()
            {
                WiFi = new TELTERAWiFi()
            };
            context.Languages = LoadLanguages();
            context.CountryCodes = LoadCountryCode();
            context.TimeZones = LoadTimeZone();
            context.Encryptions = LoadSecurityModes();
            context.QRCodeEnable = false;
            context.QRCodeData = DEFAULT_QRCODE;
            context.QRCodeForeground = Brushes.LightGray;
            context.WiFi.Validator = new GenerateQRCodeContextValidator();

            Interaction.ShowGenerateQRCodeDialog(context);
            return null;
        }

        private List<string> LoadLanguages()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + @"\resources\locales.csv";
            // The first line of each CSV is skipped as a header; File.ReadAllLines throws if the
            // file is absent, and nothing here catches it.
            var allRows = File.ReadAllLines(file, Encoding.Default).ToList().Skip<string>(1).ToList();

            return GetInstalledLanguages(allRows);
        }

        private List<string> GetInstalledLanguages(List<string> languages)
        {
            List<string> resultlanguages = new List<string>();
            foreach (var item in languages)
            {
                // The text before the first underscore is taken as the culture name. For a row
                // such as en_US, "en" builds the culture while the whole row is kept in the
                // displayed entry.
                var itemParses = item.Split('_');
                var languageCode = itemParses[0];
                if (!string.IsNullOrEmpty(languageCode))
                {
                    CultureInfo culture = null;
                    try
                    {
                        // Names .NET does not recognise throw CultureNotFoundException and are
                        // left out of the list rather than failing the whole load.
                        culture = new CultureInfo(languageCode.Trim());
                        var nativeName = culture.NativeName;
                        if (!string.IsNullOrEmpty(culture.NativeName)
                        && Char.IsPunctuation(culture.NativeName[(culture.NativeName.Length - 1)]))
                        {
                            // The mark matches the culture's text direction, so trailing
                            // punctuation stays at the end of the native name when it is shown
                            // beside other text.
                            var lastChar = culture.TextInfo.IsRightToLeft ? RLM : LRM;
                            nativeName += lastChar;
                        }

                        // Each entry reads as the original row, a comma and a space, then the
                        // native name.
                        resultlanguages.Add(item + ", " + nativeName);
                    }
                    catch (CultureNotFoundException)
                    {
                        continue;
                    }
                }
            }
            return resultlanguages;
        }

        private List<string> LoadCountryCode()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + @"\resources\countrycode.csv";
            var allRows = File.ReadAllLines(file, Encoding.Default).ToList().Skip<string>(1).ToList();
            return allRows;
        }

        private List<string> LoadTimeZone()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + @"\resources\timezones.csv";
            var allRows = File.ReadAllLines(file, Encoding.Default).ToList().Skip<string>(1).ToList();
            return allRows;
        }

        private List<string> LoadSecurityModes()
        {
            // Each enum name is used as a resource key, so the list holds localized labels in enum
            // order; ResourceManager.GetString returns null for a name with no resource.
            return Enum.GetNames(typeof(WiFiEncryptionMode)).Select(s => Resources.ResourceManager.GetString(s)).ToList();
        }
    }
}
