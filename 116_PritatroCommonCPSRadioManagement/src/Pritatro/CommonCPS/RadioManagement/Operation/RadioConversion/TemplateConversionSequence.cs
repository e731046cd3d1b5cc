/*
 * Converts a T-mode template into a C-mode configuration and imports it on the server. The
 * template's archive information is looked up. An archive is required, and no configuration may
 * already be recorded for it. A radio is built from the archive, and its working configuration
 * gets the template's name and comment. The configuration is then sent with a validation entry for
 * the template's ID and timestamp.
 */
using System;
using System.Linq;
using System.Windows.Threading;

using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    public class TemplateConversionSequence : AbstractConversionSequence, ITemplateConversionSequence
    {
        #region Constructors

        public TemplateConversionSequence()
        {
        }

        // using for UT
        public TemplateConversionSequence(IServerAccessor serverAccessor, IMigrationOpUtility migrationOpUtility)
            : base(serverAccessor, migrationOpUtility)
        {
        }
        #endregion Constructors

        public ConfigurationViewSummary ConvertTemplate(TemplateBase template, Guid? jobContainerGuid)
        {
            Radio radio = null;
            Configuration radioCfg = null;
            string tmplKeepRWHERadioName = "";
            RadioConversionRelationshipParameter relationshipParams = new RadioConversionRelationshipParameter()
            {
                UuidType = ProcessType.Template,
                Uuid = template.TemplateID,
                Timestamp = template.TimeStamp,
            };

            // The lookup uses the template's TemplateID and timestamp, through the process-wide
            // ServerAccessor instance.
            ConvertTRadioInfo info = ServerAccessor.GetInstance().GetConvertTRadioFileInfo(relationshipParams);
            if (info == null)
            {
                throw new CommonException(CommonErrorCode.TemplateArchiveFileNotFound);
            }

            if (!info.ArchiveFileUuid.HasValue)
            {
                throw new CommonException(CommonErrorCode.ConversionNotAvailable);
            }

            // An existing configuration UUID stops the conversion with
            // ConvertTemplateFailed_DuplicateConfiguration, naming both the template and the
            // existing configuration.
            if (!info.ConfigurationUuid.HasValue)
            {
                tmplKeepRWHERadioName = template.Name;
                // The radio is built through the process-wide MigrationOpUtility instance.
                radio = MigrationOpUtility.Instance.CreateConversionRadioByArchiveFile(info);
            }
            else
            {
                // it has configuration UUID, but couldn't save template, it's a case only for converted template case
                throw new CommonException(new CommonExceptionData(CommonErrorCode.ConvertTemplateFailed_DuplicateConfiguration, template.Name, info.ConfigurationName));
            }

            // get configuration from radio 
            if (radio != null && radio.WorkingCodeplug != null)
            {
                // The configuration is taken from the working codeplug. When the radio or its
                // codeplug is null, the parameter below carries a null Configuration.
                radioCfg = radio.WorkingCodeplug.Configuration; // for template, the configuration object is in WorkingCodepluge
                radioCfg.ConfigurationBaseName = tmplKeepRWHERadioName;
                radioCfg.Comment = template.Comments;
            }

            // we only send the template UUID for validate the source template(name and timestamp)
            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            // template.ID must have a value, or .Value throws. It is validated as a TIATemplateId
            // together with the template's timestamp.
            ValidatedField templateValidatedField = new ValidatedField(template.ID.Value, ValidateFieldType.TIATemplateId, template.TimeStamp);
            validateEntitySet.ValidateEntityList.Add(templateValidatedField);

            // send to server
            ImportCFGFromTemplateOpJobParameter parameter = new ImportCFGFromTemplateOpJobParameter()
            {
                BatchJobContainerUuid = jobContainerGuid ?? Guid.Empty,
                JobType = JobType.ImportCFGFromTemplateOp,
                JobDescription = template.Name,
                Configuration = radioCfg,
                ValidateEntitySets = validateEntitySet,

                TemplateName = template.Name,
            };

            // The server performs the import; a null jobContainerGuid was sent as Guid.Empty.
            return _serverAccessor.ImportCFGFromTemplate(parameter);
        }
    }
}
