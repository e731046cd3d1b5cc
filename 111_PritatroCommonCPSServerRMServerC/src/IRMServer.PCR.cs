using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// The server's services of the PCR products: their radios' DMR systems, SAC and TGSA
    /// records, keys and IP programming systems.
    /// </summary>
    public partial interface IRMServer
    {
        /// <summary>
        /// The PCR radios of the group with the systems they are on, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PCRRadioSystemSummary> ListPCRRadioSystemSummaries(Guid? groupUuid, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPCRRadioSystemSummariesCount(Guid? groupUuid);

        /// <summary>
        /// The PCR systems the group's radios are on, each with its count of radios.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PCRSystemInfoSummary> ListPCRRadioSystems(Guid? groupUuid, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPCRRadioSystemsCount(Guid? groupUuid);

        /// <summary>
        /// The group's PCR radios, each with its count of systems.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PCRSystemRadioInfoSummary> ListPCRSystemRadioInfos(Guid? groupUuid, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPCRSystemRadioInfosCount(Guid? groupUuid);

        /// <summary>
        /// The group's radios on the system, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PCRRadioSystemSummary> ListRadiosByPCRRadioSystem(Guid? groupUuid, PCRSystemInfoSummary system, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPCRRadioCountBySystem(Guid? groupUuid, PCRSystemInfoSummary system);

        /// <summary>
        /// The systems the radio is on.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<PCRRadioSystemSummary> ListPCRSystemsByRadio(Guid radioUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetPCRSystemCountByRadio(Guid radioUuid);

        /// <summary>
        /// The keys of the kind, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetMatrixKeysCount(MatrixKeyType keyType);

        /// <summary>
        /// Stores a new key of the kind its type names; the key as stored, with its UUID.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MatrixKey AddMatrixKey(MatrixKey key);

        /// <summary>
        /// Changes the named field of the stored key; null and the reason in error when refused.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        MatrixKey UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error);

        /// <summary>
        /// Deletes the stored key as an item of the batch job container.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key);

        /// <summary>
        /// The system's SAC records, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<SACRecordSummary> GetALLSACRecords(Guid systemUuid, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetALLSACRecordsCount(Guid systemUuid);

        /// <summary>
        /// The system's TGSA records, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<TGSARecord> GetALLTGSARecords(Guid systemUuid, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetALLTGSARecordsCount(Guid systemUuid);

        /// <summary>
        /// The system's SAC site selection lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<SACSiteSelection> GetAllSACSiteSelection(Guid systemUuid);

        /// <summary>
        /// The system's TGSA site selection lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<TGSASiteSelection> GetAllTGSASiteSelection(Guid systemUuid);

        /// <summary>
        /// Stores the SAC site selection lists as given.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool UpdateSACSiteSelectionBatch(List<SACSiteSelection> siteSelections);

        /// <summary>
        /// Stores the TGSA site selection lists as given.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        bool UpdateTGSASiteSelectionBatch(List<TGSASiteSelection> siteSelections);

        /// <summary>
        /// Every DMR tier 3 system.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<DMR3SystemSummary> GetAllDMR3Systems();

        /// <summary>
        /// The sites of the DMR tier 3 system.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<DMR3SiteSummary> GetDMR3SitesBySystem(Guid systemUuid);

        /// <summary>
        /// The PCR radio systems on the DMR tier 3 system, with the controller that serves each.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<PCRRadioSystemSummary> GetPCRRadioSystemByDMR3System(Guid dmr3SystemUuid);

        /// <summary>
        /// The latest version of each PCR language pack of the family.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<PCRLanguagePackSummary> GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily);

        /// <summary>
        /// How the PCR radio of the serial number is linked to its system; null when it is not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        LESystemLinkInfo GetPCRLESystemLinkInfo(string serialNumber);

        /// <summary>
        /// The DMR tier 3 system the PCR radio of the serial number is on; null when none.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        DMR3SystemSummary GetPCRDMR3SystemInfo(string serialNumber);

        /// <summary>
        /// The PCR radios of the templates that can take the firmware (an older one too when
        /// downgrading is allowed), each with its template, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Dictionary<EntitySummary, RadioSummary> GetMatchedReferenceRadiosForUpgrade(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetUpgradeMatchedMatrixRadiosCount(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade);

        /// <summary>
        /// The IP programming systems every one of the radios can be put on, a page of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<IPProgramSystem> ListMatchedIPProgramSystems(List<Guid> radioUuids, int startIndex, int length);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetMatchedIPProgramSystemCount(List<Guid> radioUuids);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetIPProgramSystemsCount();

        /// <summary>
        /// The IP programming system; null when the server has none of that ID.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IPProgramSystem GetIPProgramSystem(Guid ipProgramSystemUuid);

        /// <summary>
        /// Puts the language packs on the PCR template and the radios of it as a job of the batch;
        /// the template as the server keeps it afterwards, which may be a new one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TemplateSummary SelectLanguagePacksForPCR(Guid batchJobContainerUuid, EntitySummary templateInfo, List<Guid> languagePackUuids, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList);
    }
}
