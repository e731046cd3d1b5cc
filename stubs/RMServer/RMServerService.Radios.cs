// Stand-in for the Radio Management server (see RMServerService.cs): what the radio list does to the
// radios it keeps: their identifiers reset, their codeplug password changed, their working
// codeplug's changes discarded, their firmware upgraded, their owner system updated, and radio
// archives imported. A radio's summary takes its columns from the radio as kept, through 158's
// radio summary converter.
using System;
using System.Data.Linq;
using CommonUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.Common.CustomException;

namespace RMServer
{
    public partial class RMServerService
    {
        /// <summary>
        /// The summary's radio and codeplug columns from the radio; a working codeplug without an
        /// ID is given one, which the summary then carries.
        /// </summary>
        private static void Summarize(RadioSummary summary, Radio radio)
        {
            if (radio.WorkingCodeplug != null && radio.WorkingCodeplug.Uuid == Guid.Empty)
            {
                radio.WorkingCodeplug.Uuid = Guid.NewGuid();
            }
            RadioSummaryConverter.PopulateFromRadio(summary, new RadioSummaryDataContext(radio));
        }

        /// <summary>
        /// Changes a kept radio, brings its summary up to date and tells the sessions.
        /// </summary>
        private RadioSummary ChangeRadio(Guid radioUuid, Action<Radio, RadioSummary> change)
        {
            this.SignIn();
            RadioSummary summary;
            lock (this.syncRoot)
            {
                summary = this.SummaryOf(radioUuid);
                Radio radio = this.radioEntities[radioUuid];
                change(radio, summary);
                Summarize(summary, radio);
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, radioUuid);
            return summary;
        }

        /// <summary>
        /// An APX radio takes the password it is read with; the radios kept here have no radio ID,
        /// CAI or link type to reset.
        /// </summary>
        RadioSummary IRMServer.Reset(Guid radioUuid, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet)
        {
            return this.ChangeRadio(radioUuid, (radio, summary) =>
            {
                if (radio is APXRadio)
                {
                    ((APXRadio)radio).ReadPassword = ((ASTRORadioSummary)summary).PassWord = password;
                }
            });
        }

        /// <summary>
        /// The working codeplug (the one to be written to the radio) takes the new password, and an
        /// ASTRO one the reads and writes it guards.
        /// </summary>
        RadioSummary IRMServer.UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet set)
        {
            return this.ChangeRadio(pwdInfo.Id, (radio, summary) =>
            {
                radio.WorkingCodeplug = radio.WorkingCodeplug ?? (radio is APXRadio ? new APXCodeplug() : new Codeplug());
                radio.WorkingCodeplug.CodeplugPassword = pwdInfo.CodeplugPasswordForWrite;
                radio.WorkingCodeplug.PasswordPerDevice = pwdInfo.PasswordPerDevice;
                if (pwdInfo is ASTROPasswordInfo && summary is ASTRORadioSummary)
                {
                    ((APXCodeplug)radio.WorkingCodeplug).PasswordPolicy = ((ASTRORadioSummary)summary).PasswordPolicy = ((ASTROPasswordInfo)pwdInfo).PasswordPolicy;
                    ((ASTRORadioSummary)summary).PasswordPerDevice = pwdInfo.PasswordPerDevice;
                }
            });
        }

        /// <summary>
        /// The working codeplug goes back to a copy of the codeplug read from the radio; a radio
        /// never read keeps its working codeplug. Either way no change is marked on it.
        /// </summary>
        RadioSummary IRMServer.DiscardCodeplugChanges(DiscardCPChangesBatchJobParameter para)
        {
            return this.ChangeRadio(para.RadioUuid, (radio, summary) =>
            {
                if (radio.CurrentCodeplug != null)
                {
                    radio.WorkingCodeplug = ConfigurationDataModelUtils.DeserializeAndUnzip<Codeplug>(ConfigurationDataModelUtils.SerializeAndZip(radio.CurrentCodeplug));
                    radio.WorkingCodeplug.Uuid = Guid.Empty;
                }
                if (radio.WorkingCodeplug != null)
                {
                    radio.WorkingCodeplug.ChangeIndicator = null;
                }
            });
        }

