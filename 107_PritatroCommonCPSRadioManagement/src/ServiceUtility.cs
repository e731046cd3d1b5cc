using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

using ASK.Interface;
using ASTRO.ModelTiering.Special;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
	/// <summary>
	/// Where in the text <see cref="ServiceUtility.IsIPFormatMatch"/> looks for the address.
	/// </summary>
	public static class IPFormat
	{
		/// <summary>
		/// The whole text is the dotted address.
		/// </summary>
		public const int IsIPFormatBasic = 0;
	}

	/// <summary>
	/// Static helpers shared by the radio services: file existence checks, XML round-trips for
	/// entity arrays, the protection option lookup and IP format checks.
	/// </summary>
	public static class ServiceUtility
	{
		/// <summary>
		/// Whether every file of a PCR firmware is on the server.
		/// </summary>
		public static bool FwSubFilesExist(IList<PCRFirmwareSub> subFirmwares)
		{
			return subFirmwares.All(sub => FileExist(sub.FileUuid));
		}

		/// <summary>
		/// Check if file exist in database.
		/// </summary>
		/// <param name="fileUuid"></param>
		/// <returns></returns>
		public static bool FileExist(Guid? fileUuid)
		{
			// A null id counts as no file, so the server is never queried for it.
			if (!fileUuid.HasValue)
			{
				return false;
			}

			// A file exists only when the server returns a non-null record for the id.
			if (ServerAccessor.GetInstance(true, false).GetFile(fileUuid.Value) == null)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Drops the directory and extension, then keeps at most cutLength characters. For example,
		/// "C:\cp\Radio1234.cpg" with cutLength 5 gives "Radio". Shorter names come back unchanged.
		/// </summary>
		public static string GetFileBaseName(string filePath, int cutLength)
		{
			string fileName = Path.GetFileNameWithoutExtension(filePath);

			if (fileName.Length > cutLength)
			{
				fileName = fileName.Substring(0, cutLength);
			}

			return fileName;
		}

        /// <summary>
        /// Reads an XML array of T as written by EntityCollectionsToXML. Null, empty or whitespace
        /// input returns null, not an empty array. Any failure is rethrown as a plain Exception
        /// whose message starts with the resource text.
        /// </summary>
        public static T[] XMLToEntityCollections<T>(string xmlData)
        {
            if (!string.IsNullOrWhiteSpace(xmlData))
            {
                try
                {
                    using (MemoryStream m = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData)))
                    {
                        m.Flush();
                        // The stream is rewound so that the document loads from the first byte.
                        m.Position = 0;
                        XmlSerializer serializer = new XmlSerializer(typeof(T[]));

                        // With XmlResolver set to null, external resources the XML refers to are
                        // not fetched while the document loads, before the serializer ever reads
                        // the nodes.
                        XmlDocument doc = new XmlDocument { XmlResolver = null }; doc.Load(m);
                        using (XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement))
                        {
                            return serializer.Deserialize(reader) as T[];
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(Resources.XMLDeSerialize_Error + ex.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// Counterpart of XMLToEntityCollections. A failure is rethrown as a plain Exception whose
        /// message starts with the resource text.
        /// </summary>
        public static string EntityCollectionsToXML<T>(T[] obj)
        {
            string xml = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T[]));
                using (MemoryStream m = new MemoryStream())
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // The empty prefix and namespace pair keeps the serializer from writing its
                    // default xmlns:xsi and xmlns:xsd declarations on the root element.
                    ns.Add("", "");
                    serializer.Serialize(m, obj, ns);
                    xml = System.Text.Encoding.UTF8.GetString(m.ToArray());
                    m.Close();
                }
            }
            catch(Exception ex)
            {
                throw new Exception(Resources.XMLSerialize_Error + ex.Message);
            }
            return xml;
        }

        /// <summary>
        /// A null modelNumber gives NotSupport without querying anything.
        /// </summary>
        public static ProtectionOption GetProtectionOption(string modelNumber, string flashCode, bool fromCodeplug)
        {
            ProtectionOption protectType = ProtectionOption.NotSupport;

            if (modelNumber != null)
            {
                bool bAskAdvance = RadioFeatureOperationFactory.GetInstance().AstroCheckHoptionEnable(flashCode, "QA01648", modelNumber);
                bool bAskAdvancedAdvance = RadioFeatureOperationFactory.GetInstance().AstroCheckHoptionEnable(flashCode, "QA01749", modelNumber);
                // Only one of the two option codes may be enabled to give a protection type. If
                // both or neither are enabled, the result is NotSupport.
                if (bAskAdvance && !bAskAdvancedAdvance)
                {
                    protectType = ProtectionOption.ASK;
                }
                else if (bAskAdvancedAdvance && !bAskAdvance)
                {
                    protectType = ProtectionOption.ASKAdvanced;
                }
                else
                {
                    protectType = ProtectionOption.NotSupport;
                }
            }

            return protectType;
        }

        /// <summary>
        /// True whenever the radio carries a non-empty model number. The radio itself must not be
        /// null.
        /// </summary>
        public static bool HasMVO(Radio radio)
        {
            return !string.IsNullOrEmpty(radio.ModelNumber);
        }

        /// <summary>
        /// True when the item's model is of another model line than the target: the first three
        /// characters of the model numbers differ and they are not two variants of one APX NEXT
        /// single configuration.
        /// </summary>
        public static bool FilterByModelNumber(string itemModelNumber, string targetModelNumber)
        {
            return !string.Equals(Prefix(itemModelNumber), Prefix(targetModelNumber), StringComparison.Ordinal)
                && !ASTROTemplateService.IsSupportedApxNextSingleConfiguration(itemModelNumber, targetModelNumber);
        }

        /// <summary>
        /// True when one of the two models is high power and the other is not.
        /// </summary>
        public static bool FilterByPowerLevel(string itemModelNumber, string targetModelNumber)
        {
            return IsHighPower(itemModelNumber) != IsHighPower(targetModelNumber);
        }

        /// <summary>
        /// A model is high power when the fifth character of its number is X or T, as in
        /// M30TXS9PW1AN; a shorter number is not.
        /// </summary>
        public static bool IsHighPower(string modelNumber)
        {
            string model = modelNumber == null ? string.Empty : modelNumber.Trim();
            return model.Length > 4 && (model[4] == 'X' || model[4] == 'T');
        }

        private static string Prefix(string modelNumber)
        {
            return modelNumber.Length > 3 ? modelNumber.Substring(0, 3) : modelNumber;
        }

        /// <summary>
        /// The bands (by their BandOptionHelper names) whose primary or secondary band option the
        /// decoded flash code enables for the model; a model number that starts with "H" is a
        /// portable's, whose options differ from a mobile's.
        /// </summary>
        public static IList<string> GetSupportedBand(string modelNumber, string flashCode)
        {
            bool isPortable = modelNumber.StartsWith("H", StringComparison.Ordinal);
            ITemplateOperation operation = RadioFeatureOperationFactory.GetInstance();
            return Enum.GetValues(typeof(BandOptionHelper.BandName)).Cast<BandOptionHelper.BandName>()
                .Where(band => new[] { BandOptionHelper.GetPrimaryBandOption(band, isPortable), BandOptionHelper.GetSecondaryBandOption(band, isPortable) }
                    .Any(option => !string.IsNullOrEmpty(option) && operation.AstroCheckHoptionEnable(flashCode, option, modelNumber)))
                .Select(band => band.ToString())
                .ToList();
        }

        /// <summary>
        /// Whether the radio, by its model number and decoded purchased flash code, lacks a band
        /// of the source's bands; never when the source's bands or the radio's model number are
        /// not known.
        /// </summary>
        public static bool FilterByBandBasedOnSource(string modelNumber, string purchasedFlashCode, IList<string> sourceBands)
        {
            if (sourceBands == null || string.IsNullOrEmpty(modelNumber))
            {
                return false;
            }
            IList<string> radioBands = GetSupportedBand(modelNumber, purchasedFlashCode);
            return sourceBands.Any(band => !radioBands.Contains(band));
        }

        /// <summary>
        /// Check whether input string is valid IP
        /// </summary>
        /// <param name="input">Inout string</param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool IsIPFormatMatch(string input, int index)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$");

            return (regex.IsMatch(input, index));
        }

        /// <summary>
        /// A versioned list of data group ids that serializes to and from XML. When built without
        /// data, it starts at Version 1 with an empty Recset.
        /// </summary>
        [Serializable()]
        public class AstroDataProfTrunkingGroupgIDs
        {
            /// <summary>
            /// Constructor for an AstroDataProfTrunkingGroupgIDs instance without XML string input
            /// </summary>
            internal AstroDataProfTrunkingGroupgIDs()
            {
                Version = 1;
                Recset = new Collection<Astro25DataGroupID>();
            }

            /// <summary>
            /// Constructor for an AstroDataProfTrunkingGroupgIDs instance with an XML string input
            /// </summary>
            /// <param name="xmlData">XML string to deserialize</param>
            public AstroDataProfTrunkingGroupgIDs(string xmlData)
            {
                // Empty or whitespace input gives the same defaults as the parameterless
                // constructor.
                if (!string.IsNullOrWhiteSpace(xmlData))
                {
                    try
                    {
                        using (MemoryStream m = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData)))
                        {
                            m.Flush();
                            m.Position = 0;
                            XmlDocument doc = new XmlDocument { XmlResolver = null }; doc.Load(m);
                            using (XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement))
                            {                                
                                XmlSerializer serializer = new XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));
                                AstroDataProfTrunkingGroupgIDs output = (AstroDataProfTrunkingGroupgIDs)serializer.Deserialize(reader);

                                // A constructor cannot replace this, so the values are copied from
                                // the deserialized instance.
                                this.Version = output.Version;
                                this.Recset = output.Recset;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The original exception is not kept; only its message is carried along.
                        throw new Exception("AstroDataProfTrunkingGroupgIDs could not be deserialized from XML data: " + ex.Message);
                    }
                }
                else
                {
                    Version = 1;
                    Recset = new Collection<Astro25DataGroupID>();
                }
            }


            public int Version { get; set; }

            public Collection<Astro25DataGroupID> Recset { get; set; }
            
            /// <summary>
            /// Serializes this instance to XML
            /// </summary>
            /// <returns>XML string</returns>
            internal string ToXML()
            {
                string xml = null;
                try
                {
                    using (MemoryStream m = new MemoryStream())
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // Suppresses the default xsi and xsd namespace declarations, just as
                        // EntityCollectionsToXML does.
                        ns.Add(string.Empty, string.Empty);
                        XmlSerializer serializer = new XmlSerializer(typeof(AstroDataProfTrunkingGroupgIDs));
                        serializer.Serialize(m, this, ns);
                        xml = System.Text.Encoding.UTF8.GetString(m.ToArray());
                        m.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("AstroDataProfTrunkingGroupgIDs could not be serialized: " + ex.Message);
                }
                return xml;
            }

        }

        /// <summary>
        /// Each entry in Recset is written as &lt;Node DataGroupID="n"/&gt;. Renaming the type or
        /// the attribute changes the XML that was already stored.
        /// </summary>
        [Serializable]
        [XmlType("Node")]
        public class Astro25DataGroupID
        {
            [XmlAttribute]
            public int DataGroupID { get; set; }
        }
    }
}
