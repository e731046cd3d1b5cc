/*
 * Supplies paged PCRSystemRadioInfo models for a ViewCache in the same way as the system info
 * view. The nullable group ID, start index and length go straight to the server, and each summary
 * is converted to a UI model. The time of the call plus the conversion is returned through
 * milliseconds.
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
    public class PCRSystemRadioInfoViewCache : ViewCache<PCRSystemRadioInfo>
    {
        public PCRSystemRadioInfoViewCache(Guid? groupId)
           : base(new PCRSystemRadioInfoViewProvider(groupId), null)
        { }
    }

    public class PCRSystemRadioInfoViewProvider : IItemsProvider<PCRSystemRadioInfo>
    {
        private Guid? groupId;

        public PCRSystemRadioInfoViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }

        #region IItemsProvider<PCRSystemRadioInfo> Members

        public IList<PCRSystemRadioInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // No range checks happen here: startIndex and length reach the server as given. The
            // result holds one converted model per returned summary, so its size follows the
            // server, not length.
            List<PCRSystemRadioInfoSummary> list = ServerAccessor.GetInstance(true).ListPCRSystemRadioInfos(groupId, startIndex, length);
            List<PCRSystemRadioInfo> result = new List<PCRSystemRadioInfo>();
            foreach (var item in list)
            {
                var conv = ModelConverter.ToUiModel(item);
                result.Add(conv);
            }
            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetPCRSystemRadioInfosCount(groupId);
        }



        public void SetValidator(PCRSystemRadioInfo info)
        {

        }
        #endregion
    }


}
