/*
 * Loads TGSA records of one system from the server through ServerAccessor in pages, converts each
 * TGSARecord to a PCRManageSystemTGSAInfo, and reports the total for the same system. The owning
 * cache calls SetValidator to attach validation through UIModelValidatorFactory.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class PCRManageSystemTGSAInfoViewProvider : IItemsProvider<PCRManageSystemTGSAInfo>
    {
        private Guid systemUuid;

        public PCRManageSystemTGSAInfoViewProvider(Guid systemUuid)
        {
            this.systemUuid = systemUuid;
        }
        #region IItemsProvider<PCRManageSystemTGSAInfo> Members

        /// <summary>
        /// The page bounds pass straight to the server. An empty result gives an empty list, and
        /// the timing spans both the fetch and the conversion.
        /// </summary>
        public IList<PCRManageSystemTGSAInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            List<TGSARecord> list = ServerAccessor.GetInstance(true).GetALLTGSARecords(systemUuid, startIndex, length);
            List<PCRManageSystemTGSAInfo> newList = new List<PCRManageSystemTGSAInfo>();
            foreach (var summary in list)
            {
                PCRManageSystemTGSAInfo info = ModelConverter.ToUiModel(summary);
                newList.Add(info);
            }
            watch.Stop();
            // Narrowed from long to int for the out parameter.
            milliseconds = (int)watch.ElapsedMilliseconds;
            return newList;
        }

        public int GetTotalCount()
        {
           // Uses the same system UUID as FetchRange, so the count matches the paged set.
           return ServerAccessor.GetInstance(true).GetALLTGSARecordsCount(systemUuid);
        }

        public void SetValidator(PCRManageSystemTGSAInfo info)
        {
            UIModelValidatorFactory.SetValidator(info);
        }

        #endregion
    }

}
