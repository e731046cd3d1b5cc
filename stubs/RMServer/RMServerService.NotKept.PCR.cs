// Stand-in for the Radio Management server (see RMServerService.cs): the PCR products' services of
// the real server, which this stand-in does not keep either (see RMServerService.NotKept.cs).
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        List<PCRRadioSystemSummary> IRMServer.ListPCRRadioSystemSummaries(Guid? groupUuid, int startIndex, int length) => throw NotKept();
        int IRMServer.GetPCRRadioSystemSummariesCount(Guid? groupUuid) => throw NotKept();
        List<PCRSystemInfoSummary> IRMServer.ListPCRRadioSystems(Guid? groupUuid, int startIndex, int length) => throw NotKept();
        int IRMServer.GetPCRRadioSystemsCount(Guid? groupUuid) => throw NotKept();
        List<PCRSystemRadioInfoSummary> IRMServer.ListPCRSystemRadioInfos(Guid? groupUuid, int startIndex, int length) => throw NotKept();
        int IRMServer.GetPCRSystemRadioInfosCount(Guid? groupUuid) => throw NotKept();
        List<PCRRadioSystemSummary> IRMServer.ListRadiosByPCRRadioSystem(Guid? groupUuid, PCRSystemInfoSummary system, int startIndex, int length) => throw NotKept();
        int IRMServer.GetPCRRadioCountBySystem(Guid? groupUuid, PCRSystemInfoSummary system) => throw NotKept();
        List<PCRRadioSystemSummary> IRMServer.ListPCRSystemsByRadio(Guid radioUuid) => throw NotKept();
        int IRMServer.GetPCRSystemCountByRadio(Guid radioUuid) => throw NotKept();
        MatrixKey IRMServer.UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error) => throw NotKept();
        IList<SACRecordSummary> IRMServer.GetALLSACRecords(Guid systemUuid, int startIndex, int length) => throw NotKept();
        int IRMServer.GetALLSACRecordsCount(Guid systemUuid) => throw NotKept();
        List<TGSARecord> IRMServer.GetALLTGSARecords(Guid systemUuid, int startIndex, int length) => throw NotKept();
        int IRMServer.GetALLTGSARecordsCount(Guid systemUuid) => throw NotKept();
        IList<SACSiteSelection> IRMServer.GetAllSACSiteSelection(Guid systemUuid) => throw NotKept();
        IList<TGSASiteSelection> IRMServer.GetAllTGSASiteSelection(Guid systemUuid) => throw NotKept();
        bool IRMServer.UpdateSACSiteSelectionBatch(List<SACSiteSelection> siteSelections) => throw NotKept();
        bool IRMServer.UpdateTGSASiteSelectionBatch(List<TGSASiteSelection> siteSelections) => throw NotKept();
        IList<DMR3SystemSummary> IRMServer.GetAllDMR3Systems() => throw NotKept();
        IList<DMR3SiteSummary> IRMServer.GetDMR3SitesBySystem(Guid systemUuid) => throw NotKept();
        IList<PCRRadioSystemSummary> IRMServer.GetPCRRadioSystemByDMR3System(Guid dmr3SystemUuid) => throw NotKept();
        IList<PCRLanguagePackSummary> IRMServer.GetPCRLanguagePackLatestByFamily(LanguagePackFamily languagePackFamily) => throw NotKept();
        LESystemLinkInfo IRMServer.GetPCRLESystemLinkInfo(string serialNumber) => throw NotKept();
        DMR3SystemSummary IRMServer.GetPCRDMR3SystemInfo(string serialNumber) => throw NotKept();
        Dictionary<EntitySummary, RadioSummary> IRMServer.GetMatchedReferenceRadiosForUpgrade(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count) => throw NotKept();
        int IRMServer.GetUpgradeMatchedMatrixRadiosCount(List<Guid> templateUuidList, Guid firmwareUuid, bool isAllowDowngrade) => throw NotKept();
        IList<IPProgramSystem> IRMServer.ListMatchedIPProgramSystems(List<Guid> radioUuids, int startIndex, int length) => throw NotKept();
        int IRMServer.GetMatchedIPProgramSystemCount(List<Guid> radioUuids) => throw NotKept();
        int IRMServer.GetIPProgramSystemsCount() => throw NotKept();
        IPProgramSystem IRMServer.GetIPProgramSystem(Guid ipProgramSystemUuid) => throw NotKept();
        TemplateSummary IRMServer.SelectLanguagePacksForPCR(Guid batchJobContainerUuid, EntitySummary templateInfo, List<Guid> languagePackUuids, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList) => throw NotKept();
    }
}
