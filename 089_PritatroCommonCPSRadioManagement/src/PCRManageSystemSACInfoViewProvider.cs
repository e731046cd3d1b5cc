/*
 * Loads SAC records of one system from the server through ServerAccessor a page at a time,
 * converts each record to a PCRManageSystemSACInfo, and reports the total count for the same
 * system. Validators are attached on request through UIModelValidatorFactory.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class PCRManageSystemSACInfoViewProvider : IItemsProvider<PCRManageSystemSACInfo>
    {
        private Guid systemUUID;

        public PCRManageSystemSACInfoViewProvider(Guid systemUuid)
        {
            this.systemUUID = systemUuid;
        }
        #region IItemsProvider<PCRManageSystemSACInfo> Members

        /// <summary>
        /// Returns a new list in server order. The measured time includes both the server fetch and
        /// the conversion to UI models.
        /// </summary>
        public IList<PCRManageSystemSACInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            var list = ServerAccessor.GetInstance(true).GetALLSACRecords(systemUUID, startIndex, length);
            List<PCRManageSystemSACInfo> newList = new List<PCRManageSystemSACInfo>();
            foreach (var summary in list)
            {
                PCRManageSystemSACInfo info = ModelConverter.ToUiModel(summary);
                newList.Add(info);
            }
            watch.Stop();
            milliseconds = (int)watch.ElapsedMilliseconds;
            return newList;
        }

        /// <summary>
        /// Counts records for the same system UUID that FetchRange pages through.
        /// </summary>
        public int GetTotalCount()
        {
            var value= ServerAccessor.GetInstance(true).GetALLSACRecordsCount(systemUUID);
            return value;
        }

        /// <summary>
        /// Lets the cache attach validation rules to an item through the shared factory.
        /// </summary>
        public void SetValidator(PCRManageSystemSACInfo info)
        {
            UIModelValidatorFactory.SetValidator(info);
        }
        #endregion
    }

}
