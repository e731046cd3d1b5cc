/*
 * Supplies pages of ASTROSystemInfo rows, one per APX system summary for a group, to a ViewCache.
 * FetchRange converts the server page and adds subgroup rows on the first page through the shared
 * utility. It then merges rows that describe the same system so that their radio counts add up.
 * GetTotalCount asks the server for the system count.
 */
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SystemInfoViewProvider : IItemsProvider<ASTROSystemInfo>
    {
        private Guid? groupId;
        public SystemInfoViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }
        #region IItemsProvider<AstroSystem> Members
        public IList<ASTROSystemInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch st = Stopwatch.StartNew();
            List<ASTROSystemInfo> radios = new List<ASTROSystemInfo>();
            IList<APXSystemInfoSummary> summaries = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().ListAPXRadioSystems(groupId, startIndex, length);

            radios.AddRange(summaries.Select(x => ModelConverter.ToUiModel(x)));

            // Because && short-circuits, subgroups are processed only for the first page, and the
            // merge runs only when ProcessSubgroups returns true.
            if (startIndex == 0 && LocalServiceUtility.ProcessSubgroups(groupId, radios, subgroupId => new SystemInfoViewProvider(subgroupId)))
            {
                MergeCollection(radios);
            }
            st.Stop();
            milliseconds = (int)st.ElapsedMilliseconds;
            return radios;

        }

        /// <summary>
        /// Collapses rows with the same system name, system id, type and subtype into one row and
        /// sums their RadioCount. The list is rewritten in place, so the caller's reference sees
        /// the result.
        /// </summary>
        private void MergeCollection(List<ASTROSystemInfo> items)
        {
            Dictionary<(string SystemName, string SystemIdString,
                AstroSystemType? SystemType, AstroSystemSubType? SubSystemType),
                ASTROSystemInfo>
                similarTypeInfoDictionary = new Dictionary<(string, string, AstroSystemType?, AstroSystemSubType?),
                                                          ASTROSystemInfo>(items.Count);

            foreach (var item in items)
            {
                var key = (item.SystemName, item.SystemId, item.SystemType, item.SubSystemType);
                if (similarTypeInfoDictionary.TryGetValue(key, out var existingItem))
                {
                    // The first row seen for a key is kept and changed in place. Rows with counts
                    // 3 and 5 for one key leave a single row with count 8.
                    existingItem.RadioCount += item.RadioCount;
                }
                else
                {
                    similarTypeInfoDictionary[key] = item;
                }
            }

            // Clearing and refilling keeps the same list object, which FetchRange then returns.
            items.Clear();
            items.AddRange(similarTypeInfoDictionary.Values);
        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().GetAPXRadioSystemsCount(groupId);
        }

        public void SetValidator(ASTROSystemInfo item)
        {
        }
        #endregion IItemsProvider<AstroSystem> Members
    }
}