        /// <summary>
        /// A firmware upgrade is kept for the radio to take: its working codeplug names the upgraded
        /// template, the firmware version and bundle and the flash code, and an upgrade job is
        /// scheduled for it in the batch's container.
        /// </summary>
        RadioSummary IRMServer.UpgradeRadio(UpgradeRadioBatchJobParameter parameter)
        {
            APXRadioUpgradeRequest request = (APXRadioUpgradeRequest)parameter.Request;
            Template template = this.GetTemplate(request.TemplateUuid, true) ?? throw Fault(CommonErrorCode.ExpectedTemplateWithExistedTemplateUuid, "No template " + request.TemplateUuid + " is kept.");
            this.ChangeRadio(request.RadioUuid, (radio, summary) =>
            {
                APXCodeplug codeplug = (APXCodeplug)radio.WorkingCodeplug;
                codeplug.TemplateUuid = template.Uuid;
                codeplug.Template = template;
                codeplug.FirmwareVersion = request.FirmwareVersion;
                codeplug.BBFBundleVersion = request.BBFBundleVersion;
                codeplug.AstroPurchasedFlashCode = request.Flashcode;
                codeplug.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            });
            this.AddReadWriteJob(parameter.BatchJobContainerUuid, null, new JobRequest { RadioUuid = request.RadioUuid, JobType = JobType.Upgrade }, null);
            return this.GetRadioSumary(request.RadioUuid);
        }

        /// <summary>
        /// Update Radio Data is kept for the radio to take: its working codeplug names the owner
        /// system of the key type given (owner key type 0 with the home system ID for a standard
        /// key, 1 with the owner WACN ID for another), its write protection and ASK requirement,
        /// and a write job is scheduled for it in the batch's container.
        /// </summary>
        RadioSummary IRMServer.QueryAndUpdateRadio(Guid batchJobContainerUuid, Guid radioUuid, int keyType, int systemOwnerKeyId, bool writeProtected, bool askRequired, ValidateEntitySet entitySet)
        {
            this.ChangeRadio(radioUuid, (radio, summary) =>
            {
                APXCodeplug codeplug = (APXCodeplug)radio.WorkingCodeplug;
                codeplug.OwnerAdvKeyType = keyType == (int)ASK.Interface.KeyType.Standard ? 0 : 1;
                if (codeplug.OwnerAdvKeyType == 0)
                {
                    codeplug.HomeSystemId = systemOwnerKeyId;
                }
                else
                {
                    codeplug.OwnerWacnId = systemOwnerKeyId;
                }
                codeplug.DisableWriteProtect = writeProtected;
                codeplug.AskRequired = askRequired;
            });
            this.AddReadWriteJob(batchJobContainerUuid, null, new JobRequest { RadioUuid = radioUuid, JobType = JobType.Write }, null);
            return this.GetRadioSumary(radioUuid);
        }

        /// <summary>
        /// A radio archive: a new serial number adds the radio to the group the import names; a
        /// kept radio takes the archive's working codeplug when the import overwrites it, and is
        /// refused otherwise.
        /// </summary>
        RadioSummary IRMServer.ImportBatchRadio(ImportRadioBatchJobParameter para)
        {
            Radio kept = this.GetRadioByDeviceId(para.Radio.SerialNumber, true);
            if (kept == null)
            {
                return this.AddRadio(para.Radio);
            }
            if (!para.IsOverwritten)
            {
                throw Fault(CommonErrorCode.ReImportArchive, "A radio with serial number " + para.Radio.SerialNumber + " is already kept.");
            }
            return this.ChangeRadio(kept.Uuid, (radio, summary) => radio.WorkingCodeplug = para.Radio.WorkingCodeplug);
        }
    }
}
