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
    /// What the client asks a job to do to a radio.
    /// </summary>
    [Serializable]
    public class JobRequest
    {
        public Guid RadioUuid { get; set; }

        public JobType JobType { get; set; }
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
