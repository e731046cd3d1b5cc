// Stand-in for the Radio Management server (see RMServerService.cs): the ASTRO systems of the radios
// it keeps, which are the systems of their working codeplugs, listed per system, per radio, or one
// row for each system of each radio.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        /// <summary>
        /// The call's answer, given under the sign-in and the lock that every call takes.
        /// </summary>
        private T Kept<T>(Func<T> answer)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return answer();
            }
        }

        /// <summary>
        /// The rows from the start index on, as many as asked (all of them for none).
        /// </summary>
        private static List<T> Page<T>(IEnumerable<T> rows, int startIndex, int count)
        {
            return rows.Skip(startIndex).Take(count > 0 ? count : int.MaxValue).ToList();
        }

        /// <summary>
        /// The APX radios with a working codeplug among the group's own radios (all radios when no
        /// group is given).
        /// </summary>
        private IEnumerable<APXRadio> WorkingOf(Guid? groupUuid)
        {
            return this.RadiosOf(groupUuid, false).Select(r => this.radioEntities[r.Uuid] as APXRadio).Where(r => r?.WorkingCodeplug is APXCodeplug);
        }

        private IEnumerable<APXRadio> WorkingRadio(Guid radioUuid)
        {
            return this.WorkingOf(null).Where(r => r.Uuid == radioUuid);
        }

        /// <summary>
        /// The items of the radios' working codeplugs, each with its radio.
        /// </summary>
        private static List<KeyValuePair<APXRadio, T>> ItemsOf<T>(IEnumerable<APXRadio> radios, Func<APXCodeplug, IEnumerable<T>> items)
        {
            return radios.SelectMany(r => items((APXCodeplug)r.WorkingCodeplug).Select(i => new KeyValuePair<APXRadio, T>(r, i))).ToList();
        }

        private static T WithRadio<T>(T row, APXRadio radio) where T : RadioInfoSummaryBase
        {
            row.RadioUuid = radio.Uuid;
            row.SerialNumber = radio.SerialNumber;
            row.RadioAlias = radio.WorkingCodeplug.RadioAlias;
            row.TemplateName = radio.WorkingCodeplug.Template?.Name;
            row.RadioStatus = (int?)radio.RadioStatus;
            return row;
        }

        private static bool IsSystem(APXRadioSystem system, APXSystemInfoSummary info)
        {
            return system.SystemName == info.SystemName && system.SystemId == info.SystemId && (int?)system.SystemType == info.SystemType && (int?)system.SystemSubType == info.SystemSubType;
        }

        /// <summary>
        /// One row per system (name, ID, type and subtype) of the working codeplugs of the group's own
        /// radios, of all radios when no group is given, with the number of radios that have it.
        /// </summary>
        private List<APXSystemInfoSummary> SystemsOf(Guid? groupUuid)
        {
            return ItemsOf(this.WorkingOf(groupUuid), c => c.APXRadioSystems).GroupBy(r => new { r.Value.SystemName, r.Value.SystemId, r.Value.SystemType, r.Value.SystemSubType })
                .Select(g => new APXSystemInfoSummary
                {
                    SystemName = g.Key.SystemName,
                    SystemId = g.Key.SystemId,
                    SystemType = (int?)g.Key.SystemType,
                    SystemSubType = (int?)g.Key.SystemSubType,
                    AskRequired = g.First().Value.AskRequired,
                    RadioCount = g.Select(r => r.Key).Distinct().Count()
                }).ToList();
        }

        private static List<APXRadioSystemSummary> RadioSystems(IEnumerable<APXRadio> radios)
        {
            return ItemsOf(radios, c => c.APXRadioSystems).Select(r => r.Value.ToSummary(r.Key)).ToList();
        }

        public int GetAPXRadioSystemsCount(Guid? groupUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.SystemsOf(groupUuid).Count;
            }
        }

        public IList<APXSystemInfoSummary> ListAPXRadioSystems(Guid? groupUUID, int startIndex, int count)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.SystemsOf(groupUUID).Skip(startIndex).Take(count).ToList();
            }
        }

        int IRMServer.GetRadioSystemSummariesCount(Guid? groupUuid, bool flag, ProductFamily productFamily) => this.Kept(() => RadioSystems(this.WorkingOf(groupUuid)).Count);

        IList<APXRadioSystemSummary> IRMServer.ListRadioSystemSummaries(Guid? groupUUID, int startIndex, int count, bool flag, ProductFamily productFamily)
            => this.Kept(() => Page(RadioSystems(this.WorkingOf(groupUUID)), startIndex, count));

        private List<APXSystemRadioInfoSummary> SystemRadioInfos(Guid? groupUuid)
        {
            return this.WorkingOf(groupUuid).Select(r => WithRadio(new APXSystemRadioInfoSummary { Uuid = r.Uuid, SystemCount = ((APXCodeplug)r.WorkingCodeplug).APXRadioSystems.Count }, r)).ToList();
        }

        int IRMServer.GetSystemRadioInfosCount(Guid? groupUuid) => this.Kept(() => this.SystemRadioInfos(groupUuid).Count);

        List<APXSystemRadioInfoSummary> IRMServer.ListSystemRadioInfos(Guid? groupUuid, int startIndex, int count) => this.Kept(() => Page(this.SystemRadioInfos(groupUuid), startIndex, count));

        int IRMServer.GetSystemCountByRadio(Guid radioUuid) => this.Kept(() => RadioSystems(this.WorkingRadio(radioUuid)).Count);

        List<APXRadioSystemSummary> IRMServer.ListSystemsByRadio(Guid radioUuid) => this.Kept(() => RadioSystems(this.WorkingRadio(radioUuid)));

        int IRMServer.GetRadioCountBySystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, bool flag)
            => this.Kept(() => ItemsOf(this.WorkingOf(groupUuid), c => c.APXRadioSystems.Where(s => IsSystem(s, apxRadioSystem))).Count);

        List<APXRadioSystemSummary> IRMServer.ListRadiosByRadioSystem(Guid? groupUuid, APXSystemInfoSummary apxRadioSystem, int startIndex, int count, bool flag, ProductFamily productFamily)
            => this.Kept(() => Page(ItemsOf(this.WorkingOf(groupUuid), c => c.APXRadioSystems.Where(s => IsSystem(s, apxRadioSystem))).Select(r => r.Value.ToSummary(r.Key)), startIndex, count));
    }
}
