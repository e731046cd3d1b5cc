/*
 * Pages through the IP program systems that the server matches to a given list of radios and
 * converts each server record to a UI model. The total count is taken for the same radio list.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CompatibleIPProgramSystemViewProvider : IItemsProvider<IPProgramSystem>
    {
        private List<Guid> radioIDList;

        public CompatibleIPProgramSystemViewProvider(List<Guid> radioUUIDList)
        {
            // The list is stored by reference, so later changes to it affect the fetches that
            // follow.
            this.radioIDList = radioUUIDList;
        }

        #region IItemsProvider<IPProgramSystem> Members

        public IList<IPProgramSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            var IPProgramSystems = ServerAccessor.GetInstance().ListMatchedIPProgramSystems(this.radioIDList, startIndex, length);

            List<IPProgramSystem> dataList = new List<IPProgramSystem>();
            foreach (var IPProgramSystem in IPProgramSystems)
            {
                // Each record is converted and added, so a page has exactly one row per server
                // record.
                var viewModel = ModelConverter.ToUiModel(IPProgramSystem);
                dataList.Add(viewModel);
            }

            watch.Stop();
            milliseconds = (int)watch.ElapsedMilliseconds;
            return dataList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetMatchedIPProgramSystemCount(this.radioIDList);
        }
        #endregion


        #region IItemsProvider<IPProgramSystem> 成员


        /// <summary>
        /// Items from this provider get no validator.
        /// </summary>
        public void SetValidator(IPProgramSystem item)
        {
        }

        #endregion
    }
}
