/*
 * Pages one radio's historical jobs from the local service into a view cache keyed by the radio
 * id. Each fetch is timed and each job gets a validator from the shared factory; the cache passes
 * null and 10 as the extra base arguments.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class HistoricalJobsProvider : ViewCache.IItemsProvider<HistoricalJob>
    {
        private readonly Guid _radioId;

        public HistoricalJobsProvider(Guid radioId)
        {
            this._radioId = radioId;            
        }

        public IList<HistoricalJob> FetchRange(int startIndex, int length, out int milliseconds)
        {
            DateTime begin = DateTime.Now;
            var result = LocalServiceProxy.GetInstance().LocalService.GetRadioHistoricalJobs(_radioId, startIndex, length);
            // Elapsed time is measured with DateTime.Now around the service call only, then
            // truncated to whole milliseconds.
            milliseconds = (int)(DateTime.Now - begin).TotalMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return LocalServiceProxy.GetInstance().LocalService.GetDeviceRWJobsCount(this._radioId);
        }

        public void SetValidator(HistoricalJob item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }

     public class HistoricalJobViewCache : ViewCache.ViewCache<HistoricalJob>
    {
        public HistoricalJobViewCache(Guid radioId)
            :base(new HistoricalJobsProvider(radioId), null, 10)
        {
        }
    }
}
