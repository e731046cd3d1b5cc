using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using PriteRel;

namespace AcpFileHandlerLib
{
    /// <summary>
    /// Reads and writes data files such as the tuner's .tun file: the signature "ACPF", then the
    /// AcpFileHeader and the object, each as DataContract binary XML. The object part is
    /// gzip-compressed when the caller asks for it, and must then be read the same way.
    /// </summary>
    public class AcpFileHandler
    {
        private static readonly byte[] Signature = Encoding.ASCII.GetBytes("ACPF");

        /// <summary>
        /// Writes the header, filled in here, and the object to filePath, replacing the file.
        /// </summary>
        public void WriteFile<T>(T data, AcpFileHeader header, string filePath, bool compressed)
        {
            header.FileVersion = AcpFileHeader.CurrentFileVersion;
            header.DataType = data.GetType().FullName;

            MemoryStream headerBytes = new MemoryStream();
            Serialize(header, headerBytes);
            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                BinaryWriter writer = new BinaryWriter(file);
                writer.Write(Signature);
                writer.Write((int)headerBytes.Length);
                writer.Write(headerBytes.ToArray());
                writer.Flush();
                if (compressed)
                {
                    using (GZipStream zip = new GZipStream(file, CompressionMode.Compress, true))
                    {
                        Serialize(data, zip);
                    }
                }
                else
                {
                    Serialize(data, file);
                }
            }
        }

        /// <summary>
        /// Reads a file written by WriteFile. A file that is not such a file, or whose object is
        /// not a T (a radio of another class, for instance), ends in an AcpException.
        /// </summary>
        public void ReadFile<T>(out T data, out AcpFileHeader header, string filePath, bool compressed)
        {
            using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    BinaryReader reader = new BinaryReader(file);
                    byte[] signature = reader.ReadBytes(Signature.Length);
                    if (Encoding.ASCII.GetString(signature) != "ACPF")
                    {
                        throw new InvalidDataException("No file signature.");
                    }
                    int headerLength = reader.ReadInt32();
                    header = Deserialize<AcpFileHeader>(new MemoryStream(reader.ReadBytes(headerLength)));
                    if (header.FileVersion > AcpFileHeader.CurrentFileVersion)
                    {
                        throw new InvalidDataException("File version " + header.FileVersion + " is not supported.");
                    }
                    if (compressed)
                    {
                        using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress, true))
                        {
                            data = Deserialize<T>(zip);
                        }
                    }
                    else
                    {
                        data = Deserialize<T>(file);
                    }
                }
                catch (Exception ex) when (ex is SerializationException || ex is InvalidDataException || ex is EndOfStreamException || ex is XmlException)
                {
                    throw AcpException.CreateNewException("Unknown_Error", filePath + ": " + ex.Message, AcpException.SeverityLevel.Error, ex);
                }
            }
        }

        private static void Serialize(object data, Stream stream)
        {
            XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(stream, null, null, false);
            new DataContractSerializer(data.GetType()).WriteObject(writer, data);
            writer.Flush();
        }

        private static T Deserialize<T>(Stream stream)
        {
            XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max);
            return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
        }
    }
}
