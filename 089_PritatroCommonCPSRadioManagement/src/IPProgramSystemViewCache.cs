/*
 * Lists all IP program systems page by page. The cache wraps a provider that pulls a range from
 * the server, converts each record to a UI model and attaches a validator through
 * UIModelValidatorFactory.
 */
using System.Diagnostics;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class IPProgramSystemViewCache : ViewCache<IPProgramSystem>
    {
        /// <summary>
        /// The optional filter is handed to the base cache together with a new provider.
        /// </summary>
        public IPProgramSystemViewCache(IFilter<IPProgramSystem> filter=null)
            : base(new IPProgramSystemViewProvider(), filter)
        {
        }
    }
     public class IPProgramSystemViewProvider : IItemsProvider<IPProgramSystem>
    {
        public IPProgramSystemViewProvider( )
        {
        }
        
        #region IItemsProvider<IPProgramSystem> Members

        public IList<IPProgramSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            // No radio or group narrows this query; only the range is sent.
            var IPProgramSystems = ServerAccessor.GetInstance().ListIPProgramSystems( startIndex, length);

            IList<IPProgramSystem> dataList = new List<IPProgramSystem>();
            foreach (var IPProgramSystem in IPProgramSystems)
            {
                var viewModel =ModelConverter.ToUiModel(IPProgramSystem);
                dataList.Add(viewModel);
            }

            watch.Stop();
            milliseconds = (int)watch.ElapsedMilliseconds;
            return dataList;
        }

        public int GetTotalCount()
        {
            // Counts all IP program systems, matching the unnarrowed page query.
            return ServerAccessor.GetInstance().GetIPProgramSystemsCount();
        }
        #endregion


        #region IItemsProvider<IPProgramSystem> 成员


        public void SetValidator(IPProgramSystem item)
        {
            // The factory attaches the validator to each item this provider hands out.
            UIModelValidatorFactory.SetValidator(item);
        }

        #endregion
    }
}
