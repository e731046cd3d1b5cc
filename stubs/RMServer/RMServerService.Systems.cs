// Stand-in for the Radio Management server (see RMServerService.cs): the ASTRO systems of the radios
// it keeps, which are the systems of their working codeplugs.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RMServer
{
    public partial class RMServerService
    {
        /// <summary>
        /// One row per system (name, ID, type and subtype) of the working codeplugs of the group's own
        /// radios, of all radios when no group is given, with the number of radios that have it.
        /// </summary>
        private List<APXSystemInfoSummary> SystemsOf(Guid? groupUuid)
        {
            List<KeyValuePair<Guid, APXRadioSystem>> rows = new List<KeyValuePair<Guid, APXRadioSystem>>();
            foreach (RadioSummary radio in this.RadiosOf(groupUuid, false))
            {
                APXCodeplug codeplug = this.radioEntities[radio.Uuid].WorkingCodeplug as APXCodeplug;
                if (codeplug != null)
                {
                    rows.AddRange(codeplug.APXRadioSystems.Select(s => new KeyValuePair<Guid, APXRadioSystem>(radio.Uuid, s)));
                }
            }
            return rows.GroupBy(r => new { r.Value.SystemName, r.Value.SystemId, r.Value.SystemType, r.Value.SystemSubType })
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
    }
}
