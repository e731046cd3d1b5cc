/*
 * Carries an export's file bytes, file type, target path and radio, along with restore and
 * firmware details, to an export handler. The three constructors chain into the first one, which
 * is the only one that assigns the fields, so the shorter two differ only in what they add or fix.
 * Every value except FieldError is set during construction and read-only afterwards.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ExportDeviceEventArgs : EventArgs
    {
        [DataMember]
        private byte[] fileContent;

        [DataMember]
        private string filePathName;

        [DataMember]
        private FileType fileType;

        [DataMember]
        private Radio radio;

        public ExportDeviceEventArgs(byte[] fileContent, FileType fileType, string filePathName, Radio rd, bool IsForRestore )
        {
            this.fileContent = fileContent;
            this.filePathName = filePathName;
            this.fileType = fileType;
            this.radio = rd;
            this.IsForRestore = IsForRestore;

        }

        /// <summary>
        /// Sets IsForRestore to false by passing false through to the full constructor.
        /// </summary>
        public ExportDeviceEventArgs(byte[] fileContent, FileType fileType, string filePathName, Radio radio)
            : this(fileContent, fileType, filePathName, radio, false)
        {
        }

        /// <summary>
        /// Runs the four-argument constructor first, so IsForRestore is false, and then records the
        /// firmware version. This is the only constructor that sets FirmwareVersion, which
        /// otherwise stays null.
        /// </summary>
        public ExportDeviceEventArgs(byte[] fileContent, string firmwareVersion, FileType fileType, string filePathName, Radio radio)
            : this(fileContent, fileType, filePathName, radio)
        {
            FirmwareVersion = firmwareVersion;
        }

        public byte[] FileContent
        {
            get
            {
                return fileContent;
            }
        }

        public FileType ExportFileType
        {
            get
            {
                return fileType;
            }
        }

        public string FilePathName
        {
            get
            {
                return filePathName;
            }
        }

        public Radio ExportRadio
        {
            get
            {
                return radio;
            }
        }

        [DataMember]
        public bool IsForRestore { get; private set; }

        [DataMember]
        public String FirmwareVersion { get; private set; }

        /// <summary>
        /// The fields of the radio found in error, which the export reports.
        /// </summary>
        public string FieldError { get; set; }
    }
}
