using System;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.Common.CustomException;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        /// <summary>
        /// Lists the profiles by radio identifier.
        /// </summary>
        /// <param name="radioId">The radio unique identifier.</param>
        /// <returns>list of profile summaries which are using the radio</returns>
        public IList<APXDataProfileSummary> ListProfilesByRadio(Guid radioId)
        {
            // Every method in this class has the same shape: forward the call to RMServer, log any
            // exception with a method label, convert it, and throw a CommonException if conversion
            // did not throw.
            try
            {
                return RMServer.ListProfilesByRadio(radioId);
            }
            catch (Exception ex)
            {
                // Logging comes before conversion, so the original exception is recorded even
                // though the caller only ever sees the converted error.
                Logger.Log("Method:ListProfilesByRadio", ex);
                // If the helper returns instead of throwing, the caller still gets an
                // InternalError with the generic message. The throw also gives the compiler a path
                // that ends without a return value.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the Radio Systems count.
        /// </summary>
        /// <returns>Systems count</returns>
        /// <param name="groupUuid">Group Unique Identifier.</param>
        public int GetAllRadioSystemSummariesCount(Guid? groupUuid)
        {
            try
            {
                // ProductFamily.Ignore is fixed here, so callers of this method cannot choose a
                // product family. ListRadiosByRadioSystem does let them pass one.
                return RMServer.GetRadioSystemSummariesCount(groupUuid, false, ProductFamily.Ignore);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXRadioSystemCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the Radio Systems.
        /// </summary>
        /// <returns>Systems list</returns>
        /// <param name="groupUUID">Group Unique Identifier.</param>
        public IList<APXRadioSystemSummary> ListAllRadioSystems(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // startIndex and count go to the server unchecked. Negative or zero values are
                // handled by the server, not here.
                return RMServer.ListRadioSystemSummaries(groupUUID, startIndex, count, false, ProductFamily.Ignore);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAPXRadioSystems", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the duplicate Radio Systems.
        /// </summary>
        /// <returns>Systems list</returns>
        /// <param name="groupUUID">Group Unique Identifier.</param>
        public IList<APXRadioSystemSummary> ListAllDuplicateRadioSystems(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // Paging works the same way as ListAllRadioSystems, so a count taken from
                // GetAllRadioSystemSummariesCount can be used to size the pages.
                return RMServer.ListAllDuplicateRadioSystems(groupUUID, startIndex, count, false, ProductFamily.Ignore);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAllDuplicateRadioSystems", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profiles count.
        /// </summary>
        /// <param name="groupUuid">The group unique Identifier.</param>
        /// <returns>No of APX OTAR profiles</returns>
        public int GetAPXOtarProfilesCount(Guid? groupUuid)
        {
            try
            {
                // The fixed false argument must match the one in GetAPXOtarProfiles, or the count
                // and the pages could describe different sets.
                return RMServer.GetAPXOtarProfilesCount(groupUuid, false);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfilesCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profiles.
        /// </summary>
        /// <param name="groupUUID">The group unique identifier.</param>
        /// <param name="startIndex">The Start index.</param>
        /// <param name="count">The no of profiles to list.</param>
        /// <returns>APX  OTAR profiles</returns>
        public IList<APXOtarProfileDTO> GetAPXOtarProfiles(Guid? groupUUID, int startIndex, int count)
        {
            // The count comes from GetAPXOtarProfilesCount, which passes the same fixed false
            // argument.
            try
            {
                // Get the profiles from the server
                return RMServer.GetAPXOtarProfiles(groupUUID, startIndex, count, false);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfiles", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profiles information count.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <returns>No of profiles</returns>
        public int GetAPXOtarProfilesInfoCount(Guid? groupUuid)
        {
            try
            {
                // This count pairs with GetAPXOtarProfilesInfo, not with GetAPXOtarProfilesCount.
                // The two return different DTO types.
                return RMServer.GetAPXOtarProfilesInfoCount(groupUuid);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfilesInfoCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profiles information.
        /// </summary>
        /// <param name="groupUUID">The group unique identifier.</param>
        /// <param name="startIndex">The Start index.</param>
        /// <param name="count">The no of profiles to list.</param>
        /// <returns>APX OTAR profiles information</returns>
        public IList<APXOtarProfileInfoDTO> GetAPXOtarProfilesInfo(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // Get the profiles from the server
                return RMServer.GetAPXOtarProfilesInfo(groupUUID, startIndex, count);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfilesInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the count of radios that are using the APXOtarProfile.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <param name="otarProfileDto">The otar profile dto.</param>
        /// <returns>No of radios using the profile</returns>
        public int GetRadiosByAPXOtarProfileCount(Guid? groupUuid, APXOtarProfileInfoDTO otarProfileDto)
        {
            // The whole DTO is sent to the server, not just an identifier, so any field the server
            // reads must already be filled in.
            try
            {
                // Get the count of radios from the server
                return RMServer.GetRadiosByAPXOtarProfileCount(groupUuid, otarProfileDto);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadiosByAPXOtarProfileCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the radios that are using the APXOtarProfile.
        /// </summary>
        /// <param name="groupUUID">The group unique identifier.</param>
        /// <param name="otarProfileDto">The otar profile dto.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>List of radios which are using the profile</returns>
        public IList<APXOtarProfileDTO> GetRadiosByAPXOtarProfile(Guid? groupUUID, APXOtarProfileInfoDTO otarProfileDto, int startIndex, int count)
        {
            // This takes the same DTO as GetRadiosByAPXOtarProfileCount, so the count and the
            // pages refer to the same profile.
            try
            {
                // Get the OTAR profiles from the server
                return RMServer.GetRadiosByAPXOtarProfile(groupUUID, otarProfileDto, startIndex, count);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadiosByAPXOtarProfile", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profile radios information count.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <returns>APX Number of APXOTAR profile radios</returns>
        public int GetAPXOtarProfileRadiosInfoCount(Guid? groupUuid)
        {
            try
            {
                // The server method name is singular (RadioInfo). This pairs with
                // GetAPXOtarProfileRadiosInfo.
                return RMServer.GetAPXOtarProfileRadioInfoCount(groupUuid);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfileRadiosInfoCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX OTAR profile radios information.
        /// </summary>
        /// <param name="groupUUID">The group unique identifier.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>APX OTAR profile radios info</returns>
        public IList<APXOtarProfileRadioInfoDTO> GetAPXOtarProfileRadiosInfo(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // Get the profiles from the server
                return RMServer.GetAPXOtarProfileRadiosInfo(groupUUID, startIndex, count);

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfileRadiosInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APXOTARProfilesByRadioCount.
        /// </summary>
        /// <param name="radioId">The radio unique identifier.</param>
        /// <returns>No of otar profiles used by the radio</returns>
        public int GetAPXOtarProfilesByRadioCount(Guid radioId)
        {
            try
            {
                return RMServer.GetAPXOtarProfilesByRadioCount(radioId);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfilesByRadioCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APXOTARProfilesByRadio.
        /// </summary>
        /// <param name="radioId">The radio unique identifier.</param>
        /// <returns>Otar profiles used by the radio</returns>
        public IList<APXOtarProfileDTO> GetAPXOtarProfilesByRadio(Guid radioId)
        {
            try
            {
                return RMServer.GetAPXOtarProfilesByRadio(radioId);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXOtarProfilesByRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX radio system count.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <returns>APX Radio System count</returns>
        public int GetAPXRadioSystemsCount(Guid? groupUuid)
        {
            try
            {
                // This counts APX systems from a different server call than
                // GetAllRadioSystemSummariesCount. Use it only to page ListAPXRadioSystems.
                return RMServer.GetAPXRadioSystemsCount(groupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXRadioSystemCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the APX radio systems.
        /// </summary>
        /// <param name="groupUUID">The group unique identifier.</param>
        /// <param name="startIndex">The Start index.</param>
        /// <param name="count">The no of apx radio systems to list.</param>
        /// <returns>APX  Radio systems</returns>
        public IList<APXSystemInfoSummary> ListAPXRadioSystems(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // Get the systems from the server
                return RMServer.ListAPXRadioSystems(groupUUID, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAPXRadioSystems", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the count of radios found based on Radio Type and System ID.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <param name="apxRadioSystem">The APX radio system.</param>
        /// <returns>system count</returns>
        public int GetRadioCountBySystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem)
        {
            try
            {
                // The fixed false argument matches the value ListRadiosByRadioSystem passes, so
                // the count fits its pages.
                return RMServer.GetRadioCountBySystem(groupUuid, apxRadioSystem, false);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAPXRadioSystemCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the radios based on system found using Radio Type and  System ID.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <param name="apxRadioSystem">System Info</param>
        /// <param name="startIndex">Start row index</param>
        /// <param name="count">Number of records to fetch</param>
        /// <returns>APX Radio System Summaries</returns>
        public List<APXRadioSystemSummary> ListRadiosByRadioSystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, int startIndex, int count, ProductFamily productFamily = ProductFamily.Ignore)
        {
            try
            {
                // The caller's productFamily is passed through. It defaults to
                // ProductFamily.Ignore, which matches the value the other radio system calls fix.
                return RMServer.ListRadiosByRadioSystem(groupUuid, apxRadioSystem, startIndex, count, false, productFamily);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListRadiosByAPXRadioSystem", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the System Radio Infos count.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <returns>system radio infos count</returns>
        public int GetSystemRadioInfosCount(Guid? groupUuid)
        {
            try
            {
                // This pairs with ListSystemRadioInfos for paging.
                return RMServer.GetSystemRadioInfosCount(groupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetSystemRadioInfosCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the radios by system found.
        /// </summary>
        /// <param name="groupUuid">The group unique identifier.</param>
        /// <param name="startIndex">The Start index.</param>
        /// <param name="count">The no of System Radio Infos to list.</param>
        /// <returns>System Radio Infos</returns>
        public List<APXSystemRadioInfoSummary> ListSystemRadioInfos(Guid? groupUuid, int startIndex, int count)
        {

            try
            {
                // Get the systems and radio infos from the server
                return RMServer.ListSystemRadioInfos(groupUuid, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListSystemsByRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the system count by radio.
        /// </summary>
        /// <param name="radioUuid">The radio unique identifier.</param>
        /// <returns>radio system count</returns>
        public int GetSystemCountByRadio(Guid radioUuid)
        {
            try
            {
                // Get the system count from the server
                return RMServer.GetSystemCountByRadio(radioUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetSystemCountByRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }

        }

        /// <summary>
        /// Gets the systems by radio.
        /// </summary>
        /// <param name="radioUuid">The radio unique identifier.</param>
        /// <returns>systems used by the radio</returns>
        public List<APXRadioSystemSummary> ListSystemsByRadio(Guid radioUuid)
        {
            try
            {
                // Get the systems from the server
                return RMServer.ListSystemsByRadio(radioUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListSystemsByRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the codeplug.
        /// </summary>
        /// <param name="codePlugID">The code plug unique identifier.</param>
        /// <returns>Codeplug</returns>
        public Codeplug GetCodeplug(Guid codePlugID)
        {
            try
            {
                return RMServer.GetCodeplug(codePlugID);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetCodeplug", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the job summaries.
        /// </summary>
        /// <param name="isRwJob">if set to <c>true</c> [rw job].</param>
        /// <returns>List of job summaries</returns>
        public List<JobContainerSummary> ListJbcSummarys(bool? isRwJob, int pageNumber, int pageSize)
        {
            // A null isRwJob is passed through as null, so the server decides what an unset filter
            // selects.
            try
            {
                // pageNumber and pageSize are passed straight through. This call pages by page
                // number, while the radio system calls page by start index.
                return RMServer.ListJbcSummarys(isRwJob, pageNumber, pageSize);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListJbcSummarys", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the last job summary.
        /// </summary>
        /// <param name="isRwJob">if set to <c>true</c> [rw job].</param>
        /// <returns>Job Container Summary</returns>
        public JobContainerSummary GetLastJbcSummary(bool? isRwJob)
        {
            try
            {
                return RMServer.GetLastJbcSummary(isRwJob);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetLastJbcSummary", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the Job container summary.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        /// <returns>Job Container Summary</returns>
        public JobContainerSummary GetJbcSummary(Guid guid)
        {
            try
            {
                return RMServer.GetJbcSummary(guid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetJbcSummary", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the Jbc count.
        /// </summary>
        /// <param name="isRwJob">if set to <c>true</c> [rw job].</param>
        /// <returns>Jbc Count</returns>
        public int GetJbcCount(bool? isRwJob)
        {
            try
            {
                // A null isRwJob is forwarded unchanged, so the count uses the same filter as
                // ListJbcSummarys when both get the same value.
                return RMServer.GetJbcCount(isRwJob);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetJbcCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the job count.
        /// </summary>
        /// <param name="jbcUuid">The Jbc uuid.</param>
        /// <returns>Job Count</returns>
        public int GetJobCount(Guid jbcUuid)
        {
            try
            {
                return RMServer.GetJobCount(jbcUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetJobCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the job summaries.
        /// </summary>
        /// <param name="jbcUuid">The Jbc uuid.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>Job Summary View Entity List</returns>
        public List<JobSummaryViewEntity> ListJobSummary(Guid jbcUuid, int pageNumber, int pageSize)
        {
            try
            {
                // The server method is named ListJobSummarys. Only this wrapper uses the name
                // ListJobSummary.
                return RMServer.ListJobSummarys(jbcUuid, pageNumber, pageSize);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListJobSummarys", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the job.
        /// </summary>
        /// <param name="jobUuid">The job uuid.</param>
        /// <returns>Job</returns>
        public Job GetJob(Guid jobUuid)
        {
            try
            {
                return RMServer.GetJob(jobUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetJob", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the Job summary.
        /// </summary>
        /// <param name="jobUuid">The job uuid.</param>
        /// <returns>Job Summary</returns>
        public JobSummaryViewEntity GetJobSummary(Guid jobUuid)
        {
            try
            {
                return RMServer.GetJobSummary(jobUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetJobSummary", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the last job summary in Jbc.
        /// </summary>
        /// <param name="jbcUuid">The Jbc uuid.</param>
        /// <returns>Job Summary</returns>
        public JobSummaryViewEntity GetLastJobSummaryInJbc(Guid jbcUuid)
        {
            try
            {
                return RMServer.GetLastJobSummaryInJbc(jbcUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetLastJobSummaryInJbc", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// to check whether job has failed.
        /// </summary>
        /// <param name="jobContainerUuid">The job container uuid.</param>
        /// <returns>bool</returns>
        public bool HasJobFailed(Guid jobContainerUuid)
        {
            try
            {
                // Only the container identifier is sent. The server decides which job in the
                // container counts as failed.
                return RMServer.HasJobFailed(jobContainerUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:HasJobFailed", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the last job summary.
        /// </summary>
        /// <param name="isRwJob">if set to <c>true</c> [rw job].</param>
        /// <returns>Job Summary</returns>
        public JobSummaryViewEntity GetLastJobSummary(bool? isRwJob)
        {
            try
            {
                return RMServer.GetLastJobSummary(isRwJob);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetLastJobSummary", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the jobs by device uuid.
        /// </summary>
        /// <param name="deviceID">The device unique identifier.</param>
        /// <param name="startIndex">The start index</param>
        /// <param name="count">The list count</param>
        /// <returns>Job List</returns>
        public List<ReadWriteJob> ListJobsByDeviceUuid(Guid deviceID, int startIndex, int count)
        {
            try
            {
                // This pages by start index and count, unlike ListJobSummary, which pages by page
                // number.
                return RMServer.ListJobsByDeviceUuid(deviceID, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListJobsByDeviceUuid", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the device rw jobs count.
        /// </summary>
        /// <param name="deviceUuid">The device uuid.</param>
        /// <returns>Rw Jobs Count</returns>
        public int GetDeviceRWJobsCount(Guid deviceUuid)
        {
            try
            {
                // This is the count that goes with ListJobsByDeviceUuid when paging a device's
                // jobs.
                return RMServer.GetDeviceRWJobsCount(deviceUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetDeviceRWJobsCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Deletes the job container.
        /// </summary>
        /// <param name="batchJobContainerUuid">The batch job container uuid.</param>
        /// <param name="deletingJobContainerUuid">The deleting job container uuid.</param>
        /// <param name="validateEntitySet">The validate Entity Set.</param>
        /// <param name="jobContainerName">The job container name.</param>
        public void DeleteJobContainer(Guid batchJobContainerUuid, Guid deletingJobContainerUuid, ValidateEntitySet validateEntitySet, string jobContainerName)
        {
            try
            {
                // The parameter is built inside the try block, so a failure in its constructor is
                // logged and converted like a server failure.
                DeleteJobContainerBatchJobParameter batchJobParameter = new DeleteJobContainerBatchJobParameter(batchJobContainerUuid, deletingJobContainerUuid, validateEntitySet)
                {
                    JobDescription = "Delete " + jobContainerName
                };
                // This call returns nothing, so success is known only by the absence of an
                // exception.
                RMServer.DeleteJobContainer(batchJobParameter);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DeleteJobContainer", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the template.
        /// </summary>
        /// <param name="templateUuid">The template UUID.</param>
        /// <param name="isDeep">if set to <c>true</c> [is deep].</param>
        /// <returns> Template</returns>
        public Template GetTemplate(Guid templateUuid, bool isDeep = false)
        {
            try
            {
                // isDeep defaults to false, so callers that leave it out get the server's non-deep
                // form of the template.
                return RMServer.GetTemplate(templateUuid, isDeep);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetTemplate", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.InternalError, genericErrorMessage);
            }
        }
    }
}
