/*
 * Supplies paged PCRSystem models built from system summaries, optionally limited to a group, for
 * virtualized lists. Each fetch passes the group ID, start index and length to the server,
 * converts every summary with ToUiModel(item, false), and returns the time spent. GetTotalCount
 * asks the server for the matching count under the same group ID.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This class is used to support virtualization of PCR system lists
    /// </summary>
    public class PCRSystemViewProvider : IItemsProvider<PCRSystem>
    {
        /// <summary>
        /// A null value is passed to the server unchanged for both the list and the count calls.
        /// </summary>
        private Guid? groupId;
        public PCRSystemViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }

        #region IItemsProvider<PCRSystem> Members

        public IList<PCRSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            List<PCRRadioSystemSummary> list = ServerAccessor.GetInstance(true).ListPCRRadioSystemSummaries(groupId, startIndex, length);
            List<PCRSystem> result = new List<PCRSystem>();
            foreach (var item in list)
            {
                var conv = ModelConverter.ToUiModel(item, false);
                result.Add(conv);
            }
            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetPCRRadioSystemSummariesCount(groupId);
        }

        public void SetValidator(PCRSystem item)
        {
            // Validation is attached through UIModelValidatorFactory rather than by the item
            // itself.
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion
    }

}
