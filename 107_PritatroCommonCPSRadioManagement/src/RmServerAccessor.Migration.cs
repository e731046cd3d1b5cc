/*
 * Forwards each IServerAccessor call declared here to the operation of the same or a similar name
 * on RMServer. The calls cover configuration-set copies, feature activation, identifier resets,
 * job statistics, session wait counters, database migration, radio mode conversion and IP program
 * system listing. Every method follows one pattern: call RMServer inside a try block, and on any
 * exception log it under a "Method:" label (the four templateID session methods skip this step),
 * pass it to CommonExceptionHelper.ConvertExceptiontAndThrow, then throw a CommonException
 * carrying ED_UnknownError and genericErrorMessage if control comes back. Only CopySet and
 * MigrateTemplateDataToRadio build an argument object; every other method passes its parameters
 * through unchanged and keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.Server.CommonDBConstants;


namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        #region IServerAccessor Members
        /// <summary>
        /// Returns the server's page of configuration summaries for the given set as it is.
        /// pageNumber and pageSize are not checked here and reach RMServer exactly as passed.
        /// </summary>
        public IList<ConfigurationViewSummary> GetSetAssginToAllConfigsConfirmResult(Guid setUuid, int pageNumber, int pageSize)
        {
            try
            {
                return RMServer.ListConfigurationsSetAssignedTo(setUuid, pageNumber, pageSize);
            }
            catch (Exception ex)
            {
                // Log searches for failures of this method must use the label string written here,
                // not the method name.
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetSaveConfirmResult", ex);
                // The caught exception goes to the shared converter first. The throw on the next
                // line runs only if that call returns. It also gives this non-void method the
                // terminating path the compiler requires after a catch.
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // If the converter returns, this replaces the original exception with a generic
                // unknown-error CommonException. Callers then see only the error code and
                // genericErrorMessage, not the underlying message.
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Packs the copy request into one SaveAsArgs and hands it to RMServer.SaveSetAs, returning
        /// the server's SaveAsResult unchanged. Several arguments are stored under different
        /// property names, so match them by position when tracing.
        /// </summary>
        public SaveAsResult CopySet(Guid setUuid, CopySetOptions option, IList<KeyValuePair<ProductFamily, int>> maxNumberList, BLEditSaveDataArg saveData,bool isNeedSync, RecordSummary currentConfig, string newSetName, HashSet<string> forceCopyTypes)
        {
            try
            {
                // A fresh SaveAsArgs is built for each call, so no settings carry over between
                // copies.
                SaveAsArgs arg = new SaveAsArgs();
                arg.TopSetUuid = setUuid;
                arg.Option = option;
                arg.NewSetName = newSetName;
                // maxNumberList is stored as MaxSetCountList, a per-ProductFamily pair list passed
                // by reference and not copied.
                arg.MaxSetCountList = maxNumberList;
                arg.SaveData = saveData;
                arg.IsNeedToSyncData = isNeedSync;
                // forceCopyTypes is stored as SharableSetTypes. The same HashSet instance is
                // handed on, so changes made to it by the caller after this call can matter to
                // anything holding the args.
                arg.SharableSetTypes = forceCopyTypes;
                // The current configuration is only turned into a Guid when it is present and has
                // a non-empty UUID. For a null summary or an empty UUID, CurrentConfigGuid keeps
                // whatever default SaveAsArgs gives it, and RecordType is left alone.
                if(currentConfig != null && !string.IsNullOrEmpty(currentConfig.UUID))
                {
                    // new Guid(string) throws a FormatException for text that is not a recognised
                    // GUID format, for example "abc". That exception lands in the catch below and
                    // goes through the converter like any server failure.
                    arg.CurrentConfigGuid = new Guid(currentConfig.UUID);
                    // This overwrites RecordType on the caller's own RecordSummary object, so the
                    // caller sees "Configs" in it after CopySet returns, even if the save later
                    // fails.
                    currentConfig.RecordType = "Configs";
                }
                // Assigned on every path, so a null currentConfig reaches the server as a null
                // CurrentConfigurationSummary.
                arg.CurrentConfigurationSummary = currentConfig;
                return RMServer.SaveSetAs(arg);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CopySet", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Forwards the set name and limit unchanged and returns the server's list of configuration
        /// summaries without filtering. No check is made here on maxNumber, whether zero or
        /// negative.
        /// </summary>
        public IList<ConfigurationViewSummary> GetConfigurationsSetsNumberReachMax(string setName, int maxNumber)
        {
            try
            {
                return RMServer.ListConfigurationsSetsNumberReachMax(setName, maxNumber);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetConfigurationsSetsNumberReachMax", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Nothing is returned, so a caller learns about a failed sync only through the exception
        /// raised from the catch block.
        /// </summary>
        public void ForceToSyncRadioData(Guid RadioUuid)
        {
            try
            {
                RMServer.ForceToSyncRadioData(RadioUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ForceToSyncRadioData", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public SaveResultForPerConfiguration SaveForPerConfiguration(SaveDataForPerConfiguration saveData)
        {
            try
            {
                return RMServer.SaveForPerConfiguration(saveData);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:SaveForPerConfiguration", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The capability response byte array is forwarded as the same array instance, together
        /// with the request object and hostID.
        /// </summary>
        public void EnableFeature_CLL(FeatureResponseObject referenceReq, string hostID, byte[] capabilityResponse)
        {
            try
            {
                RMServer.EnableFeature_CLL(referenceReq, hostID, capabilityResponse);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:EnableFeature_CLL", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// All four values, including count, are passed through without range checks. The request
        /// object built by the server is returned as is.
        /// </summary>
        public SendDeviceRequest CreateRadioActivationRequest_CLL(string hostID, string computerName, string AID, int count)
        {
            try
            {
                return RMServer.CreateRadioActivationRequest_CLL(hostID, computerName, AID, count);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CreateRadioActivationRequest_CLL", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// The batch-job parameter object is handed over whole, and the server's CFSUpdateResult is
        /// returned without inspection.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.GenericModel.CFSUpdateResult CfsUpgradeRadio(CfsUpgradeRadioBatchJobParameter cfsUpgradeRadioBatchJobParameter)
        {
            try
            {
                return RMServer.CfsUpgradeRadio(cfsUpgradeRadioBatchJobParameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CfsUpgradeRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The Guid parameter radioID and the nullable int RadioID differ only in letter case. The
        /// Guid comes first and the int second in the call to RMServer.Reset, and null values for
        /// RadioID, CAI or linkType are forwarded as null.
        /// </summary>
        public RadioSummary ResetIdentifiers(Guid radioID, int? RadioID, int? CAI, string password, LinkType? linkType, ValidateEntitySet validateEntitySet)
        {
            try
            {
                // The server method invoked is Reset, not a method named ResetIdentifiers.
                return RMServer.Reset(radioID, RadioID, CAI, password, linkType, validateEntitySet);
            }
            catch (Exception ex)
            {
                // Failures here are logged under the label written in this string, which is what
                // log searches for this method must match.
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CreateActivationRequest_CLL", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }

        }

        /// <summary>
        /// Returns the server's permission list directly. The list is not copied, so callers get
        /// whatever instance RMServer hands back.
        /// </summary>
        public List<string> GetUserPermissions()
        {
            try
            {
                return RMServer.GetUserPermissions();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetUserPermissions", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Has no arguments and no result; success is only signalled by the absence of an
        /// exception.
        /// </summary>
        public void EnableJobStatistic()
        {
            try
            {
                RMServer.EnableJobStatistic();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:EnableJobStatistic", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Forwards the list of job Guids unchanged and returns the server's statistics list.
        /// Nothing here removes duplicate Guids or rejects an empty list.
        /// </summary>
        public List<JobStatistic> GetJobStatistics(List<Guid> jobUuid)
        {
            try
            {
                return RMServer.GetJobStatistics(jobUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetJobStatistics", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns a dictionary keyed by Guid straight from the server. The keys present depend
        /// entirely on RMServer's reply to the uuids passed.
        /// </summary>
        public Dictionary<Guid, OptionsCollection> ListOptionDataById(List<Guid> uuids)
        {
            try
            {
                return RMServer.ListOptionDataById(uuids);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListOptionDataById", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the RMFile produced by the server for the given radio Guid, with no processing
        /// here.
        /// </summary>
        public RMFile PrepareProvisioningTable(Guid radioUuid)
        {
            try
            {
                return RMServer.PrepareProvisioningTable(radioUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:PrepareProvisioningTable", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Unlike most methods in this file, this catch block does not call Logger.Log. A failure
        /// is only passed to the converter and then, if that returns, replaced by the generic
        /// CommonException.
        /// </summary>
        public bool IsSessionOutOfTime(string templateID)
        {
            try
            {
                return RMServer.IsSessionOutOfTime(templateID);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The server's session timer for templateID is refreshed. As with IsSessionOutOfTime,
        /// errors here are not logged before conversion.
        /// </summary>
        public void RefreshSessionTimer(string templateID)
        {
            try
            {
                RMServer.RefreshSessionTimer(templateID);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }

        }

        /// <summary>
        /// Reads the wait count kept by the server for templateID. A caller that reads here and
        /// then writes with SetWaitCount makes two separate server calls, and nothing here locks
        /// between them.
        /// </summary>
        public int GetWaitCount(string templateID)
        {
            try
            {
                return RMServer.GetWaitCount(templateID);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Writes newValue as given; no range or sign check is made on it before it reaches
        /// RMServer.
        /// </summary>
        public void SetWaitCount(string templateID, int newValue)
        {
            try
            {
                RMServer.SetWaitCount(templateID, newValue);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Failures are logged under the label in this string, so log searches for GetMigrationInfo
        /// must use that label.
        /// </summary>
        public MigrationInfo GetMigrationInfo()
        {
            try
            {
                return RMServer.GetMigrationInfo();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDBMigrationRecord", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// regionName may be null and is forwarded as null. Callers that leave out
        /// migrateHistoryPBAs send false.
        /// </summary>
        public void MigrateRadioAndCommonResource(RegionName? regionName, bool migrateHistoryPBAs = false)
        {
            try
            {
                RMServer.MigrateRadioAndCommonResource(regionName, migrateHistoryPBAs);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:MigrateRadioAndCommonResource", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's migration template list as is.
        /// </summary>
        public List<MigrationTemplateInfo> ListMigrationTemplateList()
        {
            try
            {
                return RMServer.ListMigrationTemplateList();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListMigrationTemplateList", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The Guids passed are the templates to be abandoned, forwarded as the same list instance
        /// to the server.
        /// </summary>
        public void SaveMigrationTemplateSelctions(List<Guid> abandonedTemplateUuidList)
        {
            try
            {
                RMServer.SaveMigrationTemplateSelctions(abandonedTemplateUuidList);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:SaveMigrationTemplateSelctions", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The parameter object goes to RMServer unchanged and the migrated Template it returns is
        /// handed back directly.
        /// </summary>
        public Template MigrateTemplate(MigrateTemplateParameter parameter)
        {
            try
            {
                return RMServer.MigrateTemplate(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:MigrateTemplate", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Wraps the five arguments in a MigrateTemplateDataToRadioParameter before the call.
        /// applyToCurrentCP defaults to false when callers leave it out.
        /// </summary>
        public Radio MigrateTemplateDataToRadio(Guid batchJobContainerUuid, Guid radioUuid, Guid templateUuid, string batchOpJobName, bool applyToCurrentCP = false)
        {
            try
            {
                // The constructor receives the arguments in the same order as this method's
                // signature, so reordering either list changes which Guid is treated as radio,
                // template or container.
                MigrateTemplateDataToRadioParameter parameter = new MigrateTemplateDataToRadioParameter(batchJobContainerUuid, radioUuid, templateUuid, batchOpJobName, applyToCurrentCP);
                return RMServer.MigrateTemplateDataToRadio(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:MigrateTemplateDataToRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        
        /// <summary>
        /// Returns the MigrationStatus reported by the server after this step.
        /// </summary>
        public MigrationStatus MigrateTemplateAndApplyTemplateDone()
        {
            try
            {
                return RMServer.MigrateTemplateAndApplyTemplateDone();
            }
            catch(Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:MigrateTemplateAndApplyTemplateDone", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The integer returned is whatever RMServer.ScheduleMigrationJob reports; it is not
        /// interpreted here.
        /// </summary>
        public int ScheduleMigrationJob()
        {
            try
            {
                return RMServer.ScheduleMigrationJob();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ScheduleMigrationJob", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// rmVersion is forwarded as given, with no null or format check.
        /// </summary>
        public void TurnOffMigration(string rmVersion)
        {
            try
            {
                RMServer.TurnOffMigration(rmVersion);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:TurnOffMigration", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Takes one archive Guid and returns nothing; errors surface only as exceptions.
        /// </summary>
        public void TransferArchiveFileById(Guid achiveUuid)
        {
            try
            {
                RMServer.TransferArchiveFileById(achiveUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:TransferArchiveFileById", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's progress report object directly.
        /// </summary>
        public ClearDataProgressReport GetClearDataProgressReport()
        {
            try
            {
                return RMServer.GetClearDataProgressReport();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetClearDataProgressReport", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Takes no arguments; any failure from the server is logged and then converted.
        /// </summary>
        public void ClearLegacyData()
        {
            try
            {
                RMServer.ClearLegacyData();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ClearLegacyData", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The radio is identified by serialNumber string here, not by Guid, and the value is
        /// passed on unchecked.
        /// </summary>
        public void SwapRadioWorkingCodeplug(string serialNumber)
        {
            try
            {
                RMServer.SwapRadioWorkingCodeplug(serialNumber);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:SwapRadioWorkingCodeplug", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// The status value is written to the server as given; no check is made here against the
        /// current status.
        /// </summary>
        public void UpdateMigrationStatus(MigrationStatus status)
        {
            try
            {
                RMServer.UpdateMigrationStatus(status);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateMigrationStatus", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's estimate of migration time and size without adjustment.
        /// </summary>
        public MigrationEstimatedData CalculateMigrationTimeAndSize()
        {
            try
            {
                return RMServer.CalculateMigrationTimeAndSize();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:CalculateMigrationTimeAndSize", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the MigrationStatus the server reports after the abort request.
        /// </summary>
        public MigrationStatus AbortMigration()
        {
            try
            {
                return RMServer.AbortMigration();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AbortMigration", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Passes the conversion job parameter through whole and returns the server's conversion
        /// result.
        /// </summary>
        public RadioConvertionResult ConvertRadioFromTModeToCMode(RadioConvertionOpJobParameter parameter)
        {
            try
            {
                return RMServer.ConvertRadioFromTModeToCMode(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ConvertRadioFromTModeToCMode", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Returns the configuration summary produced by the server for the import.
        /// </summary>
        public ConfigurationViewSummary ImportCFGFromTemplate(ImportCFGFromTemplateOpJobParameter parameter)
        {
            try
            {
                return RMServer.ImportCFGFromTemplate(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ImportCFGFromTemplate", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Failures are logged under the label in this string, so log searches for this method must
        /// use it.
        /// </summary>
        public ConvertTRadioInfo GetConvertTRadioFileInfo(RadioConversionRelationshipParameter parameter)
        {
            try
            {
                return RMServer.GetConvertTRadioFileInfo(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetConvertTRadioFilesInfo", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
        /// <summary>
        /// Failures of this conversion are logged under the label written in the Log call below.
        /// Search by that label, not by this method's name.
        /// </summary>
        public ConvertRadioFromCModeToTModeResult ConvertRadioFromCModeToTMode(ConvertRadioFromCModeToTModeOpJobParameter parameter)
        {
            try
            {
                return RMServer.ConvertRadioFromCModeToTMode(parameter);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ConvertRadioFromTModeToCMode", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns every IP program system the server lists in one call, with no paging. Failures
        /// are logged under the same label as ListIPProgramSystems below.
        /// </summary>
        public IList<IPProgramSystem> ListAllIPProgramSystems()
        {
            try
            {
                return RMServer.ListAllIPProgramSystems();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListIPProgramSystems", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        /// <summary>
        /// startIndex and length are forwarded unchanged, so their meaning and bounds are set by
        /// RMServer. The log label matches the unpaged method above.
        /// </summary>
        public IList<IPProgramSystem> ListIPProgramSystems(int startIndex, int length)
        {
            try
            {
                return RMServer.ListIPProgramSystems(startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListIPProgramSystems", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        #endregion
    }
}
