/*
 * Wraps the remote RM server contract behind IServerAccessor for template import and lookup, host
 * ID and feature request handling, and paged radio feature listings and counts. Each method
 * forwards its arguments unchanged to the shared RMServer member and returns the server's result,
 * keeping no state of its own between calls. Most methods use the same failure path: log the
 * exception with a method label, hand it to CommonExceptionHelper.ConvertExceptiontAndThrow, and
 * throw a generic CommonException only if that helper returns. The list methods take a group
 * filter, a start index and a count, while the matching count methods take the same filters
 * without paging arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel.Composition;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Proxy for acessing RM server.
    /// </summary>
    public partial class RmServerAccessor : IServerAccessor
    {
        #region properties and functions

        public TemplateSummary ImportTemplate(Guid batchJobContainerUuid, Template temp)
        {
            // The server call runs inside the try so that any failure, transport or service,
            // reaches the shared handling below rather than leaving this proxy raw.
            try
            {
                return RMServer.ImportTemplate(batchJobContainerUuid, temp);
            }
            catch (Exception ex)
            {
                // The label written to the log is a fixed string and is not derived from the
                // method name, so it may differ from the method it sits in.
                Logger.Log("Method:AddTemplate", ex);
                // The helper gets the first chance to turn the caught exception into the exception
                // the caller sees; the next line is reached only if it returns normally.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Fallback when the helper does not throw: the caller receives a CommonException
                // with GenericError and genericErrorMessage, and the original exception is not
                // attached here.
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Overload for importing with a language pack upgrade; lpIDUpgradeTo is last and optional
        /// here, defaulting to null, but it is passed second to the server call.
        /// </summary>
        public Template ImportTemplate(Template temp, string currentFWVersion, bool? isPortable, string lpIDUpgradeTo = null)
        {
            try
            {
                // Argument order differs from this method's signature: template, upgrade ID,
                // firmware version, then the nullable portable flag, which may be passed as null.
                return RMServer.ImportTemplateAndUpdateLP(temp, lpIDUpgradeTo,currentFWVersion, isPortable);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ImportTemplate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns one page of template summaries, starting at startIndex and taking up to pageSize
        /// entries, exactly as the server pages them.
        /// </summary>
        public IList<TemplateSummary> ListTemplateSummaries(int startIndex, int pageSize)
        {
            try
            {
                return RMServer.ListTemplateSummaries(startIndex, pageSize);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListTemplates", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Fetches the language pack details recorded for the template identified by TemplateUuid.
        /// </summary>
        public List<LanguageDetailInfo> GetTemplateLPDetailInfo(Guid TemplateUuid)
        {
            try
            {
                return RMServer.GetTemplateLPDetailInfo(TemplateUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetTemplateLPDetailInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Fetches the VA detail entries for the template identified by TemplateUuid, with the same
        /// failure handling as the language pack lookup.
        /// </summary>
        public List<VADetailInfo > GetTemplateVADetailInfo(Guid TemplateUuid)
        {
            try
            {
                return RMServer.GetTemplateVADetailInfo(TemplateUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetTemplateVADetailInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the summary of a single template looked up by its UUID.
        /// </summary>
        public TemplateSummary GetTemplateSummary(Guid templateUuid)
        {
            try
            {
                return RMServer.GetTemplateSummary(templateUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetTemplateSummary", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }

        }

        /// <summary>
        /// Lists radios that reference the template, paged by startIndex and count;
        /// returnWorkingRadiosOnly defaults to false when omitted.
        /// </summary>
        public List<Radio> GetReferencedRadioList(Guid templateUuid, int startIndex, int count, bool returnWorkingRadiosOnly = false)
        {
            try
            {
                // The boolean is passed through unchanged, so the server decides how working
                // radios are filtered.
                return RMServer.GetReferencedRadios(templateUuid, startIndex, count, returnWorkingRadiosOnly);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CheckTemplateNameDuplicate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Counts radios referencing any template in the list; isWorkingOnly defaults to false and
        /// isFilterJob to true when omitted.
        /// </summary>
        public int GetReferencedRadiosCount(List<Guid> templateUuidList, bool isWorkingOnly = false, bool isFilterJob = true)
        {
            try
            {
                return RMServer.GetReferencedRadiosCount(templateUuidList, isWorkingOnly, isFilterJob);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, failures are not logged and no generic exception is
                // thrown.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // If the helper returns without throwing, the caller sees 0, which cannot be told
                // apart from a real count of zero.
                return 0;
            }
        }

        /// <summary>
        /// Maps entity summaries to radio summaries for the templates in the list, paged by
        /// startIndex and count.
        /// </summary>
        public Dictionary<EntitySummary, RadioSummary> GetReferencedRadiosbyTemplateList(List<Guid> templateUuidList, int startIndex, int count)
        {
            try
            {
                // Forwards to the server's working-template variant, so the result comes from
                // GetReferencedRadiosbyWorkingTemplateList.
                return RMServer.GetReferencedRadiosbyWorkingTemplateList(templateUuidList, startIndex, count);
            }
            catch (Exception ex)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // If the helper returns, the caller gets null instead of an exception and has to
                // check for it before using the dictionary.
                return null;
            }
        }

        /// <summary>
        /// Reports whether a template with this name is already known to the server.
        /// </summary>
        public bool CheckTemplateNameDuplicate(string templateName)
        {
            try
            {
                // True exactly when TemplateExist returns a non-null object; a null reply from the
                // server yields false.
                return RMServer.TemplateExist(templateName) != null;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CheckTemplateNameDuplicate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Asks the server to generate a host ID and returns the string it produces.
        /// </summary>
        public string GenerateHostID()
        {
            try
            {
                return RMServer.GenerateHostID();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GenerateHostID", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }


        /// <summary>
        /// Passes the feature request and the raw capability response bytes to the server in one
        /// call; nothing is returned, so success is signalled only by the absence of an exception.
        /// </summary>
        public void EnableFeature(FeatureRequestObject referenceReq, byte[] capabilityResponse)
        {
            try
            {
                RMServer.EnableFeature(referenceReq, capabilityResponse);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:EnableFeature", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Builds a feature request on the server for the given AID and count and returns the
        /// resulting request object.
        /// </summary>
        public FeatureRequestObject GenerateFeatureRequest(String AID, int count)
        {
            try
            {
                return RMServer.GenerateFeatureRequest(AID, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GenerateFeatureRequest", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Sends an existing request object back to the server to cancel it; the object is passed
        /// as received.
        /// </summary>
        public void CancelFeatureRequest(FeatureRequestObject referenceRequest)
        {
            try
            {
                RMServer.CancelFeatureRequest(referenceRequest);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:CancelFeatureRequest", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Takes no arguments; the server builds and returns the recover request object.
        /// </summary>
        public FeatureRequestObject GenerateRecoverRequest()
        {
            try
            {
                return RMServer.GenerateRecoverRequest();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GenerateRecoverRequest", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        
        /// <summary>
        /// Lists feature summaries for a group, paged by startIndex and count; groupUuid is
        /// nullable and featureType is 0 when omitted.
        /// </summary>
        public IList<RadioFeatureSummary> GetRadioFeatures(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {
            try
            {
                return RMServer.ListRadioFeatureSummary(groupUuid, startIndex, count,featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Counterpart to GetRadioFeatures that reads from the server's CMSC feature list with the
        /// same paging and filter arguments.
        /// </summary>
        public IList<RadioFeatureSummary> GetCMSCFeatures(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {
            try
            {
                return RMServer.ListCMSCRadioFeatureSummary(groupUuid, startIndex, count, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetCMSCFeatures", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Counts features for the group and feature type using the server's GetRadioFeatureCount.
        /// </summary>
        public int GetRadioFeatureCount(Guid? groupUuid, int featureType = 0)
        {
            try
            {
                return RMServer.GetRadioFeatureCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// CMSC counterpart of GetRadioFeatureCount, taking the same nullable group and feature
        /// type.
        /// </summary>
        public int GetCMSCRadioFeatureCount(Guid? groupUuid, int featureType = 0)
        {
            try
            {
                return RMServer.GetCMSCRadioFeatureCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureCMSCCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }


        /// <summary>
        /// Takes the same arguments as GetRadioFeatureDetailsByFeature, including featureName as an
        /// integer.
        /// </summary>
        public List<RadioFeatureSummary> GetRadioFeatureDetailsByCMSCFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType = 0)
        {
            try
            {
                // Sends the same server operation as GetRadioFeatureDetailsByFeature, so the two
                // methods issue an identical request for identical arguments.
                return RMServer.GetRadioFeatureDetailsByFeature(groupUuid,startIndex,count, featureName,featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureDetailsByCMSCFeature", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }


        /// <summary>
        /// Lists feature details for one feature value within a group, paged by startIndex and
        /// count.
        /// </summary>
        public List<RadioFeatureSummary> GetRadioFeatureDetailsByFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureDetailsByFeature(groupUuid, startIndex, count, featureName, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
       
        /// <summary>
        /// Count that goes with the per-feature detail listing, filtered by group, featureName and
        /// featureType but not paged.
        /// </summary>
        public int GetRadioFeatureDetailsByFeatureCount(Guid? groupUuid, int featureName, int featureType = 0)
        {
            try
            {
                return RMServer.GetRadioFeatureDetailsByFeatureCount(groupUuid, featureName,featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }


       
        /// <summary>
        /// Lists feature summaries grouped by feature for a group, paged by startIndex and count.
        /// </summary>
        public IList<RadioFeatureSummary> ListRadioFeatureSummaryByFeature(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {
            try
            {
                return RMServer.ListRadioFeatureSummaryByFeature(groupUuid, startIndex, count, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// CMSC counterpart of ListRadioFeatureSummaryByFeature with identical arguments.
        /// </summary>
        public IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSCFeature(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {
            try
            {
                return RMServer.ListRadioFeatureSummaryByCMSCFeature(groupUuid, startIndex, count, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListRadioFeatureSummaryByCMSCFeature", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        
        /// <summary>
        /// Returns every feature summary for one radio; there are no paging arguments, and
        /// radioUuid is not nullable.
        /// </summary>
        public IList<RadioFeatureSummary> GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureDetailsByRadio(radioUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
       
        /// <summary>
        /// Lists feature summaries grouped by radio for a group, paged by startIndex and count.
        /// </summary>
        public IList<RadioFeatureSummary> ListRadioFeatureSummaryByRadio(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {
            try
            {
                return RMServer.ListRadioFeatureSummaryByRadio(groupUuid, startIndex, count, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenses", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        
        /// <summary>
        /// Count that goes with the by-radio listing, filtered by group and feature type only.
        /// </summary>
        public int GetRadioFeatureSummaryByRadioCount(Guid? groupUuid, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureSummaryByRadioCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureSummaryByRadioCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        /// <summary>
        /// CMSC counterpart of GetRadioFeatureSummaryByRadioCount.
        /// </summary>
        public int GetRadioFeatureSummaryByCMSCCount(Guid? groupUuid, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureSummaryByCMSCCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureSummaryByCMSCCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        
        /// <summary>
        /// Overload of ListRadioFeatureSummaryByRadio told apart by having no paging arguments; it
        /// returns a count rather than a list.
        /// </summary>
        public int ListRadioFeatureSummaryByRadio(Guid? groupUuid, int featureType=0)
        {
            try
            {
                // The count comes from the server's by-feature count operation, not a by-radio
                // one.
                return RMServer.GetRadioFeatureSummaryByFeatureCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListRadioFeatureSummaryByRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        
        /// <summary>
        /// CMSC counterpart of the by-feature count, filtered by group and feature type.
        /// </summary>
        public int GetRadioFeatureSummaryByCMSCFeatureCount(Guid? groupUuid, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureSummaryByCMSCFeatureCount(groupUuid, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioFeatureSummaryByCMSCFeatureCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        
        /// <summary>
        /// Sends the same server call with the same arguments as GetRadioFeatureCount, so both
        /// return the same server count.
        /// </summary>
        public int GetRadioFeaturesCount(Guid? groupUUID, int featureType=0)
        {
            try
            {
                return RMServer.GetRadioFeatureCount(groupUUID, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicensesCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Asks the server for the row position of one feature entry within the group's list, under
        /// the given search text and ordering.
        /// </summary>
        public int GetRadioFeatureIndex(Guid? groupUUID, Guid RadioLicenseUuid, string searchString, OrderByOption[] orderByOptions)
        {
            try
            {
                // ToList copies the array before sending it; a null orderByOptions makes ToList
                // throw ArgumentNullException inside the try, so it goes through the same failure
                // handling.
                return RMServer.GetRadioFeatureSummaryRowIndex(groupUUID, RadioLicenseUuid, searchString, orderByOptions.ToList());
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenseIndex", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

  

        /// <summary>
        /// close UI informs the server agent to update the comments
        /// </summary>
        public void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments)
        {
            // Sends the new comment text for one radio feature to the server; the text is passed
            // unchanged and nothing is returned.
            try
            {
                RMServer.UpdateRadioFeatureComments(radioFeatureUuid, comments);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenseIndex", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Updates the application-level comments through the server's UpdateAppLicenseComments; no
        /// feature or radio ID is involved.
        /// </summary>
        public void UpdateAppFeatureComments(string comments)
        {
            try
            {
                RMServer.UpdateAppLicenseComments(comments);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioLicenseIndex", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }

       
        /// <summary>
        /// Lists CMSC feature summaries for a group, paged by startIndex and count, with
        /// featureType 0 when omitted.
        /// </summary>
        public IList<RadioFeatureSummary> ListRadioFeatureSummaryByCMSC(Guid? groupUuid, int startIndex, int count, int featureType=0)
        {

            try
            {
                return RMServer.ListRadioFeatureSummaryByCMSC(groupUuid, startIndex, count, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListRadioFeatureSummaryByCMSC", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }
        }
        
        public void ResetRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, bool toOverride)
        {
        }
        public void UpgradeRadioFeatures(Guid radioId, List<RadioFeatureRequest> features)
        {
        }

        /// <summary>
        /// Returns the server's update result and has two catch clauses; the fault clause must stay
        /// first, since C# rejects a derived catch placed after a general one.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RecoverRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, byte[] capacityResponse)
        {
            try
            {
                return RMServer.RecoverRadioFeatures(radioId, features, targetFlashCode, capacityResponse);
            }
            catch (FaultException<CommonExceptionData> ex)
            {
                // Service faults carrying CommonExceptionData are logged and offered to the helper
                // like any other failure.
                Logger.Log("Method:RecoverRadioFeatures", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // If the helper returns, the bare throw rethrows the original fault with its stack
                // trace, so the caller still sees the fault type instead of a generic error.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure takes the usual path of logging and then offering it to the
                // helper.
                Logger.Log("Method:RecoverRadioFeatures", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Unlike the other methods, the generic exception keeps the caught exception as
                // its inner exception, so the cause is still available to the caller.
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage, ex);
            }
        }
        /// <summary>
        /// Sends the radio ID and requested features to the server for restoring; nothing is
        /// returned.
        /// </summary>
        public void RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features)
        {
            try
            {
                RMServer.RestoreRadioFeatures(radioId, features);
            }

            catch (Exception ex)
            {
                Logger.Log("Method:RestoreRadioFeatures", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Same fallback as the other void methods: a generic CommonException without the
                // original exception attached.
                throw new CommonException(CommonErrorCode.GenericError, genericErrorMessage);
            }

        }
        #endregion
    }
}
