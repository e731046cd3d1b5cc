/*
 * Builds the JSON text for a QR code from the Wi-Fi settings in a GenerateQRCodeContext.
 * CanExecute enables it once language, country code and time zone are filled in and there is no
 * password error. ExecuteCmd has ComposeQRCodeData map the settings onto QRConfig and
 * QRWifiInformation. They are serialized with NullPropertiesConverter, which leaves out unset
 * values. ComposeJSONData then splits the single object into one JSON object per top-level
 * property inside a "qr" array, and the result goes back into the context with the display flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAGenerateQRCodeCommand : CommandBase
    {
        /// <summary>
        /// The labels written to the k property, one for each encryption mode that is handled.
        /// </summary>
        private const string SecurityNone = "None";
        private const string SecurityWEP = "WEP";
        private const string SecurityWPA_WPA2 = "WPA/WPA2 PSK";

        public override bool CanExecute(params object[] paras)
        {
            GenerateQRCodeContext context = paras[0] as GenerateQRCodeContext;
            if (!string.IsNullOrEmpty(context.WiFi.Language) &&
                !string.IsNullOrEmpty(context.WiFi.CountryCode) &&
                !string.IsNullOrEmpty(context.WiFi.TimeZone) && string.IsNullOrEmpty(context.WiFi.PasswordError))
            {
                return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            GenerateQRCodeContext context = paras[0] as GenerateQRCodeContext;
            context.QRCodeData = ComposeQRCodeData(context);
            context.QRCodeEnable = true;
            context.QRCodeForeground = Brushes.Black;
            return null;
        }

        public class NullPropertiesConverter : System.Web.Script.Serialization.JavaScriptConverter
        {
            public override object Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, Type type, System.Web.Script.Serialization.JavaScriptSerializer serializer)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Each public property that has a non-null value and no ScriptIgnore attribute becomes
            /// a dictionary entry under its own name, so unset fields such as an absent password
            /// never appear in the JSON.
            /// </summary>
            public override System.Collections.Generic.IDictionary<string, object> Serialize(object obj, System.Web.Script.Serialization.JavaScriptSerializer serializer)
            {
                var result = new System.Collections.Generic.Dictionary<string, object>();
                var properties = obj.GetType().GetProperties();
                foreach (var property in properties)
                {
                    var scriptIgnore = property.IsDefined(typeof(System.Web.Script.Serialization.ScriptIgnoreAttribute), true);
                    var value = property.GetValue(obj, System.Reflection.BindingFlags.Public,null, null, null);
                    if ((value != null) && !scriptIgnore)
                        result.Add(property.Name, value);
                }
                return result;
            }

            public override IEnumerable<Type> SupportedTypes
            {
                // Claims every type in this assembly, which includes QRConfig and
                // QRWifiInformation.
                get { return GetType().Assembly.GetTypes(); }
            }
        }

        /// <summary>
        /// The string splicing in ComposeJSONData assumes wifi is emitted first and timezone last,
        /// so the order of these properties matters.
        /// </summary>
        public class QRConfig
        {
            public QRWifiInformation wifi
            {
                get;
                set;
            }

            public string locale
            {
                get;
                set;
            }

            public string timezone
            {
                get;
                set;
            }


        }
        public class QRWifiInformation
        {
            public string ssid
            {
                get;
                set;
            }
            public string p
            {
                get;
                set;
            }

            public string k
            {
                get;
                set;
            }

            public string co
            {
                get;
                set;
            }
        }
        /// <summary>
        /// CountryCode keeps its last space-separated token and Language its first comma-separated
        /// token. For example, "A B" gives co "B" and "x,y" gives locale "x". The time zone is
        /// copied unchanged.
        /// </summary>
        private string ComposeQRCodeData(GenerateQRCodeContext context)
        {
            QRConfig configObject = new QRConfig();
            configObject.wifi = new QRWifiInformation();
            if (!string.IsNullOrEmpty(context.WiFi.CountryCode))
            {
                string[] strArray = context.WiFi.CountryCode.Split(' ');
                configObject.wifi.co = strArray.Last();
            }
            if (!string.IsNullOrEmpty(context.WiFi.Language))
            {
                string[] strArray = context.WiFi.Language.Split(',');
                configObject.locale = strArray.First();
            }
            if (!string.IsNullOrEmpty(context.WiFi.TimeZone))
            {
                var timezone = context.WiFi.TimeZone;
                configObject.timezone = timezone;
            }

            // Without an SSID, the wifi object carries only co. An encryption mode other than the
            // three handled leaves k and p null, so both are dropped; OPEN sets k but never p.
            if (!string.IsNullOrEmpty(context.WiFi.SSID))
            {
                if (context.WiFi.Encryption == Pritatro.CommonCPS.RadioManagement.UIModels.WiFiEncryptionMode.OPEN)
                {
                    configObject.wifi.k = SecurityNone;
                }
                else if (context.WiFi.Encryption == Pritatro.CommonCPS.RadioManagement.UIModels.WiFiEncryptionMode.WEP)
                {
                    configObject.wifi.k = SecurityWEP;
                    configObject.wifi.p = context.WiFi.Password;
                }
                else if (context.WiFi.Encryption == Pritatro.CommonCPS.RadioManagement.UIModels.WiFiEncryptionMode.WPAWPA2)
                {
                    configObject.wifi.k = SecurityWPA_WPA2;
                    configObject.wifi.p = context.WiFi.Password;
                }

                configObject.wifi.ssid = context.WiFi.SSID;
            }
            return ComposeJSONData(configObject);
        }

        private string ComposeJSONData(QRConfig data)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            serializer.RegisterConverters(new[] { new NullPropertiesConverter() });

            //serialize the objects
            string serializedResult = @"{""qr"":[" + serializer.Serialize(data) + @"]}";

            // Example: {"qr":[{"wifi":{..},"locale":"en","timezone":"tz"}]} becomes
            // {"qr":[{"wifi":{..}},{"locale":"en"},{"timezone":"tz"}]}. This needs wifi to be
            // serialized first, and timezone to follow the last
            // comma.
            int wifiEnd = @"{""qr"":[{""wifi"":".Length + serializer.Serialize(data.wifi).Length;
            // The brace that goes after the comma is inserted first, so wifiEnd still points at
            // the comma for the second insert. For example, wifi serialized as {} has length 2, so
            // wifiEnd is 15 + 2 = 17, the index of the comma after it. This works because the same
            // serializer and converter produce the wifi text embedded above.
            serializedResult = serializedResult.Insert(wifiEnd + 1, "{");
            serializedResult = serializedResult.Insert(wifiEnd, "}");
            // The same order is used here: after "{" goes behind the last comma, LastIndexOf still
            // finds that comma and "}" goes in front of it. CanExecute requires non-empty Language
            // and TimeZone, so locale and timezone are both present and the last comma comes
            // before timezone unless the timezone value itself contains a comma.
            serializedResult = serializedResult.Insert(serializedResult.LastIndexOf(',') + 1, "{");
            serializedResult = serializedResult.Insert(serializedResult.LastIndexOf(','), "}");


            return serializedResult;
        }

    }
}
