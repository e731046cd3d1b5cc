/*
 * Converts a T-mode radio into a C-mode radio through the server. When the caller supplies no
 * converted radio and the device has a working template, one is first built from the template's
 * archive file, and the template's name and comment are copied onto its configuration. The radio
 * and a validation entry for the device's UUID and timestamp are packed into a conversion job
 * parameter. The server's result is returned with the radio attached.
 */
using System;

using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    /// <summary>
    /// RadioConversionSequence
    /// </summary>
    public class RadioConversionSequence : AbstractConversionSequence, IRadioConversionSequence
    {
        #region Constructors
        public RadioConversionSequence()
        {

        }

        // use for UT
        public RadioConversionSequence(IServerAccessor serverAccessor, IMigrationOpUtility migrationOpUtility)
            : base(serverAccessor, migrationOpUtility)
        {

        }
        #endregion

        /// <summary>
        /// Migrate a radio from T Database to C database. The function could be used to T radio and its working template  upgrade, also could be used to change the model of a T radio
        /// </summary> 
        public RadioConvertionResult ConvertRadio(RadioBase device, Guid? jobContainerGuid, Guid? rwJobContainerUuid, Radio convertedRadio = null)
        {
            // A radio passed in by the caller is used as given. Otherwise one is built only when
            // the working template UUID is present and not Guid.Empty, and it stays null when it
            // is not.
            if (convertedRadio == null)
            {//maybe change to a unsupported radio
                if (device.WorkingTemplateUuid.HasValue && device.WorkingTemplateUuid.Value != Guid.Empty)
                {
                    convertedRadio = ConvertTemplateInCPSAndCreateRadio(device);
                }

            }

            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            // The device UUID and its radio timestamp go to the server for validation of the
            // source radio record.
            ValidatedField tPRecordValidatedField = new ValidatedField(device.DeviceUuid, ValidateFieldType.None, device.RadioTimestamp);
            validateEntitySet.ValidateEntityList.Add(tPRecordValidatedField);

            RadioConvertionOpJobParameter parameter = new RadioConvertionOpJobParameter()
            {
                BatchJobContainerUuid = jobContainerGuid ?? Guid.Empty,
                RadioUuid = device.DeviceUuid,
                Radio = convertedRadio ,
                JobType = JobType.MigrateTRadioToCRadioOp,
                JobDescription = device.SerialNumber,
                ReadWriteJobContainerUuid = rwJobContainerUuid,
                ValidateEntitySets = validateEntitySet,
            };

            // A null jobContainerGuid was sent as Guid.Empty in the parameter above.
            RadioConvertionResult result = _serverAccessor.ConvertRadioFromTModeToCMode(parameter);
            if (result != null)
            {
                // The radio sent to the server, whether supplied by the caller or built here, is
                // attached to a non-null result. A null result is returned as is.
                result.ConvertedRadio = convertedRadio;
            }
            return result;
        }

        /// <summary>
        /// Convert a TIA file to radio codeplug and import to database, only use for convert a TIA file between different models.
        /// </summary> 
        private Radio ConvertTemplateInCPSAndCreateRadio(RadioBase device)
        {
            RadioConversionRelationshipParameter relationshipParams = new RadioConversionRelationshipParameter()
            {
                UuidType = ProcessType.Radio,
                Uuid = device.DeviceUuid,
            };

            // The archive information is looked up by the radio's device UUID, with
            // ProcessType.Radio.
            ConvertTRadioInfo archiveFileInfo = _serverAccessor.GetConvertTRadioFileInfo(relationshipParams);

            // No information means no archive file is recorded; information without an archive
            // file UUID means conversion is not available. Each case raises its own error code.
            if (archiveFileInfo == null)
            {
                throw new CommonException(CommonErrorCode.ArchiveFileNotFound);
            }

            if (!archiveFileInfo.ArchiveFileUuid.HasValue)
            {
                throw new CommonException(CommonErrorCode.ConversionNotAvailable);
            }

            string baseName = archiveFileInfo.TemplateName;
            string comments = archiveFileInfo.TemplateComment;

            Radio radio = _migrationOpUtility.CreateConversionRadioByArchiveFile(archiveFileInfo);
            // Template mode, the device ID taken from the serial number, and the template's name
            // and comment are applied only when the radio, its working codeplug and its
            // configuration all exist.
            if (radio != null && radio.WorkingCodeplug != null && radio.WorkingCodeplug.Configuration != null)
            {
                radio.WorkMode = WorkMode.Template;
                radio.DeviceID = radio.SerialNumber;
                radio.WorkingCodeplug.Configuration.ConfigurationBaseName = baseName;
                radio.WorkingCodeplug.Configuration.Comment = comments;
            }
            return radio;
        }

    }
}
