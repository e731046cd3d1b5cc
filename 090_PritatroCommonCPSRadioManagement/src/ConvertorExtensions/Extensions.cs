/*
 * Converts database entities into summary objects, with one extension method per entity type.
 * Package conversion goes through AutoConverToSummary, which checks the runtime type and hands off
 * to the matching typed ToSummary. Each typed overload copies its own fields, then calls
 * ConvertAstroPackageToSummary, which adds the description and passes the shared package fields to
 * ConvertPackageToSummary. Configuration, data profile and radio system conversions each stand
 * alone, and the radio summary is filled by an external converter from a data context built on the
 * radio. The class holds no fields, so calls can come in any order.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConvertorExtensions
{
    public static class Extensions
    {
        /// <summary>
        /// Builds an ASTRORadioSummary and returns it as an APXRadioSummary. Only the UUID and
        /// timestamp are set here, and all other content comes from PopulateFromRadio.
        /// </summary>
        public static APXRadioSummary ToSummary(this APXRadio radio)
        {
            var summary = new ASTRORadioSummary
            {
                Uuid = radio.Uuid,
                Timestamp = radio.Timestamp
            };

            // The radio is wrapped in a data context for the shared converter, and the same
            // summary instance passed in is returned after the call.
            CommonUtility.RadioSummaryConverter.PopulateFromRadio(summary, new CommonUtility.RadioSummaryDataContext(radio));

            return summary;
        }

        /// <summary>
        /// Copies the base Package fields into a summary the caller has already created. This is
        /// shared by the plain-package branch of AutoConverToSummary and by
        /// ConvertAstroPackageToSummary.
        /// </summary>
        private static void ConvertPackageToSummary(Package package, PackageSummary summary)
        {
            // A null package returns at once and leaves the summary as it is, with whatever
            // defaults it was constructed with.
            if (package == null)
            {
                return;
            }
            //Alwasy convert to DTO from the derived class.
            summary.FileUuid = package.FileUuid;
            summary.CreatedDate = package.CreatedDate;
            summary.ModifiedDate = package.ModifiedDate;
            summary.Comment = package.Comment;
            summary.Timestamp = package.Timestamp;
            summary.Uuid = package.Uuid;
        }

        /// <summary>
        /// Adds the shared base fields first and then PackageDescription. Each caller in this class
        /// checks for a null package and returns before reaching this method, so the package here
        /// is non-null.
        /// </summary>
        private static void ConvertAstroPackageToSummary(ASTROPackage package, ASTROPackageSummary summary)
        {
            ConvertPackageToSummary(package, summary);
            summary.PackageDescription = package.PackageDescription;
        }

        /// <summary>
        /// The type checks run in order and the first match wins. For example, an ASTROLanguagePack
        /// skips the firmware branch and returns from the second check.
        /// </summary>
        public static PackageSummary AutoConverToSummary(this Package package)
        {
            // A null package fails every is test. It then reaches GetType below, which throws a
            // NullReferenceException rather than NotSupportedException.
            if (package is ASTROFirmware)
            {
                return (package as ASTROFirmware).ToSummary();
            }
            if (package is ASTROLanguagePack)
            {
                return (package as ASTROLanguagePack).ToSummary();
            }

            if (package is ASTROVoiceAnnouncement)
            {
                return (package as ASTROVoiceAnnouncement).ToSummary();
            }

            if (package is ASTROCACertificates)
            {
                return (package as ASTROCACertificates).ToSummary();
            }
            if (package is ASTRODVRSFiles)
            {
                return (package as ASTRODVRSFiles).ToSummary();
            }
            // This compares exact types. Only an instance of Package itself gets the base summary,
            // and a derived type not listed above falls through to NotSupportedException.
            if (typeof(Package) == package.GetType())
            {
                var DTO = new PackageSummary();
                ConvertPackageToSummary(package, DTO);
                return DTO;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null firmware yields an empty summary instead of null. The other typed overloads below
        /// do the same.
        /// </summary>
        public static ASTROFirmwareSummary ToSummary(this ASTROFirmware package)
        {
            if (package == null)
            {
                return new ASTROFirmwareSummary();
            }

            var DTO = new ASTROFirmwareSummary
            {
                PackageName = package.PackageName,
                PackageVersion = package.PackageVersion,
                HfwsFlag = package.HfwsFlag,
                DspVersion = package.DspVersion,
                SoftwareVersion = package.SoftwareVersion,
                MaceFlashVersion = package.MaceFlashVersion,
                PsdtVersion = package.PsdtVersion,
                OptBrdHwHostVersion = package.OptBrdHwHostVersion,
                LTEOptBrdHwHostVersion = package.LTEOptBrdHwHostVersion,
                ConBrdHwHostVersion = package.ConBrdHwHostVersion,
                TargetModel = package.TargetModel,
                ReferenceCount = package.ReferenceCount,
                IsFreonFirmwareUpgradeFile = package.IsFreonFirmwareUpgradeFile,
                IsOMAPFirmwareUpgradeFile = package.IsOMAPFirmwareUpgradeFile,
                BaseSoftwareVersion = package.BaseSoftwareVersion,
                BuildTimestamp = package.BuildTimestamp,
                TargetRelease=package.TargetRelease,
                MaxCodeplugVersion=package.MaxCodeplugVersion,
                TargetReleaseType=package.TargetReleaseType
            };
            // The base and description fields do not overlap with the firmware fields set in the
            // initializer, so setting them afterwards does not overwrite anything.
            ConvertAstroPackageToSummary(package, DTO);
            return DTO;
        }

        public static ASTROLanguagePackSummary ToSummary(this ASTROLanguagePack package)
        {
            if (package == null)
            {
                return new ASTROLanguagePackSummary();
            }

            // FileSize is the length of RMFile when it is present and null otherwise. For example,
            // an RMFile of length 2048 gives 2048.
            var DTO = new ASTROLanguagePackSummary
            {
                PackageName = package.PackageName,
                PackageVersion = package.PackageVersion,
                PackageLanguage = package.PackageLanguage,
                LpID = package.LpID,
                CompatibleVersion = package.CompatibleVersion,
                ReferenceCount = package.ReferenceCount,
                FileSize = (package.RMFile != null) ? package.RMFile.Length : null
            };

            ConvertAstroPackageToSummary(package, DTO);
            return DTO;
        }

        public static ASTROVoiceAnnouncementSummary ToSummary(this ASTROVoiceAnnouncement package)
        {
            if (package == null)
            {
                return new ASTROVoiceAnnouncementSummary();
            }

            // Voice announcements carry only name, version and reference count beyond the shared
            // package fields.
            var DTO = new ASTROVoiceAnnouncementSummary
            {
                PackageName = package.PackageName,
                PackageVersion = package.PackageVersion,
                ReferenceCount = package.ReferenceCount
            };

            ConvertAstroPackageToSummary(package, DTO);
            return DTO;
        }

        public static ASTROCACertificatesSummary ToSummary(this ASTROCACertificates package)
        {
            if (package == null)
            {
                return new ASTROCACertificatesSummary();
            }

            // Like voice announcements, CA certificate packages add only name, version and
            // reference count.
            var DTO = new ASTROCACertificatesSummary
            {
                PackageName = package.PackageName,
                PackageVersion = package.PackageVersion,
                ReferenceCount = package.ReferenceCount
            };

            ConvertAstroPackageToSummary(package, DTO);
            return DTO;
        }

        public static ASTRODVRSFilesSummary ToSummary(this ASTRODVRSFiles package)
        {
            if (package == null)
            {
                return new ASTRODVRSFilesSummary();
            }

            // DVRS packages also carry the file hash, the DVRS timestamp, the configuration data
            // name and the DVR type.
            var DTO = new ASTRODVRSFilesSummary
            {
                PackageName = package.PackageName,
                PackageVersion = package.PackageVersion,
                ReferenceCount = package.ReferenceCount,
                DVRSFileHash = package.DVRSFileHash,
                DVRSTimestamp=package.DVRSTimestamp,
                ConfigDataName=package.ConfigDataName,
                DVRType=package.DVRType
            };

            ConvertAstroPackageToSummary(package, DTO);
            return DTO;
        }
        /// <summary>
        /// Convert configuration to config summary.
        /// </summary>
        /// <param name="item">item to be convert</param>
        /// <returns>converted value</returns>
        public static ConfigurationViewSummary ToSummary(this Configuration item)
        {
            // An APXConfiguration gets the derived summary with the original flash code, model
            // number and CFS added. Any other configuration, including a null item, falls to the
            // else branch, and a null item throws there when Name is read. Both branches read
            // ConfigurationExt, which must be non-null.
            if (item is APXConfiguration)
            {
                return new APXConfigurationViewSummary
                {
                    Name = item.Name,
                    Uuid = item.Uuid,
                    Comment = item.Comment,
                    CreatedDate = item.CreatedDate,
                    DBNodeUuid = item.DBNodeUuid,
                    ModifiedDate = item.ConfigurationExt.ModifiedDate,
                    RadioCount = item.RadioCount,
                    Timestamp = item.Timestamp,
                    VersionStamp = item.ConfigurationExt.VersionStamp,
                    ProductLine = (int)item.ProductFamily,
                    OrginalCPVersion = item.OrginalCPVersion,
                    Original_RadioSN = item.Original_RadioSN,
                    Original_FirmwareVersion = item.Original_FirmwareVersion,
                    OriginalFlashCode = (item as APXConfiguration).OriginalFlashCode,
                    OriginalModelNumber = (item as APXConfiguration).OriginalModelNumber,
                    Original_CFS = (item as APXConfiguration).Original_CFS,
                };
            }
            else
            {
                // ProductLine stores ProductFamily cast to int, so the summary holds the numeric
                // value of the family.
                return new ConfigurationViewSummary
                {
                    Name = item.Name,
                    Uuid = item.Uuid,
                    Comment = item.Comment,
                    CreatedDate = item.CreatedDate,
                    DBNodeUuid = item.DBNodeUuid,
                    ModifiedDate = item.ConfigurationExt.ModifiedDate,
                    RadioCount = item.RadioCount,
                    Timestamp = item.Timestamp,
                    VersionStamp = item.ConfigurationExt.VersionStamp,
                    ProductLine = (int)item.ProductFamily,
                    OrginalCPVersion = item.OrginalCPVersion,
                    Original_RadioSN = item.Original_RadioSN,
                    Original_FirmwareVersion = item.Original_FirmwareVersion
                };
            }
        }

        /// <summary>
        /// Several fields change names: AirInterfaceAddress becomes AirInterfaceIP, InheritFlag
        /// becomes AutoGenerateIPs and Name becomes ProfileName. The Bluetooth DUN addresses drop
        /// their Astro prefix.
        /// </summary>
        public static APXDataProfileSummary ToSummary(this APXDataProfile dataProfile)
        {
            var DTO = new APXDataProfileSummary
            {
                CodeplugUuid = dataProfile.CodeplugUuid,
                AirInterfaceIP = dataProfile.AirInterfaceAddress,
                BluetoothDUNPeerIP = dataProfile.AstroBluetoothDunPeerIp,
                BluetoothDUNSubscriberIP = dataProfile.AstroBluetoothDunSubscriberIp,
                AutoGenerateIPs = dataProfile.InheritFlag,
                ProfileName = dataProfile.Name,
                PeerIP = dataProfile.PeerIP,
                SubscriberIP = dataProfile.SubscriberIP,
                SystemType = dataProfile.SystemType,
                PacketDataMode = dataProfile.PacketDataMode,
                NatEnable = dataProfile.NatEnable,
                BluetoothDunPeerIpAssignmentType = dataProfile.BluetoothDunPeerIpAssignmentType,
                ArsMode = dataProfile.ArsMode,
                AutomaticRegistrationServerAddress = dataProfile.AutomaticRegistrationServerAddress,
                
            };
            // Uuid and Timestamp are set after the initializer, which gives the same result as
            // setting them inside it.
            DTO.Uuid = dataProfile.Uuid;
            DTO.Timestamp = dataProfile.Timestamp;
            return DTO;
        }

        /// <summary>
        /// Combines system fields from the entity with radio-level fields from the separate radio
        /// argument. Both arguments are dereferenced without checks, so neither may be null.
        /// </summary>
        public static APXRadioSystemSummary ToSummary(this APXRadioSystem entity, APXRadio radio)
        {
            var DTO = new APXRadioSystemSummary
            {
                Uuid = entity.Uuid,
                SystemSubType = entity.SystemSubType,
                SystemId = entity.SystemId,
                SystemType = entity.SystemType,
                SystemName = entity.SystemName,
                RadioId = entity.RadioId,
                Timestamp = entity.Timestamp,
                AskRequired = entity.AskRequired
                
            };

            // Without a last job, JobStatus keeps the default value of the summary.
            if (radio.LastJob != null)
            {
                DTO.JobStatus = radio.LastJob.JobStatus;
            }
            DTO.SerialNumber = radio.SerialNumber;
            DTO.RadioUuid = radio.Uuid;
            // RadioStatus is set whenever a working codeplug exists, even one that is not an
            // APXCodeplug. Without a working codeplug, RadioStatus, alias and template name all
            // stay at their defaults.
            if (radio.WorkingCodeplug != null)
            {
                // The as-cast gives null for other codeplug types, which skips the alias and
                // template lookups. Template name also needs a non-null Template.
                var apxCodeplug = radio.WorkingCodeplug as APXCodeplug;
                if (apxCodeplug != null)
                {
                    DTO.RadioAlias = apxCodeplug.RadioAlias;
                    
                    if (apxCodeplug.Template != null)
                    {
                        DTO.TemplateName = apxCodeplug.Template.Name;
                    }
                }

                DTO.RadioStatus = (int?)radio.RadioStatus;
            }

            return DTO;
        }
    }
}
