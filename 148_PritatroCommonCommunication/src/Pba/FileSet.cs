using System.Collections.Generic;

namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// A named set of files a job sends to or reads from a radio that takes files instead of a
    /// codeplug (firmware packages, provisioning packages, applications, configuration files).
    /// </summary>
    public class FileSet
    {
        public FileSet()
        {
            this.FileItemsList = new List<FileItem>();
        }

        public FileSet(string name)
            : this()
        {
            this.Name = name;
        }

        public string Name { get; set; }

        public List<FileItem> FileItemsList { get; set; }
    }

    /// <summary>
    /// One file of a file set: the file the server keeps (URI, the file's ID) or its content.
    /// </summary>
    public class FileItem
    {
        public string Name { get; set; }

        public string URI { get; set; }

        public byte[] FileContent { get; set; }
    }

    /// <summary>
    /// An image a job flashes into the radio, by the server's file ID.
    /// </summary>
    public class RadioImage
    {
        public enum UpdateFileType
        {
            Firmware,
            BF_FILE,
            PSDT,
            DSP,
            VERSION_RECORD,
            MACE_FLASH,
            OB2_FILE,
            CON1_FILE
        }

        public RadioImage()
        {
        }

        public RadioImage(UpdateFileType fileType, string fileUri)
        {
            this.FileType = fileType;
            this.FileUri = fileUri;
        }

        public UpdateFileType FileType { get; set; }

        public string FileUri { get; set; }
    }

    /// <summary>
    /// The images of one phase of a job.
    /// </summary>
    public class UpdateData
    {
        public UpdateData()
        {
            this.MemoryImages = new List<RadioImage>();
        }

        public List<RadioImage> MemoryImages { get; set; }
    }

    /// <summary>
    /// What a TELTERA radio reported when it was read: its firmware, applications and licences
    /// (feature code names).
    /// </summary>
    public class TelteraReadData
    {
        public TelteraReadData()
        {
            this.Apps = new List<TELTERAApp>();
            this.License = new List<string>();
        }

        public string FirmwareVersion { get; set; }

        public string TELTERAFirmwareVersion { get; set; }

        public List<TELTERAApp> Apps { get; set; }

        public List<string> License { get; set; }
    }

    /// <summary>
    /// An application installed on a TELTERA radio.
    /// </summary>
    public class TELTERAApp
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }
    }

    /// <summary>
    /// What a converged radio is checked against before its codeplug is written.
    /// </summary>
    public class DenaliCPValidationInfo
    {
        public string SerialNumber { get; set; }

        public string RadioUuid { get; set; }

        public string CodeplugVersion { get; set; }

        public string ModelNumber { get; set; }
    }
}
