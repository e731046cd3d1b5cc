using System.Runtime.Serialization;

namespace AcpFileHandlerLib
{
    /// <summary>
    /// The header at the start of a file that AcpFileHandler writes. WriteFile fills it in; the
    /// callers hand in a new one and get the stored one back from ReadFile.
    /// </summary>
    [DataContract]
    public class AcpFileHeader
    {
        /// <summary>
        /// The layout this handler writes; ReadFile refuses a later one.
        /// </summary>
        public const int CurrentFileVersion = 1;

        [DataMember]
        public int FileVersion { get; set; }

        /// <summary>
        /// Full name of the type of the stored object, such as the radio class of the tuner.
        /// </summary>
        [DataMember]
        public string DataType { get; set; }
    }
}
