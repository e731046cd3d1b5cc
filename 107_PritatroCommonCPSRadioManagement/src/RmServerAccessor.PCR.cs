using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The server's services of the PCR products.
    /// </summary>
    public partial class RmServerAccessor
    {
        /// <summary>
        /// Privacy and symmetric keys are matched to the server's by key ID, RAS keys by alias. A
        /// key the server does not hold keeps the value it has.
        /// </summary>
        public PCRKeyData FillPcrKeyData(PCRKeyData keys)
        {
            List<MatrixPrivacyKey> privacyKeys = AllMatrixKeys(MatrixKeyType.PrivacyKey).OfType<MatrixPrivacyKey>().ToList();
            foreach (MatrixPrivacyKey key in keys.PrivacyKeys)
            {
                MatrixPrivacyKey serverKey = privacyKeys.FirstOrDefault(k => k.Id == key.Id);
                if (serverKey != null)
                {
                    key.Value = serverKey.Value;
                }
            }

            List<MatrixSymmetricKey> symmetricKeys = AllMatrixKeys(MatrixKeyType.SymmetricKey).OfType<MatrixSymmetricKey>().ToList();
            foreach (MatrixSymmetricKey key in keys.SymmetricKeys)
            {
                MatrixSymmetricKey serverKey = symmetricKeys.FirstOrDefault(k => k.Id == key.Id);
                if (serverKey != null)
                {
                    key.Value = serverKey.Value;
                }
            }

            List<MatrixRASKey> rasKeys = AllMatrixKeys(MatrixKeyType.RASKey).OfType<MatrixRASKey>().ToList();
            foreach (MatrixRASKey key in keys.RASKeys)
            {
                MatrixRASKey serverKey = rasKeys.FirstOrDefault(k => k.Alias == key.Alias);
                if (serverKey != null)
                {
                    key.Value = serverKey.Value;
                }
            }

            return keys;
        }

        private IList<MatrixKey> AllMatrixKeys(MatrixKeyType keyType)
        {
            return ListMatrixKeys(keyType, 0, GetMatrixKeysCount(keyType));
        }

        public List<PCRRadioSystemSummary> ListPCRRadioSystemSummaries(Guid? groupUuid, int startIndex, int length)
        {
            try
            {
                return RMServer.ListPCRRadioSystemSummaries(groupUuid, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListPCRRadioSystemSummaries", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetPCRRadioSystemSummariesCount(Guid? groupUuid)
        {
            try
            {
                return RMServer.GetPCRRadioSystemSummariesCount(groupUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRRadioSystemSummariesCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<PCRSystemInfoSummary> ListPCRRadioSystems(Guid? groupUuid, int startIndex, int length)
        {
            try
            {
                return RMServer.ListPCRRadioSystems(groupUuid, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListPCRRadioSystems", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetPCRRadioSystemsCount(Guid? groupUuid)
        {
            try
            {
                return RMServer.GetPCRRadioSystemsCount(groupUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRRadioSystemsCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<PCRSystemRadioInfoSummary> ListPCRSystemRadioInfos(Guid? groupUuid, int startIndex, int length)
        {
            try
            {
                return RMServer.ListPCRSystemRadioInfos(groupUuid, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListPCRSystemRadioInfos", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetPCRSystemRadioInfosCount(Guid? groupUuid)
        {
            try
            {
                return RMServer.GetPCRSystemRadioInfosCount(groupUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRSystemRadioInfosCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<PCRRadioSystemSummary> ListRadiosByPCRRadioSystem(Guid? groupUuid, PCRSystemInfoSummary system, int startIndex, int length)
        {
            try
            {
                return RMServer.ListRadiosByPCRRadioSystem(groupUuid, system, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListRadiosByPCRRadioSystem", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetPCRRadioCountBySystem(Guid? groupUuid, PCRSystemInfoSummary system)
        {
            try
            {
                return RMServer.GetPCRRadioCountBySystem(groupUuid, system);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRRadioCountBySystem", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<PCRRadioSystemSummary> ListPCRSystemsByRadio(Guid radioUuid)
        {
            try
            {
                return RMServer.ListPCRSystemsByRadio(radioUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListPCRSystemsByRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetPCRSystemCountByRadio(Guid radioUuid)
        {
            try
            {
                return RMServer.GetPCRSystemCountByRadio(radioUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRSystemCountByRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType, int startIndex, int length)
        {
            try
            {
                return RMServer.ListMatrixKeys(keyType, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListMatrixKeys", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetMatrixKeysCount(MatrixKeyType keyType)
        {
            try
            {
                return RMServer.GetMatrixKeysCount(keyType);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetMatrixKeysCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public MatrixKey AddMatrixKey(MatrixKey key)
        {
            try
            {
                return RMServer.AddMatrixKey(key);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddMatrixKey", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public MatrixKey UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error)
        {
            try
            {
                return RMServer.UpdateMatrixKey(oldKey, newKey, fieldName, out error);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateMatrixKey", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key)
        {
            try
            {
                return RMServer.DeleteMatrixKey(jobContainerUuid, key);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:DeleteMatrixKey", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<SACRecordSummary> GetALLSACRecords(Guid systemUuid, int startIndex, int length)
        {
            try
            {
                return RMServer.GetALLSACRecords(systemUuid, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetALLSACRecords", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetALLSACRecordsCount(Guid systemUuid)
        {
            try
            {
                return RMServer.GetALLSACRecordsCount(systemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetALLSACRecordsCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<TGSARecord> GetALLTGSARecords(Guid systemUuid, int startIndex, int length)
        {
            try
            {
                return RMServer.GetALLTGSARecords(systemUuid, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetALLTGSARecords", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetALLTGSARecordsCount(Guid systemUuid)
        {
            try
            {
                return RMServer.GetALLTGSARecordsCount(systemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetALLTGSARecordsCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<SACSiteSelection> GetAllSACSiteSelection(Guid systemUuid)
        {
            try
            {
                return RMServer.GetAllSACSiteSelection(systemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetAllSACSiteSelection", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<TGSASiteSelection> GetAllTGSASiteSelection(Guid systemUuid)
        {
            try
            {
                return RMServer.GetAllTGSASiteSelection(systemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetAllTGSASiteSelection", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public bool UpdateSACSiteSelectionBatch(List<SACSiteSelection> siteSelections)
        {
            try
            {
                return RMServer.UpdateSACSiteSelectionBatch(siteSelections);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateSACSiteSelectionBatch", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public bool UpdateTGSASiteSelectionBatch(List<TGSASiteSelection> siteSelections)
        {
            try
            {
                return RMServer.UpdateTGSASiteSelectionBatch(siteSelections);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateTGSASiteSelectionBatch", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<DMR3SystemSummary> GetAllDMR3Systems()
        {
            try
            {
                return RMServer.GetAllDMR3Systems();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetAllDMR3Systems", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<DMR3SiteSummary> GetDMR3SitesBySystem(Guid systemUuid)
        {
            try
            {
                return RMServer.GetDMR3SitesBySystem(systemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetDMR3SitesBySystem", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<PCRRadioSystemSummary> GetPCRRadioSystemByDMR3System(Guid dmr3SystemUuid)
        {
            try
            {
                return RMServer.GetPCRRadioSystemByDMR3System(dmr3SystemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRRadioSystemByDMR3System", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<PCRLanguagePackSummary> GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily)
        {
            try
            {
                return RMServer.GetPCRLanguagePackLatestByFamily(languagePackFamily);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRLanguagePackLatestByFamily", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public LESystemLinkInfo GetPCRLESystemLinkInfo(string serialNumber)
        {
            try
            {
                return RMServer.GetPCRLESystemLinkInfo(serialNumber);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRLESystemLinkInfo", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public DMR3SystemSummary GetPCRDMR3SystemInfo(string serialNumber)
        {
            try
            {
                return RMServer.GetPCRDMR3SystemInfo(serialNumber);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetPCRDMR3SystemInfo", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public Dictionary<EntitySummary, RadioSummary> GetMatchedReferenceRadiosForUpgrade(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count)
        {
            try
            {
                return RMServer.GetMatchedReferenceRadiosForUpgrade(templateUuidList, firmwareUuid, isAllowDowngrade, startIndex, count);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetMatchedReferenceRadiosForUpgrade", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetUpgradeMatchedMatrixRadiosCount(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade)
        {
            try
            {
                return RMServer.GetUpgradeMatchedMatrixRadiosCount(templateUuidList, firmwareUuid, isAllowDowngrade);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetUpgradeMatchedMatrixRadiosCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IList<IPProgramSystem> ListMatchedIPProgramSystems(List<Guid> radioUuids, int startIndex, int length)
        {
            try
            {
                return RMServer.ListMatchedIPProgramSystems(radioUuids, startIndex, length);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListMatchedIPProgramSystems", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetMatchedIPProgramSystemCount(List<Guid> radioUuids)
        {
            try
            {
                return RMServer.GetMatchedIPProgramSystemCount(radioUuids);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetMatchedIPProgramSystemCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public int GetIPProgramSystemsCount()
        {
            try
            {
                return RMServer.GetIPProgramSystemsCount();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetIPProgramSystemsCount", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public IPProgramSystem GetIPProgramSystem(Guid ipProgramSystemUuid)
        {
            try
            {
                return RMServer.GetIPProgramSystem(ipProgramSystemUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetIPProgramSystem", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public TemplateSummary SelectLanguagePacksForPCR(Guid batchJobContainerUuid, EntitySummary templateInfo, List<Guid> languagePackUuids, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList)
        {
            try
            {
                return RMServer.SelectLanguagePacksForPCR(batchJobContainerUuid, templateInfo, languagePackUuids, entitySummaryList, validateSetList);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:SelectLanguagePacksForPCR", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
    }
}
