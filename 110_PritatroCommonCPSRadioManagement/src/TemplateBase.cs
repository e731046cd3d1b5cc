/*
 * Wraps a TemplateSummary entity as a bindable template model. Most properties read and write the
 * summary directly and raise change notifications, while the file content, DVRS choices, language
 * and voice pack text and error strings live in local fields. The constructor parses the summary's
 * ASTRODVRSFiles XML to pick the initial DVRS file, and DVRSFile can later be switched only to an
 * entry of DVRSFiles. Identity, equality and display text all come from the summary's UUID and
 * name, and the indexer reports language pack errors for validation.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// This class is a base class for Radio specific Template UIModel.
    /// </summary>
    public abstract class TemplateBase : EntityWrapper<TemplateSummary>
    {
        /// <summary>
        /// File field
        /// </summary>
        private Byte[] _fileContent;

        protected TemplateBase(TemplateSummary templateSummary)
            : base(templateSummary)
        {
            // A fresh empty DTO is set first, so DVRSFile and DVRSFileVersion always have an
            // object to read even when the summary holds no DVRS XML.
            _astrodvrsFile = new ASTRODVRSFileDto();

            //parse ASTRODVRS file
            if (SummaryEntity.ASTRODVRSFiles != null)
            {
                // The XML is deserialized as a list of ASTRODVRSFileDto. Only the first entry
                // becomes the current file, and an empty list leaves the empty DTO in place.
                XmlSerializer xs = new XmlSerializer(typeof(List<ASTRODVRSFileDto>));
                StringReader textReader = new StringReader(SummaryEntity.ASTRODVRSFiles);
                var astrodvrsFiles = (List<ASTRODVRSFileDto>)xs.Deserialize(textReader);

                if (astrodvrsFiles.Any())
                    _astrodvrsFile = astrodvrsFiles.First();

                // Owner is set to the end-trimmed template name whenever the XML string was
                // present, including when the parsed list was empty.
                _astrodvrsFile.Owner = Name;
            }
        }

        public override Guid? ID
        {
            get
            {
                // This is never null: the nullable ID is always the summary's UUID taken from
                // TemplateID, so Equals compares templates by that UUID.
                return TemplateID;
            }
        }

        /// <summary>
        /// Entity Name.
        /// </summary>
        public string Name
        {
            get
            {
                // Only trailing whitespace is trimmed on read, and a null or blank name reads as
                // an empty string.
                return string.IsNullOrWhiteSpace(SummaryEntity.Name) ? string.Empty : SummaryEntity.Name.TrimEnd();
            }
            set
            {
                // Blank or null input is ignored. The untrimmed input is compared with the stored
                // name, so " A " against a stored "A" still counts as a change, stores "A" and
                // notifies.
                if (string.IsNullOrWhiteSpace(value) == false)
                {
                    if (value != SummaryEntity.Name)
                    {
                        SummaryEntity.Name = value.Trim();
                        RaisePropertyChanged("Name");
                    }
                }
            }
        }

        /// <summary>
        /// Entity Template Model Number
        /// </summary>
        public string ModelNumber
        {
            get
            {
                return SummaryEntity.ModelNumber;
            }

            set
            {
                if (value != SummaryEntity.ModelNumber)
                {
                    SummaryEntity.ModelNumber = value;
                    RaisePropertyChanged("ModelNumber");
                }
            }
        }

        private ASTRODVRSFileDto _astrodvrsFile;

        public ASTRODVRSFileDto DVRSFile 
        {
            get { return _astrodvrsFile; }
            set
            {
                if (value != null)
                {
                    // This setter enumerates DVRSFiles, so that collection must be set before a
                    // non-null value is assigned. Only an entry that Equals the value is accepted,
                    // and the list's own instance is stored; a value not in the list, or null,
                    // leaves the selection unchanged.
                    foreach (var dvrsFile in DVRSFiles)
                    {
                        if (dvrsFile.Equals(value))
                        {
                            _astrodvrsFile = dvrsFile;
                            RaisePropertyChanged(() => DVRSFile);
                            // The version is derived from the selected file, so it is notified
                            // together with DVRSFile.
                            RaisePropertyChanged(() => DVRSFileVersion);
                            break;
                        }
                    }
                } 
            }
        }

        public string DVRSFileVersion
        {
            get { return _astrodvrsFile.PackageVersion; }
        }
        
        public override string Comments
        {
            get
            {
                // Both ends are trimmed on read, and a null or blank comment reads as an empty
                // string.
                return string.IsNullOrWhiteSpace(SummaryEntity.Comment) ? string.Empty : SummaryEntity.Comment.Trim();
            }
            set
            {
                if (value != SummaryEntity.Comment)
                {
                    // Null or empty input is stored as an empty string, and any other text is
                    // trimmed before it is stored; the change test runs on the untrimmed input.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }

                    SummaryEntity.Comment = value.Trim();
                    RaisePropertyChanged("Comments");
                }
                
            }
        }
        
        /// <summary>
        /// Entity radio firmware version
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return SummaryEntity.FirmwareVersion;
            }
            set
            {
                if (value != SummaryEntity.FirmwareVersion)
                {
                    SummaryEntity.FirmwareVersion = value;
                    RaisePropertyChanged("FirmwareVersion");
                }
            }
        }

        public string BBFBundleVersion
        {
            get
            {
                return SummaryEntity.BBFBundleVersion;
            }
            set
            {
                if (value != SummaryEntity.BBFBundleVersion)
                {
                    SummaryEntity.BBFBundleVersion = value;
                    RaisePropertyChanged("BBFBundleVersion");
                }
            }
        }

        /// <summary>
        /// Entity radio codeplug version
        /// </summary>
        public string CodeplugVersion
        {
            get
            {
                return SummaryEntity.CodeplugVersion;
            }

            set
            {
                if (value != SummaryEntity.CodeplugVersion)
                {
                    SummaryEntity.CodeplugVersion = value;
                    RaisePropertyChanged("CodeplugVersion");
                }
            }
        }

        public int RadioReferencedCount
        {
            get
            {
                return SummaryEntity.RadioReferencedCount;
            }

            set
            {
                if (value != SummaryEntity.RadioReferencedCount)
                {
                    SummaryEntity.RadioReferencedCount = value;
                    RaisePropertyChanged("RadioReferencedCount");
                }
            }
        }

        public DateTime? ModifiedDate
        {
            get
            {
                if (!SummaryEntity.ModifiedDate.HasValue)
                {
                    return null;
                }
                // ConvertTimeFromUtc rejects Local values, so local times are returned as stored;
                // UTC and unspecified kinds are both treated as UTC and converted to local time.
                return SummaryEntity.ModifiedDate.Value.Kind == DateTimeKind.Local ?
                    SummaryEntity.ModifiedDate :
                    TimeZoneInfo.ConvertTimeFromUtc(SummaryEntity.ModifiedDate.Value, TimeZoneInfo.Local);
            }
            set
            {
                if (value != SummaryEntity.ModifiedDate)
                {
                    SummaryEntity.ModifiedDate = value;
                    RaisePropertyChanged("ModifiedDate");
                }
            }
        }

        public string DVRSHashCode 
        { 
            get
            { 
                // Formats the stored hash as uppercase hex with a 0x prefix and no padding, so 255
                // becomes 0xFF; DVRSHashCodeLong exposes the raw number.
                return "0x" + SummaryEntity.DVRSHashCode.ToString("X");
            }
        }

        public long DVRSHashCodeLong
        {
            get
            {
                return SummaryEntity.DVRSHashCode;
            }
        }

        public bool? DVRSHardwareEnable
        {
            get
            {
                return SummaryEntity.DVRSHardwareEnable;
            }
        }

        public Guid TemplateID
        {
            get
            {
                // The UUID and timestamp live on the summary's IEntity interface, hence the casts;
                // assigning the same UUID returns early without notifying.
                return ((IEntity)SummaryEntity).Uuid; 
            }

            set
            {
                if (value == ((IEntity)SummaryEntity).Uuid)
                {
                    return;
                }

                ((IEntity)SummaryEntity).Uuid = value;
                RaisePropertyChanged("TemplateID");
            }
        }

        /// <summary>
        /// Codeplug File Content
        /// </summary>
        public Byte[] FileContent
        {
            get
            {
                return _fileContent;
            }
            set
            {
                // Arrays compare by reference here, so a new array with identical bytes still
                // replaces the field and notifies, while assigning the same instance does nothing;
                // TimeStamp below follows the same rule.
                if (value == _fileContent)
                {
                    return;
                }
                _fileContent = value;
                RaisePropertyChanged("FileContent");
            }
        }

        public Byte[] TimeStamp
        {
            get
            {
                return ((IEntity)SummaryEntity).Timestamp;
            }
            set
            {
                if (value == ((IEntity)SummaryEntity).Timestamp)
                {
                    return;
                }
                ((IEntity)SummaryEntity).Timestamp = (value == null) ? null : value;
                RaisePropertyChanged("TimeStamp");
            }
        }

        #region Private field
        private string _vaFiles;
        private ObservableCollection<ASTRODVRSFileDto> _dvrsFiles;
        private string _languagePacksInfo;
        private string _lpFilesTotalSize;
        private string _vaFilesTotalSize;
        private string _LPError;
        private string _DVRSFileError;
        #endregion

        #region Properties
        /// <summary>
        /// VAFileName
        /// </summary>
        public string VAFiles
        {
            get { return _vaFiles; }
            set
            {
                // These text and collection setters have no equality check: every assignment
                // stores the value and, unless IsLoading is set, notifies even when nothing
                // changed.
                _vaFiles = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => VAFiles);
                } 
            }
        }


        public ObservableCollection<ASTRODVRSFileDto> DVRSFiles
        {
            get { return _dvrsFiles; }
            set
            {
                _dvrsFiles = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => DVRSFiles);
                }
            }
        }

        public int VATotalCount
        {
            get
            {
                return SummaryEntity.VATotalCount;
            } 
            set
            {
                if (value != SummaryEntity.VATotalCount)
                {
                    // VATotalCount and FileUuid write through to the summary and skip notification
                    // while loading, unlike the summary-backed properties above, which notify
                    // regardless of loading.
                    SummaryEntity.VATotalCount = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => VATotalCount);
                    }   
                }
            }
        }

        public Guid FileUuid
        {
            get 
            { 
                return SummaryEntity.FileUuid; 
            } 
            set
            {
                if (value != SummaryEntity.FileUuid)
                {
                    SummaryEntity.FileUuid = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => FileUuid);
                    }  
                }
            }
        }

        public string VaFilesTotalSize
        {
            get { return _vaFilesTotalSize; }
            set
            {
                _vaFilesTotalSize = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => VaFilesTotalSize);
                }
            }
        }

        public string LpFilesTotalSize
        {
            get { return _lpFilesTotalSize; }
            set
            {
                _lpFilesTotalSize = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LpFilesTotalSize);
                }
            }
        }

        public string LanguagePacksInfo
        {
            get { return _languagePacksInfo; }
            set
            {
                _languagePacksInfo = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LanguagePacksInfo);
                }
            }
        }

        public string LPError
        {
            get { return _LPError; }
            set
            {
                _LPError = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LPError);
                }
            }
        }

        public string DVRSFileError
        {
            get { return _DVRSFileError; }
            set
            {
                _DVRSFileError = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => DVRSFileError);
                }
            }
        }
        #endregion
        /// <summary>
        /// SummaryEntity Base Entity
        /// </summary>
        protected TemplateSummary SummaryEntity
        {
            get
            {
                // Entity comes from the wrapper base, and every summary-backed property reads and
                // writes through this same instance, so changes land on the wrapped
                // TemplateSummary.
                return Entity;
            }
        }

        #region UIModelBase implentation
        /// <summary>
        /// this indexer method,is to check whether ranges of data is valid.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string this[string propertyName]
        {
            get
            {
                switch (propertyName)
                {
                   
                    // Only LanguagePacksInfo is validated, using LPError; it yields Error when
                    // Validate rejects that text, and every other property name yields an empty
                    // string.
                    case "LanguagePacksInfo":
                        {
                            if (!Validate(LPError))
                                return Error;
                            break;
                        }
                    default:
                        return string.Empty;
                }
                return string.Empty;
            }
        }
        #endregion
        #region Implement System.Object Methods

        /// <summary>
        /// This method must be implemented to make sure dictionary works well.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            bool result = false;
            // Any TemplateBase subclass with the same ID is equal, so an ASTROTemplate and another
            // subclass wrapping the same UUID compare equal; non-template objects and null never
            // do.
            if (obj is TemplateBase)
            {
                result = (obj as TemplateBase).ID == ID;
            }
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // The display text is the end-trimmed name, or an empty string when the summary has no
            // name.
            return  Name;
        }
        #endregion
    }
}
