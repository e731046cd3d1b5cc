/*
 * Lists radio-system entries for one system info, optionally within a group, as paged PCRSystem
 * models for a ViewCache. The provider keeps the group ID and the system info given at
 * construction. It hands both to the server, the system info as its raw object, for every range
 * fetch and every count, so ranges and total share one scope.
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
    public class PCRSystemToRadioViewCache : ViewCache<PCRSystem>
    {
        public PCRSystemToRadioViewCache(Guid? groupId, PCRSystemInfo sysInfo)
            : base(new PCRSystemToRadioViewProvider(groupId, sysInfo), null)
        { }
    }


    public class PCRSystemToRadioViewProvider : IItemsProvider<PCRSystem>
    {
        /// <summary>
        /// Must not be null: GetRawObject is called on it in FetchRange and GetTotalCount, so a
        /// null value throws NullReferenceException on the first fetch or count.
        /// </summary>
        private PCRSystemInfo sysInfo;
        private Guid? groupId;

        public PCRSystemToRadioViewProvider(Guid? groupId, PCRSystemInfo sysInfo)
        {
            this.sysInfo = sysInfo;
            this.groupId = groupId;
        }

        #region IItemsProvider<PCRSystem> Members

        public IList<PCRSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            List<PCRRadioSystemSummary> list = ServerAccessor.GetInstance(true).ListRadiosByPCRRadioSystem(groupId,
                sysInfo.GetRawObject(), startIndex, length);

            List<PCRSystem> result = new List<PCRSystem>();
            foreach (var item in list)
            {
                var conv = ModelConverter.ToUiModel(item, true);
                result.Add(conv);
            }
            sw.Stop();

            // The measured time includes the server call and the conversion loop.
            milliseconds = (int)sw.ElapsedMilliseconds;
            return result;
        }




        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetPCRRadioCountBySystem(groupId, sysInfo.GetRawObject());
        }

        public void SetValidator(PCRSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion
    }

}
