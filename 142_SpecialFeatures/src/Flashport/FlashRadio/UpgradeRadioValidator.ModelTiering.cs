using SpecialFeatures.Model_Configuration;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// The firmware versions each model supports, read from the editor's encrypted model-tiering
    /// file through ModelTiering.
    /// </summary>
    public partial class UpgradeRadioValidator
    {
	#region Fields
        private static Dictionary<string, string> _allSupportedFirmwareVersions;
        #endregion Fields

        #region Methods

        /// <summary>
        /// Determines whether(true) or not(false) the firmware version is supported by the radio.
        /// </summary>
        /// <param name="modelNumber">Radio model number</param>
        /// <param name="fwVersionFromFile">Firmware version</param>
        /// <returns>true if the firmware version is supported by the radio; otherwise false.</returns>
        public static bool IsFirmwareVersionSupportedByRadio(string modelNumber, string fwVersionFromFile)
        {
            if (AllSupportedFirmwareVersions.TryGetValue(modelNumber, out string finalVersion))
            {
                int finalVersionInt = GetMajorVersion(finalVersion);
                int fwVersionFromFileInt = GetMajorVersion(fwVersionFromFile);

                return finalVersionInt >= fwVersionFromFileInt;
            }
            return true;
        }

        public static Dictionary<string, string> AllSupportedFirmwareVersions
        {
            get 
            {
                if (_allSupportedFirmwareVersions != null)
                    return _allSupportedFirmwareVersions;

                _allSupportedFirmwareVersions = new Dictionary<string, string>();

                var mtf = new ModelTiering("H97TGD9PW1AN",
                                        ModelTiering.ActionTypes.NONE, ModelTiering.TargetTypes.NONE, false);

                if (File.Exists(mtf.MTFPath))
                {
                    var xDoc = new XmlDocument();
                    var acpXML = new AcpCryptoLib.AcpXMLEncryptDecrypt();
                    xDoc = acpXML.DecryptXMLFile(mtf.MTFPath);

                    var nl = xDoc.SelectNodes("/root/ModelTieringFile/SupportedHOptions");

                    foreach (var node in nl)
                    {
                        XmlNode childNodeLvl1 = (XmlNode)node;

                        foreach (var child in childNodeLvl1.ChildNodes)
                        {
                            XmlNode childNodeLvl2 = (XmlNode)child;

                            var evalNodeList = childNodeLvl2.SelectNodes("Models/Model");

                            foreach (XmlNode evalNode in evalNodeList)
                            {
                                string model = evalNode.Attributes["name"]?.Value;
                                string finalFWVersion = evalNode.Attributes["final_fw_version"]?.Value;
                                if (string.IsNullOrEmpty(model) || string.IsNullOrEmpty(finalFWVersion))
                                    continue;

                                _allSupportedFirmwareVersions[model] = finalFWVersion;
                            }
                        }

                    }
                }


                return _allSupportedFirmwareVersions;
            }
        }

        #endregion Methods
    }
}
