using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A group of radios; groups nest under a parent group.
    /// </summary>
    [Serializable]
    public partial class Group
    {
        public Guid Uuid { get; set; }

        public Guid? ParentGroupUuid { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// The <see cref="CommonDBConstants.ConnectionMethod"/> bits of a job request by the names
    /// the PCR jobs use: a radio reached over its IP programming system, whose address it gets
    /// by DHCP, is reached over the IP port.
    /// </summary>
    [Flags]
    public enum JobInterface
    {
        DHCPIP = CommonDBConstants.ConnectionMethod.IP_PORT
    }

    /// <summary>
    /// What the client asks a job to do to a radio.
    /// </summary>
    [Serializable]
    public class JobRequest
    {
        public Guid RadioUuid { get; set; }

        public JobType JobType { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// How many times the radio's user may put the job off.
        /// </summary>
        public int DefermentNumber { get; set; }

        /// <summary>
        /// The <see cref="ConnectionMethod"/> bits the job may use.
        /// </summary>
        public long ConnectionMethod { get; set; }

        public ImportOption ReadyJobOption { get; set; }

        public SecurityFieldRequest SecurityFieldRequest { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public byte[] UEFileContent { get; set; }

        public bool IsUserCertUninstallAll { get; set; }

        public bool IsSysCertDisableAll { get; set; }

        public bool IsSysCertEnableAll { get; set; }

        public bool IsFirmwareRecoverJob { get; set; }

        public bool IsSingleRadio { get; set; }

        public byte[] PasswordResetFileContent { get; set; }

        /// <summary>
        /// The codeplug a restore job writes back; null for any other job.
        /// </summary>
        public Codeplug RestoreCodeplug { get; set; }

        public ProductFamily RadioProductFamily { get; set; }

        /// <summary>
        /// The radio's address for an IP job over DHCP: host, port and radio ID.
        /// </summary>
        public string RRPLogicalID { get; set; }

        public int MatrixSwitchoverDelayTimer { get; set; }

        public bool MatrixARSSuppression { get; set; }
    }

    public enum LinkType
    {
        Unknown,
        Local,
        Private,
        Analog,
        Digital,
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    /// <summary>
    /// Large server answers travel as a gzip of their data contract.
    /// </summary>
    public static class ConfigurationDataModelUtils
    {
        public static byte[] SerializeAndZip<T>(T data)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(stream, CompressionMode.Compress, true))
                {
                    new DataContractSerializer(typeof(T)).WriteObject(zip, data);
                }
                return stream.ToArray();
            }
        }

        public static T DeserializeAndUnzip<T>(byte[] bytes)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(zip);
            }
        }
    }
}
