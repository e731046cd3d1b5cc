using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Helpers of the client's services: the timestamps the server checks before a change, the
    /// addresses of data profiles, names and the server's host.
    /// </summary>
    public static partial class Utility
    {
        private const string RadioManagementLicensePrefix = "ASTROCPS_RMSERVER_RM";

        private static readonly System.Text.RegularExpressions.Regex FirmwareFormat = new System.Text.RegularExpressions.Regex(@"^R\d{2}\.\d{2}\.\d{2,3}$");

        /// <summary>
        /// A firmware version is written "R" and three dot-separated numbers, as "R08.00.00".
        /// </summary>
        public static bool IsFirmwareFormatMatch(string firmwareVersion)
        {
            return firmwareVersion != null && FirmwareFormat.IsMatch(firmwareVersion);
        }

        /// <summary>
        /// The entity's uuid and timestamp, under the field type of its kind.
        /// </summary>
        public static ValidatedField GetValidatedField(object entity)
        {
            IEntity item = (IEntity)entity;
            return new ValidatedField(item.Uuid, GetValidateFieldType(entity), item.Timestamp);
        }

        public static void AppendValidatedField(this IList<ValidatedField> list, object entity)
        {
            if (entity != null)
            {
                list.Add(GetValidatedField(entity));
            }
        }

        /// <summary>
        /// A set about the radio, holding its own timestamp and the other entities given.
        /// </summary>
        public static ValidateEntitySet GetValidateSet(Radio radio, IEnumerable<object> otherEntities)
        {
            ValidateEntitySet set = new ValidateEntitySet();
            set.RelatedObject = radio.Uuid;
            set.Type = ValidateFieldType.Device;
            set.ValidateEntityList = new List<ValidatedField>();
            set.ValidateEntityList.AppendValidatedField(radio);
            foreach (object entity in otherEntities ?? Enumerable.Empty<object>())
            {
                set.ValidateEntityList.AppendValidatedField(entity);
            }
            return set;
        }

        /// <summary>
        /// A set about the template, holding its own timestamp and the other entities given.
        /// </summary>
        public static ValidateEntitySet GetValidateSet(Template template, IEnumerable<object> otherEntities = null)
        {
            ValidateEntitySet set = new ValidateEntitySet();
            set.RelatedObject = template.Uuid;
            set.Type = ValidateFieldType.Template;
            set.ValidateEntityList = new List<ValidatedField>();
            set.ValidateEntityList.AppendValidatedField(template);
            foreach (object entity in otherEntities ?? Enumerable.Empty<object>())
            {
                set.ValidateEntityList.AppendValidatedField(entity);
            }
            return set;
        }

        private static ValidateFieldType GetValidateFieldType(object entity)
        {
            if (entity is Radio) return ValidateFieldType.Device;
            if (entity is Codeplug) return ValidateFieldType.Codeplug;
            if (entity is Configuration) return ValidateFieldType.Configuration;
            if (entity is Template) return ValidateFieldType.Template;
            if (entity is ReadWriteJob) return ValidateFieldType.Job;
            if (entity is IPProgramSystem) return ValidateFieldType.IPProgramSystem;
            return ValidateFieldType.Real;
        }

        public static bool IsEquals(byte[] first, byte[] second)
        {
            if (first == null || second == null)
            {
                return first == second;
            }
            return first.SequenceEqual(second);
        }

        /// <summary>
        /// Timestamps are equal when both are missing or their bytes are the same.
        /// </summary>
        public static bool CompareTimeStamp(byte[] first, byte[] second)
        {
            return IsEquals(first, second);
        }

        /// <summary>
        /// A deep copy, through the entity's serialization.
        /// </summary>
        public static T Clone<T>(T source)
        {
            if (source == null)
            {
                return default(T);
            }
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// A dotted IPv4 address of four numbers 0 to 255 whose first is not 0.
        /// </summary>
        public static bool IPValidateHelper(string ip, out string error)
        {
            error = string.Empty;
            string[] parts = (ip ?? string.Empty).Split('.');
            byte value;
            if (parts.Length != 4 || parts.Any(part => part.Length == 0 || !part.All(char.IsDigit) || !byte.TryParse(part, out value)))
            {
                error = ResourceRepository.Resources.SubAirInterface_IP_NotProperFormat;
                return false;
            }
            if (parts[0].TrimStart('0').Length == 0)
            {
                error = ResourceRepository.Resources.IP_NoStartZero;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The partner address of a point-to-point link: a missing or other-subnet one becomes
        /// the given address with its last number changed, in the given address's /24 subnet.
        /// </summary>
        public static string EnsureSubIPandPeerIPareSameSubNet(string ip, string partnerIP, out string message)
        {
            message = string.Empty;
            string[] parts = ip.Split('.');
            string subnet = string.Join(".", parts.Take(3));
            if (!string.IsNullOrEmpty(partnerIP) && partnerIP.StartsWith(subnet + ".", StringComparison.Ordinal))
            {
                return partnerIP;
            }
            int last = int.Parse(parts[3]);
            return subnet + "." + (last >= 254 ? last - 1 : last + 1);
        }

        /// <summary>
        /// The address, moved on within its subnet past every address already taken.
        /// </summary>
        public static string GetDifferentIPValue(string ip, IEnumerable<string> usedIPs)
        {
            string[] parts = ip.Split('.');
            string subnet = string.Join(".", parts.Take(3));
            int last = int.Parse(parts[3]);
            HashSet<string> used = new HashSet<string>(usedIPs.Where(used2 => used2 != null));
            for (int i = 0; i < 254 && used.Contains(subnet + "." + last); i++)
            {
                last = last % 254 + 1;
            }
            return subnet + "." + last;
        }

        /// <summary>
        /// Whether the name holds the delete character, which the server refuses.
        /// </summary>
        public static bool IsDeleteChar(this string text)
        {
            return text != null && text.IndexOf('\u007f') >= 0;
        }

        /// <summary>
        /// The text with its full-width characters made half-width.
        /// </summary>
        public static string StringToDBC(this string text)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '\u3000')
                {
                    chars[i] = ' ';
                }
                else if (chars[i] > '\uFF00' && chars[i] < '\uFF5F')
                {
                    chars[i] = (char)(chars[i] - 0xFEE0);
                }
            }
            return new string(chars);
        }

        /// <summary>
        /// Whether the licence is the Radio Management server's application licence.
        /// </summary>
        public static bool IsAppLicense_RadioManagement(this string licenseName)
        {
            return licenseName != null && licenseName.IndexOf(RadioManagementLicensePrefix, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Whether a capacity licence feature may be registered once only: the tree names no such
        /// list, so it is chosen here as the features of the system controller itself (their name
        /// tag holds "CMSC"), of which a system has one.
        /// </summary>
        public static bool IsSingleRegistrationFeature(string featureNameTag)
        {
            return featureNameTag != null && featureNameTag.IndexOf("CMSC", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The address of the accessory linked to a radio's IP: the next address in its subnet.
        /// </summary>
        public static string GenerateRelatedIP(string ip)
        {
            string message;
            return GetDifferentIPValue(EnsureSubIPandPeerIPareSameSubNet(ip, null, out message), new[] { ip });
        }

        /// <summary>
        /// Whether the server address names this machine.
        /// </summary>
        public static bool CheckIfLocalHost(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return false;
            }
            if (string.Equals(address, "localhost", StringComparison.OrdinalIgnoreCase)
                || string.Equals(address, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            IPAddress ip;
            return IPAddress.TryParse(address, out ip) && IPAddress.IsLoopback(ip);
        }

        /// <summary>
        /// Whether the user signed in to a domain rather than to this machine.
        /// </summary>
        public static bool CheckIfActiveDirectory()
        {
            return !string.Equals(Environment.UserDomainName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
