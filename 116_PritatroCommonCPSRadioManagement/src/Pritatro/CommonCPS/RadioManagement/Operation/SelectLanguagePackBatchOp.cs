/*
 * Links templates, and the radios grouped under each, to a chosen list of language packs as one
 * batch job. The template–radios pairs are handled in turn: each template is reloaded from the
 * server and its timestamp checked. Each radio is then checked and summarised with any problem
 * attached instead of thrown, and a validate set is built for the template and each radio. All of
 * it goes to the server in one SelectLanguagePacksForPCR call, whose result updates or adds
 * templates in the view cache. A CommonException for one template becomes a failure job named
 * after it, and the loop moves on.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace Pritatro.CommonCPS.RadioManagement.Operation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.BatchOp;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// SelectLanguagePackBatchOp类
    /// </summary>
    public class SelectLanguagePackBatchOp : AbstractBatchOp<KeyValuePair<PCRTemplate, List<RadioBase>>>
    {
        /// <summary>
        /// 已选择语言包列表
        /// </summary>
        private List<LanguagePack> selectedLanguagePackList;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="selectedtemplateList">已选择模板Dictionary集合</param>
        /// <param name="selectedLanguagePackList">已选择语言包列表</param>
        public SelectLanguagePackBatchOp(Dictionary<PCRTemplate, List<RadioBase>> selectedtemplateList, List<LanguagePack> selectedLanguagePackList)
        {
            this.selectedLanguagePackList = selectedLanguagePackList;
            // ToList turns the dictionary into key/value pairs, so the job walks templates in the
            // dictionary's enumeration order and each pair carries its own radio list.
            this.SelectedItems = selectedtemplateList.ToList();
        }

        /// <summary>
        /// 返回Job类型
        /// </summary>
        public override JobType Type
        {
            get { return JobType.SELECT_LANGPACK_BATCH_OP; }
        }

        /// <summary>
        /// 返回Job名称
        /// </summary>
        public override string JobName
        {
            get
            {
                return Resources.SelectLanguagePackJobName;
            }
        }

        /// <summary>
        /// 关联模板和客户端到一个语言包
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int count = 0;
            foreach (KeyValuePair<PCRTemplate, List<RadioBase>> template in this.SelectedItems)
            {
                // Cancellation is checked once per template, not per radio.
                if (this.CancellationPending)
                {
                    return;
                }

                try
                {
                    var selectedTemplate = template.Key;
                    // The as cast makes a template of another type count as not found.
                    MatrixTemplate matrixTemplate = ServerAccessor.GetInstance(true).GetTemplate(selectedTemplate.TemplateID, true) as MatrixTemplate;
                    if (matrixTemplate == null)
                    {
                        throw CommonExceptionHelper.CreateCommonException(
                            CommonErrorCode.ERROR_COMMON_OBJECT_NOT_FOUND,
                            string.Empty,
                            null);
                    }

                    //other client delete or modified template
                    if (!Utility.CompareTimeStamp(matrixTemplate.Timestamp, selectedTemplate.TimeStamp))
                    {
                        // A timestamp mismatch means another client changed or removed the
                        // template after it was read, so this template gets a failure job and
                        // nothing is sent for it.
                        throw CommonExceptionHelper.CreateCommonException(
                            CommonErrorCode.ERROR_PCR_CLIENT_DATA_OUT_OF_DATE,
                            string.Empty,
                            null);
                    }

                    List<EntitySummary> entitySummaryList = new List<EntitySummary>();
                    List<ValidateEntitySet> validateSet = new List<ValidateEntitySet>();
                    // The template's own validate set goes first, ahead of one set per radio.
                    validateSet.Add(Utility.GetValidateSet(matrixTemplate, null));

                    // A null radio list sends only the template, with an empty summary list.
                    if (template.Value != null)
                    {
                        foreach (RadioBase radio in template.Value)
                        {
                            // Null entries are skipped and get neither a summary nor a validate
                            // set.
                            if (radio == null)
                            {
                                continue;
                            }

                            EntitySummary radioSummary = new EntitySummary();
                            radioSummary.Uuid = radio.DeviceUuid;
                            radioSummary.Name = radio.SerialNumber;

                            // Radio problems are stored on the summary rather than thrown, so one
                            // bad radio does not stop the template; the server receives them with
                            // the request.
                            CommonExceptionData radioInValidateResult = null;

                            if (!ServiceContainer.Instance.ValidationService.CanCreateJob(radio.JobStatus))
                            {
                                radioInValidateResult = new CommonExceptionData(CommonErrorCode.ERROR_PCR_CLIENT_RADIO_IN_ANOTHER_JOB, new[] { radio.SerialNumber });
                            }

                            try
                            {
                                // A CloneCheck that returns false or throws gives the same
                                // firmware error. If the radio is also busy in another job, this
                                // later error replaces the job error, since only one ExceptionData
                                // is kept.
                                bool result = ServiceContainer.Instance.TemplateService.CloneCheck(matrixTemplate, ModelConverter.ToServerModel(radio), null);
                                if (!result)
                                {
                                    radioInValidateResult = new CommonExceptionData(CommonErrorCode.ERROR_PCR_UPDATE_CODEPLUG_FIRMWARE, new[] { radio.SerialNumber });
                                }
                            }
                            catch (Exception)
                            {
                                radioInValidateResult = new CommonExceptionData(CommonErrorCode.ERROR_PCR_UPDATE_CODEPLUG_FIRMWARE, new[] { radio.SerialNumber });
                            }

                            radioSummary.ExceptionData = radioInValidateResult;
                            entitySummaryList.Add(radioSummary);

                            // The validate set is added even for a radio that failed a check
                            // above.
                            Radio emRadio = ModelConverter.ToServerModel(radio);
                            validateSet.Add(this.CreateValidateSet(emRadio));
                        }
                    }

                    EntitySummary templateSummary = new EntitySummary();
                    templateSummary.Uuid = matrixTemplate.Uuid;
                    templateSummary.Name = matrixTemplate.Name;

                    // Only the Uuids of the chosen language packs are sent, along with the
                    // template summary, radio summaries and validate sets.
                    TemplateSummary templateInfo = ServerAccessor.GetInstance(true).SelectLanguagePacksForPCR(this.JobContainerGuid, templateSummary, this.selectedLanguagePackList.Select(p => p.Uuid).ToList(), entitySummaryList, validateSet);

                    if (templateInfo != null)
                    {
                        // A returned summary with the same Uuid refreshes the template in place. A
                        // different Uuid is treated as a separate template: the original is
                        // reloaded and refreshed if it still exists, and the returned one is added
                        // to the cache.
                        if (templateSummary.Uuid == templateInfo.Uuid)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { ModelConverter.ToUiModel(templateInfo, true) });
                        }
                        else
                        {
                            TemplateSummary info = ServerAccessor.GetInstance(true).GetTemplateSummary(templateSummary.Uuid);
                            // UI update
                            if (info != null)
                            {
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { ModelConverter.ToUiModel(info, true) });
                            }

                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<TemplateBase>() { ModelConverter.ToUiModel(templateInfo, true) });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // Only CommonException is caught here; any other exception leaves the loop and
                    // ends the job.
                    this.CreateFailJob(ex, template.Key.Name);
                }
                // Progress counts template pairs, failed or not, not radios; three templates with
                // ten radios in all report 1, 2, 3.
                count++;
                this.ReportProgress(count);
            }
        }

        /// <summary>
        /// 判断每个客户端是否能关联Template和语言包
        /// </summary>
        /// <param name="emRadio">Radio实例</param>
        /// <returns>返回ValidateEntitySet实例</returns>
        private ValidateEntitySet CreateValidateSet(Radio emRadio)
        {
            // Starts from the radio's own validate set and appends fields for the last job and for
            // the current and working codeplugs, each only when present.
            ValidateEntitySet result = Utility.GetValidateSet(emRadio, null);

            if (emRadio.LastJob != null)
            {
                Utility.AppendValidatedField(result.ValidateEntityList, emRadio.LastJob);
            }

            // Codeplug presence is tested through its Uuid, but the related codeplug object is
            // what gets appended.
            if (emRadio.CurrentCodeplugUuid.HasValue)
            {
                Utility.AppendValidatedField(result.ValidateEntityList, emRadio.CurrentCodeplug);
            }

            if (emRadio.WorkingCodeplugUuid.HasValue)
            {
                Utility.AppendValidatedField(result.ValidateEntityList, emRadio.WorkingCodeplug);
            }

            return result;
        }
    }
}
