/*
 * Converts each selected radio through server calls and records a failed batch job for a radio
 * that throws CommonException, so one failure does not abort the run. A runtime flag picks one of
 * two paths. The legacy path builds an offline radio from a template archive file for each radio
 * separately. The new path groups radios by working template and uses RadioConversionSequence,
 * handing the first converted radio of a group to the later radios of that group. Both paths keep
 * the last non-empty read-write job container id returned by the server and pass it into later
 * conversions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class RadioConversionBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Stays null until a conversion result carries a non-empty read-write container id; the
        /// latest such id is then sent with every later radio.
        /// </summary>
        private Guid? _rwJobContainerUuid;

        public RadioConversionBatchOp(IEnumerable<RadioBase> radios)
        {
            // OrderBy is stable and false sorts before true, so radios without PBA come first and
            // the input order is kept within each part: A(true), B(false), C(true) becomes B, A,
            // C.
            SelectedItems = radios.OrderBy(q => q.HasPBA).ToList();
        }

        public override JobType Type => JobType.RadioConversion;
        public override string JobName => Resources.JobType_Radio_Conversion;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // The flag is read once per run, so one run never mixes the two paths.
            if (RuntimeInfo.IsNewConvertTemplateToConfigEnabled)
            {
                OnDoWorkNew(e);
            }
            else
            {
                OnDoWorkLegacy(e);
            }
        }

        protected void OnDoWorkLegacy(DoWorkEventArgs e)
        {
            int radioCount = 0;
            foreach (RadioBase radio in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }

                // The service is fetched before the try block so that the catch block can record
                // the failed job with it.
                var service = ServiceContainer.Instance.RadioService;
                try
                {
                    Radio radioFromRegionFile = null;
                    string configName = "";
                    string configComment = "";

                    // Only radios with a non-null, non-empty template get an archive-based radio.
                    // Otherwise Radio stays null in the parameter, and the name and comment stay
                    // empty.
                    if (radio.WorkingTemplateUuid is not null
                        && radio.WorkingTemplateUuid != Guid.Empty)
                    {
                        var relationshipParameter = new RadioConversionRelationshipParameter
                        {
                            UuidType = ProcessType.ViaArchive,
                            Uuid = radio.DeviceUuid,
                        };
                        var info = ServerAccessor.GetInstance().GetConvertTRadioFileInfo(relationshipParameter);
                        // Both checks throw CommonException, which the catch below turns into a
                        // failed job for this radio only.
                        if (info is null)
                        {
                            throw new CommonException(CommonErrorCode.ConversionInfoLost);
                        }

                        if (info.ArchiveFileUuid is null)
                        {
                            throw new CommonException(CommonErrorCode.PBANoRegionFile);
                        }

                        configName = GenerateConfigurationName(info.TemplateName);
                        configComment = info.TemplateComment;

                        radioFromRegionFile = Operation.RadioConversion.MigrationOpUtility.Instance.CreateConversionRadioByArchiveFile(info);
                    }

                    // The overrides apply only when the whole chain down to Configuration exists.
                    // The device id is taken from the serial number, and the configuration is
                    // named after the template.
                    if (radioFromRegionFile is not null
                        && radioFromRegionFile.WorkingCodeplug is not null
                        && radioFromRegionFile.WorkingCodeplug.Configuration is not null)
                    {
                        radioFromRegionFile.WorkMode = WorkMode.Offline;
                        radioFromRegionFile.DeviceID = radioFromRegionFile.SerialNumber;
                        radioFromRegionFile.WorkingCodeplug.Configuration.ConfigurationBaseName = configName;
                        radioFromRegionFile.WorkingCodeplug.Configuration.Comment = configComment;
                    }

                    var validateEntitySets = new ValidateEntitySet();

                    // The radio's uuid and its timestamp are sent with the conversion request in
                    // ValidateEntitySets.
                    var validateRadio = new ValidatedField(radio.DeviceUuid, ValidateFieldType.Radio, radio.RadioTimestamp);
                    validateEntitySets.ValidateEntityList.Add(validateRadio);

                    var parameter = new RadioConvertionOpJobParameter
                    {
                        BatchJobContainerUuid = JobContainerGuid,
                        RadioUuid = radio.DeviceUuid,
                        Radio = radioFromRegionFile,
                        JobType = Type,
                        JobDescription = radio.SerialNumber,
                        ReadWriteJobContainerUuid = _rwJobContainerUuid,
                        ValidateEntitySets = validateEntitySets,
                    };

                    var result = ServerAccessor.GetInstance().ConvertRadioFromTModeToCMode(parameter);
                    if (result is not null)
                    {
                        if (result.RadioSummary is not null)
                        {
                            var listUIRadio = result.RadioSummary.ToUiModel(true);
                            // This path adds the result to the view cache, while RefreshView in
                            // the new path updates existing items.
                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<RadioBase> { listUIRadio });
                        }

                        if (result.ReadWriteJobContainerUuid is not null && result.ReadWriteJobContainerUuid != Guid.Empty)
                        {
                            _rwJobContainerUuid = result.ReadWriteJobContainerUuid;
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // GetFileNameWithoutExtension drops any directory part and anything from the
                    // last dot onward, so a serial number "ABC.1" is stored as "ABC".
                    var job = new BatchOperationJob
                    {
                        JobDescription = Path.GetFileNameWithoutExtension(radio.SerialNumber),
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message
                    };
                    if (ex.CommonExceptionData is not null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failure;
                    job.JobContainerUuid = JobContainerGuid;
                    service.AddBatchOperationJob(job);
                    // The failed radio is counted here, and continue skips the count below, so
                    // each radio is counted exactly once.
                    ++radioCount;
                    ReportProgress(radioCount);
                    continue;
                }

                ++radioCount;
                ReportProgress(radioCount);
            }

            // Reached only when the loop finishes. A cancellation return or an exception other
            // than CommonException skips the local folder cleanup.
            Operation.RadioConversion.MigrationOpUtility.Instance.ClearLocalFolder(FileType.RadioFile);
        }

        /// <summary>
        ///  Ensure same template's radios be converted in series.
        /// </summary>
        /// <param name="e">Do work params.</param>
        protected void OnDoWorkNew(DoWorkEventArgs e)
        {
            int radioCount = 0;
            var service = ServiceContainer.Instance.RadioService;
            // Groups come back in the order of each template's first radio, and within a group the
            // radios keep the PBA order set in the constructor.
            var groupedRadios = GroupRadiosByTemplate();

            var enumerator = groupedRadios.GetEnumerator();
            // The sequence is disposed when the method exits, including the early return on
            // cancellation.
            using var seq = new RadioConversionSequence();

            while (enumerator.MoveNext())
            {
                var templateRadios = enumerator.Value as List<RadioBase>;
                // Reset for each group so that a converted radio from one template is never used
                // for another template.
                Radio? convertedRadio = null;
                foreach (RadioBase radio in templateRadios!)
                {
                    if (CancellationPending)
                    {
                        return;
                    }

                    try
                    {
                        RadioConvertionResult? result = null;
                        // Radios with a null template and radios with Guid.Empty share one group,
                        // but null and Guid.Empty compare unequal here. In such a group, a radio
                        // whose value differs from the first radio's is converted on its own,
                        // without the reused radio.
                        if (convertedRadio is not null && radio.WorkingTemplateUuid == templateRadios[0].WorkingTemplateUuid)
                        {
                            result = seq.ConvertRadio(radio, JobContainerGuid, _rwJobContainerUuid, convertedRadio);
                        }
                        else
                        {
                            result = seq.ConvertRadio(radio, JobContainerGuid, _rwJobContainerUuid);
                            // If a conversion yields no converted radio, convertedRadio stays
                            // null, so the next radio in the group again runs a full conversion.
                            if (result?.ConvertedRadio is not null)
                            {
                                convertedRadio = result?.ConvertedRadio;
                            }
                        }

                        if (result is not null)
                        {
                            RefreshView(result);
                            if (result.ReadWriteJobContainerUuid is not null && result.ReadWriteJobContainerUuid != Guid.Empty)
                            {
                                _rwJobContainerUuid = result.ReadWriteJobContainerUuid;
                            }
                        }
                    }
                    catch (CommonException ex)
                    {
                        var job = new BatchOperationJob
                        {
                            JobDescription = Path.GetFileNameWithoutExtension(radio.SerialNumber)
                        };
                        job.ErrorCode = (int)ex.ErrorCode;
                        job.ErrorMessage = ex.Message;
                        if (ex.CommonExceptionData is not null)
                        {
                            job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                        }
                        job.JobStatus = JobStatus.Failure;
                        job.JobContainerUuid = JobContainerGuid;
                        service.AddBatchOperationJob(job);
                        // The finally block still runs after continue, so a failed radio is
                        // counted once. The cancellation return sits outside the try block and
                        // reports nothing.
                        continue;
                    }
                    finally
                    {
                        ++radioCount;
                        ReportProgress(radioCount);
                    }
                }
            }
        }

        /// <summary>
        /// OrderedDictionary keeps insertion order, which fixes the group order. A null template is
        /// keyed as Guid.Empty, so radios with templates T, null, T, Empty give two groups: T with
        /// two radios, then Empty with two.
        /// </summary>
        private OrderedDictionary GroupRadiosByTemplate()
        {
            OrderedDictionary map = new OrderedDictionary();
            foreach (RadioBase radio in SelectedItems)
            {
                Guid templateUid = radio.WorkingTemplateUuid ?? Guid.Empty;
                List<RadioBase> list;
                if (map.Contains(templateUid))
                {
                    list = map[templateUid] as List<RadioBase>;
                    list!.Add(radio);
                }
                else
                {
                    list = new List<RadioBase> { radio };
                    map.Add(templateUid, list);
                }
            }

            return map;
        }

        /// <summary>
        /// A null summary leaves the view cache unchanged.
        /// </summary>
        private void RefreshView(RadioConvertionResult result)
        {
            if (result.RadioSummary is not null)
            {
                var listUIRadio = result.RadioSummary.ToUiModel(true);
                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { listUIRadio });
            }
        }

        private string GenerateConfigurationName(string? templateName)
        {
            // A null template name is formatted as empty text, giving "Configuration(Template-)".
            return string.Format(CultureInfo.CurrentCulture, "Configuration(Template-{0})", templateName);
        }
    }
}
