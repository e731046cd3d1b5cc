// Stand-in for the Radio Management server (see RMServerService.cs): the ASTRO data and OTAR
// profiles of the radios it keeps, which are those of their working codeplugs, listed per profile,
// per radio, or one row for each profile of each radio, as its systems are.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace RMServer
{
    public partial class RMServerService
    {
        private List<KeyValuePair<APXRadio, APXDataProfile>> DataProfilesOf(Guid? groupUuid)
        {
            return ItemsOf(this.WorkingOf(groupUuid), c => c.APXDataProfiles);
        }

        private APXDataProfileSummary DataProfileSummary(KeyValuePair<APXRadio, APXDataProfile> row)
        {
            APXDataProfileSummary summary = row.Value.ToSummary();
            APXCodeplug codeplug = (APXCodeplug)row.Key.WorkingCodeplug;
            summary.RadioUuid = row.Key.Uuid;
            summary.SerialNumber = row.Key.SerialNumber;
            summary.RadioAlias = codeplug.RadioAlias;
            summary.TemplateName = codeplug.Template?.Name;
            summary.RadioStatus = (int?)row.Key.RadioStatus;
            summary.JobStatus = this.radios.First(r => r.Uuid == row.Key.Uuid).JobStatus;
            summary.DirectLocationRegistration = row.Value.DirectLocationRegistration;
            summary.LocationServerIPAddress = row.Value.LocationServerIPAddress;
            return summary;
        }

        /// <summary>
        /// One row per profile name and system type, with the number of radios that have it.
        /// </summary>
        private List<DataProfileInfo> DataProfileInfos(Guid? groupUuid)
        {
            return this.DataProfilesOf(groupUuid).GroupBy(r => new { r.Value.Name, r.Value.SystemType })
                .Select(g => new DataProfileInfo { Uuid = g.First().Value.Uuid, ProfileName = g.Key.Name, SystemType = g.Key.SystemType, ReferenceCount = g.Select(r => r.Key).Distinct().Count() })
                .ToList();
        }

        private List<ProfileRadioInfoSummary> ProfileRadioInfos(Guid? groupUuid)
        {
            return this.WorkingOf(groupUuid).Select(r => new ProfileRadioInfoSummary
            {
                Uuid = r.Uuid,
                RadioUuid = r.Uuid,
                SerialNumber = r.SerialNumber,
                RadioAlias = r.WorkingCodeplug.RadioAlias,
                TemplateName = r.WorkingCodeplug.Template?.Name,
                RadioStatus = (int?)r.RadioStatus,
                ReferenceCount = ((APXCodeplug)r.WorkingCodeplug).APXDataProfiles.Count
            }).ToList();
        }

        private List<APXDataProfileSummary> RadiosByProfile(Guid? groupUuid, string profileName, int systemType)
        {
            return this.DataProfilesOf(groupUuid).Where(r => r.Value.Name == profileName && r.Value.SystemType == systemType).Select(this.DataProfileSummary).ToList();
        }

        int IRMServer.GetDataProfileInfoCount(Guid? groupUuid) => this.Kept(() => this.DataProfileInfos(groupUuid).Count);

        IList<DataProfileInfo> IRMServer.ListDataProfileInfo(Guid? groupUUID, int startIndex, int count) => this.Kept(() => Page(this.DataProfileInfos(groupUUID), startIndex, count));

        int IRMServer.GetAPXDataProfilesCount(Guid? groupUuid, bool flag) => this.Kept(() => this.DataProfilesOf(groupUuid).Count);

        IList<APXDataProfileSummary> IRMServer.ListAPXDataProfiles(Guid? groupUUID, int startIndex, int count, bool flag)
            => this.Kept(() => Page(this.DataProfilesOf(groupUUID).Select(this.DataProfileSummary), startIndex, count));

        int IRMServer.GetProfileRadioInfoCount(Guid? groupUuid) => this.Kept(() => this.ProfileRadioInfos(groupUuid).Count);

        IList<ProfileRadioInfoSummary> IRMServer.ListProfileRadioInfo(Guid? groupUUID, int startIndex, int count) => this.Kept(() => Page(this.ProfileRadioInfos(groupUUID), startIndex, count));

        int IRMServer.GetProfileCountByRadio(Guid radioId) => this.Kept(() => ItemsOf(this.WorkingRadio(radioId), c => c.APXDataProfiles).Count);

        IList<APXDataProfileSummary> IRMServer.ListProfilesByRadio(Guid radioId) => this.Kept(() => ItemsOf(this.WorkingRadio(radioId), c => c.APXDataProfiles).Select(this.DataProfileSummary).ToList());

        int IRMServer.GetRadioCountByProfile(Guid? groupUuid, string profileName, int systemType) => this.Kept(() => this.RadiosByProfile(groupUuid, profileName, systemType).Count);

        IList<APXDataProfileSummary> IRMServer.ListRadiosByProfile(Guid? groupUUID, string profileName, int systemType, int startIndex, int count)
            => this.Kept(() => Page(this.RadiosByProfile(groupUUID, profileName, systemType), startIndex, count));

        private List<KeyValuePair<APXRadio, APXOtarProfile>> OtarProfilesOf(IEnumerable<APXRadio> radios)
        {
            return ItemsOf(radios, c => c.APXOtarProfiles);
        }

        private static APXOtarProfileDTO OtarProfileDTO(KeyValuePair<APXRadio, APXOtarProfile> row)
        {
            APXOtarProfileDTO dto = row.Value.ToDto();
            dto.Uuid = row.Value.Uuid;
            dto.Timestamp = row.Value.Timestamp;
            dto.RadioUuid = row.Key.Uuid;
            dto.SerialNumber = row.Key.SerialNumber;
            dto.RadioAlias = row.Key.WorkingCodeplug.RadioAlias;
            dto.TemplateName = row.Key.WorkingCodeplug.Template?.Name;
            return dto;
        }

        /// <summary>
        /// One row per profile name and list kind, with the number of radios that have it.
        /// </summary>
        private List<APXOtarProfileInfoDTO> OtarProfileInfos(Guid? groupUuid)
        {
            return this.OtarProfilesOf(this.WorkingOf(groupUuid)).GroupBy(r => new { r.Value.Profile, r.Value.IndependentList })
                .Select(g => new APXOtarProfileInfoDTO { Uuid = g.First().Value.Uuid, OtarProfileName = g.Key.Profile, IndependentList = g.Key.IndependentList, ReferenceCount = g.Select(r => r.Key).Distinct().Count() })
                .ToList();
        }

        private List<APXOtarProfileRadioInfoDTO> OtarProfileRadioInfos(Guid? groupUuid)
        {
            return this.WorkingOf(groupUuid).Select(r => WithRadio(new APXOtarProfileRadioInfoDTO { Uuid = r.Uuid, ReferenceCount = ((APXCodeplug)r.WorkingCodeplug).APXOtarProfiles.Count }, r)).ToList();
        }

        private List<APXOtarProfileDTO> RadiosByOtarProfile(Guid? groupUuid, APXOtarProfileInfoDTO profile)
        {
            return this.OtarProfilesOf(this.WorkingOf(groupUuid)).Where(r => r.Value.Profile == profile.OtarProfileName && r.Value.IndependentList == profile.IndependentList).Select(OtarProfileDTO).ToList();
        }

        int IRMServer.GetAPXOtarProfilesInfoCount(Guid? groupUuid) => this.Kept(() => this.OtarProfileInfos(groupUuid).Count);

        IList<APXOtarProfileInfoDTO> IRMServer.GetAPXOtarProfilesInfo(Guid? groupUUID, int startIndex, int count) => this.Kept(() => Page(this.OtarProfileInfos(groupUUID), startIndex, count));

        int IRMServer.GetAPXOtarProfilesCount(Guid? groupUuid, bool flag) => this.Kept(() => this.OtarProfilesOf(this.WorkingOf(groupUuid)).Count);

        IList<APXOtarProfileDTO> IRMServer.GetAPXOtarProfiles(Guid? groupUUID, int startIndex, int count, bool flag)
            => this.Kept(() => Page(this.OtarProfilesOf(this.WorkingOf(groupUUID)).Select(OtarProfileDTO), startIndex, count));

        int IRMServer.GetAPXOtarProfileRadioInfoCount(Guid? groupUuid) => this.Kept(() => this.OtarProfileRadioInfos(groupUuid).Count);

        IList<APXOtarProfileRadioInfoDTO> IRMServer.GetAPXOtarProfileRadiosInfo(Guid? groupUUID, int startIndex, int count) => this.Kept(() => Page(this.OtarProfileRadioInfos(groupUUID), startIndex, count));

        int IRMServer.GetAPXOtarProfilesByRadioCount(Guid radioId) => this.Kept(() => this.OtarProfilesOf(this.WorkingRadio(radioId)).Count);

        IList<APXOtarProfileDTO> IRMServer.GetAPXOtarProfilesByRadio(Guid radioId) => this.Kept(() => this.OtarProfilesOf(this.WorkingRadio(radioId)).Select(OtarProfileDTO).ToList());

        int IRMServer.GetRadiosByAPXOtarProfileCount(Guid? groupUuid, APXOtarProfileInfoDTO otarProfileDto) => this.Kept(() => this.RadiosByOtarProfile(groupUuid, otarProfileDto).Count);

        IList<APXOtarProfileDTO> IRMServer.GetRadiosByAPXOtarProfile(Guid? groupUUID, APXOtarProfileInfoDTO otarProfileDto, int startIndex, int count)
            => this.Kept(() => Page(this.RadiosByOtarProfile(groupUUID, otarProfileDto), startIndex, count));

        /// <summary>
        /// The radios as they are kept, with their codeplugs.
        /// </summary>
        IList<Radio> IRMServer.GetRadiosForOtarProfileValidation(IList<Guid> radioIdList) => this.GetRadioList(radioIdList, true);
    }
}
