/*
 * Each public method forwards one radio, template, package or job request to the RM server object
 * and returns its result. Every failure is handled the same way: the exception is logged under a
 * method tag, passed to CommonExceptionHelper for conversion, and if that returns, replaced by a
 * general CommonException carrying genericErrorMessage. Several methods first pack their arguments
 * into a batch-job parameter object (apply template, cancel, complete, delete, discard, import),
 * so the server receives one object per request. GetRadioList and
 * GetRadiosForOtarProfileValidation split large ID lists into fixed-size pages, call the server
 * once per page and concatenate the results in page order.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        /// <summary>
        /// Passes the paging window (startIndex, count) and featureType through unchanged, with
        /// null as the fifth server argument; no bounds are checked here.
        /// </summary>
        public List<RadioSummary> ListAvailableCMSCForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0)
        {
            try
            {
                // This method and the count below call through rmServer, while the rest of the
                // methods use RMServer.
                return rmServer.ListAvailableCMSCForPurchase(groupUUID, filter, startIndex, count, null, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAvailableCMSCForPurchase", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // The helper receives the original exception to convert and rethrow. This throw
                // makes sure the catch never falls through, so if the helper returns without
                // throwing, the caller still gets a CommonException with the general error code.
                // The same three steps end every catch in this class.
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns a count for the same group, filter and featureType arguments that
        /// ListAvailableCMSCForPurchase takes, with null in the fourth server position.
        /// </summary>
        public int GetAvailableCMSCForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType = 0)
        {
            try
            {
                return rmServer.GetAvailableCMSCForPurchaseCount(groupUUID, filter, null, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAvailableCMSCForPurchaseCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(Guid batchJobContainerUuid, Guid templateUuid, RadioInfoForApplyTemplate radioInfo, string batchOpName, ValidateEntitySet entitySet, bool returnTemplate = true, bool returnRadioBase = true)
        {
            try
            {
                // All seven arguments go into one ApplyTemplateBatchJobParameter. returnTemplate
                // and returnRadioBase default to true and travel with the rest. The result pairs a
                // radio summary with a template summary. The parameter is built inside the try, so
                // a constructor failure is logged and wrapped like a server failure.
                ApplyTemplateBatchJobParameter para = new ApplyTemplateBatchJobParameter(batchJobContainerUuid, templateUuid, radioInfo, batchOpName, entitySet, returnTemplate, returnRadioBase);
                return RMServer.ApplyTemplateToRadio(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ApplyTemplateToRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public Radio CreateTempRadioForCompare(Radio radio)
        {
            // Starts as the input radio, but the catch always ends by throwing, so the method can
            // only return the server's result from the assignment below.
            var tempRadio = radio;
            try
            {
                tempRadio = RMServer.CreateTempRadioForCompare(radio);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CreateTempRadioForCompare", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
            return tempRadio;
        }

        public RadioSummary ImportRadio(ImportRadioBatchJobParameter para)
        {
            // para is read here, outside the try. A null para therefore throws
            // NullReferenceException without passing through the catch below. The checks before
            // the call only write log entries; they neither change the request nor stop the
            // import.
            if (para.Radio != null)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("radio para is not null");
            }
            // Each link is tested before the next one is read. A missing Radio, WorkingCodeplug or
            // Configuration skips the entry instead of throwing.
            if (para.Radio != null && para.Radio.WorkingCodeplug != null && para.Radio.WorkingCodeplug.Configuration != null
                && para.Radio.WorkingCodeplug.Configuration.DBNode != null)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("config and DBNode is not null");
            }
            RadioSummary returnRadio = null;
            try
            {
                // The import goes to ImportBatchRadio with the caller's parameter object as given.
                returnRadio = RMServer.ImportBatchRadio(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ImportRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
            // Logs whether the server returned a summary. A null result is still passed back to
            // the caller as is.
            if (returnRadio != null)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("return radio is not null");
            }
            else
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("return radio is null");
            }
            return returnRadio;
        }

        public RadioSummary UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet set)
        {
            try
            {
                // The password info and validation set go straight through; this wrapper adds no
                // checks of its own.
                return RMServer.UpdateCodeplugPassword(pwdInfo, set);
            }
            catch (Exception ex)
            {
                Logger.Log("Method UpdateCodeplugPassword", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary AddRadio(Radio newRadio)
        {
            try
            {
                // Returns the server's summary of the added radio, not the Radio object that was
                // passed in.
                return RMServer.AddRadio(newRadio);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:AddRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public TemplateSummary UpgradeAPXTemplateLanguagePack(Guid batchJobContainerUuid, EntitySummary templateInfo, Guid LPGuid, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList)
        {
            try
            {
                // The container id, template summary, LPGuid and both lists are forwarded as
                // given. Nothing here compares the two list lengths or checks their contents.
                return RMServer.UpgradeAPXTemplateLanguagePack(batchJobContainerUuid, templateInfo, LPGuid, entitySummaryList, validateSetList);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpgradeAPXTemplateLanguagePack", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public ASTROLanguagePack GetLatestASTROLPPackagesByFirmwareVersion(string firmwareVersion, string LPID)
        {
            try
            {
                // The firmware version and LPID strings are forwarded without any null or empty
                // check.
                return RMServer.GetLatestASTROLPPackagesByFirmwareVersion(firmwareVersion, LPID);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetLatestASTROLPPackagesByFirmwareVersion", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public bool DeletePackage(Guid batchJobContainerUuid, EntitySummary packageUuid, ValidateEntitySet entitySetList)
        {
            try
            {
                // packageUuid is an EntitySummary. It reaches DeleteBatchPackage unchanged along
                // with the container id and validation set, and the bool result is returned
                // directly.
                return RMServer.DeleteBatchPackage(batchJobContainerUuid, packageUuid, entitySetList);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DeletePackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary CancelJob(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateSet)
        {
            try
            {
                // The three arguments become one CancelJobBatchJobParameter. It is constructed
                // inside the try, so a construction failure is logged and wrapped too.
                var para = new CancelJobBatchJobParameter(batchJobContainerUuid, entitySummary, validateSet);
                return RMServer.CancelJob(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CancelJob", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary CompleteJob(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateSet)
        {
            try
            {
                // Mirrors CancelJob, but builds a CompleteJobBatchJobParameter and calls
                // CompleteJob.
                var para = new CompleteJobBatchJobParameter(batchJobContainerUuid, entitySummary, validateSet);
                return RMServer.CompleteJob(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CompleteJob", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public IList<Radio> GetRadioList(IList<Guid> radioIdList, bool isDeep = false)
        {
            // Fixed at 1000 IDs per server call. A list of up to 1000 IDs, including an empty one,
            // is sent in a single call.
            int pageSize = 1000;
            int totalPageCount = 0;
            // radioIdList is first read inside the try. A null list therefore throws
            // NullReferenceException there and leaves through the catch.
            List<Radio> returnList = new List<Radio>();
            try
            {
                //1.check radio count in each page
                if (radioIdList.Count > pageSize)
                {
                    // Example: 2500 IDs give 2500 / 1000 = 2 full pages plus a remainder of 500,
                    // so totalPageCount becomes 3. Exactly 2000 IDs give 2 with no remainder.
                    totalPageCount = radioIdList.Count / pageSize;
                    if ((radioIdList.Count % pageSize) != 0)
                    {
                        totalPageCount++;
                    }
                }

                //2.assemble pagination request list
                List<List<Guid>> segmentRadioUuidList = new List<List<Guid>>();
                // Each page rescans radioIdList from the start, collecting positions begin through
                // begin + pageSize - 1. With 2500 IDs, page 0 takes 0 to 999, page 1 takes 1000 to
                // 1999 and page 2 takes 2000 to 2499.
                for (int i = 0; i < totalPageCount; i++)
                {
                    int begin = i * pageSize;
                    List<Guid> subRadioUuidList = new List<Guid>();
                    int j = 0;
                    foreach (Guid uuid in radioIdList)
                    {
                        if (j >= begin && j < begin + pageSize)
                        {
                            subRadioUuidList.Add(uuid);
                        }
                        // Ends the scan soon after the page's last position, so each page walks
                        // only the list up to its own end, not the tail.
                        if (j > begin + pageSize)
                        {
                            break;
                        }
                        j++;
                    }
                    segmentRadioUuidList.Add(subRadioUuidList);
                }

                //3.request RM server
                if (totalPageCount == 0)
                {
                    // Zero pages means the list had at most pageSize IDs, so it is sent whole in
                    // one call.
                    IList<Radio> tmpList = RMServer.GetRadioList(radioIdList, isDeep);
                    returnList.AddRange(tmpList);
                }
                else
                {
                    // Pages are requested one after another and appended, so the combined list
                    // follows page order. A failure on any page discards the radios collected so
                    // far, because the catch always throws.
                    foreach (List<Guid> list in segmentRadioUuidList)
                    {
                        IList<Radio> tmpList = RMServer.GetRadioList(list, isDeep);
                        returnList.AddRange(tmpList);
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioList", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
            return returnList;
        }

        /// <summary>
        /// Uses the same paging as GetRadioList, but the page size is a parameter that defaults to
        /// 50, and pages are built only when more than one call is needed. pageSize is expected to
        /// be positive: with zero and a non-empty list, the division below throws and the call ends
        /// in the catch.
        /// </summary>
        public IList<Radio> GetRadiosForOtarProfileValidation(IList<Guid> radioIdList, int pageSize = 50)
        {
            int totalPageCount = 0;
            List<Radio> returnList = new List<Radio>();
            try
            {
                //1.check radio count in each page
                if (radioIdList.Count > pageSize)
                {
                    // Example with the default of 50: 120 IDs give 2 full pages and a remainder of
                    // 20, so three calls are made with 50, 50 and 20 IDs.
                    totalPageCount = radioIdList.Count / pageSize;
                    if ((radioIdList.Count % pageSize) != 0)
                    {
                        totalPageCount++;
                    }
                }

                //3.request RM server
                if (totalPageCount == 0)
                {
                    // Lists of at most pageSize IDs, including empty ones, go to the server in a
                    // single call.
                    IList<Radio> tmpList = RMServer.GetRadiosForOtarProfileValidation(radioIdList);
                    returnList.AddRange(tmpList);
                }
                else
                {
                    //2.assemble pagination request list
                    List<List<Guid>> segmentRadioUuidList = new List<List<Guid>>();
                    // Uses the same rescan as GetRadioList: page i takes positions i * pageSize up
                    // to one short of the next page's start.
                    for (int i = 0; i < totalPageCount; i++)
                    {
                        List<Guid> subRadioUuidList = new List<Guid>();
                        int begin = i * pageSize;
                        int j = 0;
                        foreach (Guid uuid in radioIdList)
                        {
                            if (j >= begin && j < begin + pageSize)
                            {
                                subRadioUuidList.Add(uuid);
                            }
                            if (j > begin + pageSize)
                            {
                                break;
                            }
                            j++;
                        }
                        segmentRadioUuidList.Add(subRadioUuidList);
                    }

                    foreach (List<Guid> list in segmentRadioUuidList)
                    {
                        // Results are appended in page order. An exception on a later page drops
                        // the earlier pages' results along with it.
                        IList<Radio> tmpList = RMServer.GetRadiosForOtarProfileValidation(list);
                        returnList.AddRange(tmpList);
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadiosForOtarProfileValidation", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
            return returnList;
        }

        public Radio GetRadio(Guid radioId, bool isDeep = false)
        {
            try
            {
                // isDeep is forwarded unchanged. The returned radio is passed back without any
                // null check.
                return RMServer.GetRadio(radioId, isDeep);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public Package ImportPackage(Package packageReq)
        {
            try
            {
                // Sends the package directly, without a batch-job container, unlike
                // ImportBatchPackage below.
                return RMServer.ImportPackage(packageReq);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ImportPackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public PackageSummary ImportBatchPackage(Guid batchJobContainerUuid, Package package, string jobDescription)
        {
            try
            {
                // Wraps the package for the given container. JobDescription is set on the
                // parameter before the call, so the server receives it with the request.
                var para = new ImportPackageBatchJobParameter(batchJobContainerUuid, package);
                para.JobDescription = jobDescription;
                return RMServer.ImportBatchPackage(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ImportBatchPackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public PackageSummary ImportBatchAstroFirmware(Guid batchJobContainerUuid, IList<ASTROFirmware> packages, string jobDescription)
        {
            try
            {
                // Uses the same parameter type as ImportBatchPackage, built from the firmware list
                // instead of one package. The call returns a single PackageSummary for the whole
                // list.
                var para = new ImportPackageBatchJobParameter(batchJobContainerUuid, packages);
                para.JobDescription = jobDescription;
                return RMServer.ImportBatchAstroFirmware(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ImportBatchPackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public Package PackageExist(Package software)
        {
            try
            {
                // Returns whatever Package the server reports for the given one, with no further
                // check here.
                return RMServer.PackageExist(software);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:PackageExist", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public PackageSummary UpdatePackage(PackageSummary summary, PackageColumns column)
        {
            try
            {
                // The summary and the PackageColumns value are forwarded together in one call.
                return RMServer.UpdatePackage(summary, column);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpdatePackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public TemplateSummary EditTemplate(Guid templateUuid, IList<KeyValuePair<TemplateFieldType, object>> fieldValues, ValidateEntitySet entitySet)
        {
            try
            {
                // The template is addressed by UUID and changed through field-type and value
                // pairs. The values are typed object, so nothing here checks them against their
                // field type.
                return RMServer.EditTemplateFields(templateUuid, fieldValues, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:EditTemplate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public TemplateSummary SaveTemplate(Template temp, ValidateEntitySet entitySet)
        {
            try
            {
                // Sends a whole Template with the validation set, rather than the field pairs that
                // EditTemplate uses.
                return RMServer.SaveTemplate(temp, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:SaveTemplate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public bool DeleteDevice(Guid batchJobContainerUuid, Radio radio, ValidateEntitySet validateEntitySet)
        {
            try
            {
                // The job parameter takes only the radio's Uuid and uses its SerialNumber as
                // JobDescription. A null radio throws inside the try and is wrapped like a server
                // failure.
                var para = new DeleteRadioBatchJobParameter(batchJobContainerUuid, radio.Uuid, validateEntitySet) { JobDescription = radio.SerialNumber };
                return RMServer.DeleteRadio(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DeleteDevice", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary DiscardCodeplugAndRadioFeatureChanges(Guid? batchJobContainerUuid, Guid radioUuid, string serialNumber, ValidateEntitySet set, List<RadioFeature> originalRadioFeature)
        {
            try
            {
                // A null batchJobContainerUuid is sent as Guid.Empty. originalRadioFeature goes
                // into the parameter with the radio and set, and the serial number becomes
                // JobDescription.
                var para = new DiscardCPRFChangesBatchJobParameter(!batchJobContainerUuid.HasValue ? Guid.Empty : batchJobContainerUuid.Value, radioUuid, set, originalRadioFeature) { JobDescription = serialNumber };
                return RMServer.DiscardCodeplugAndRadioFeatureChanges(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DiscardCodeplugAndRadioFeatureChanges", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary DiscardCodeplugChanges(Guid? batchJobContainerUuid, Guid radioUuid, string serialNumber, ValidateEntitySet set)
        {
            try
            {
                // Does the same as the method above, without the radio feature list, and calls
                // DiscardCodeplugChanges.
                var para = new DiscardCPChangesBatchJobParameter(!batchJobContainerUuid.HasValue ? Guid.Empty : batchJobContainerUuid.Value, radioUuid, set) { JobDescription = serialNumber };
                return RMServer.DiscardCodeplugChanges(para);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DiscardCodeplugChanges", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary Reset(Guid radioUuid, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet)
        {
            try
            {
                // RadioID, CAI and linkType are forwarded still nullable; nothing here substitutes
                // defaults when they are unset.
                return RMServer.Reset(radioUuid, RadioID, CAI, password, linkType, validateEntitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:Reset", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }
    }
}
