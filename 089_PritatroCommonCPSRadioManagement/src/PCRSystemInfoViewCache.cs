/*
 * Supplies paged PCRSystemInfo models for a ViewCache, optionally scoped to a group. The provider
 * passes the nullable group ID, start index and length straight to the server, converts each
 * returned summary, and times the call plus the conversion. The total count uses the same group
 * ID, so paging and count cover the same rows.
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
   public class PCRSystemInfoViewCache : ViewCache<PCRSystemInfo>
    {
       public PCRSystemInfoViewCache(Guid? groupId)
           : base(new PCRSystemInfoViewProvider(groupId), null)
	    { }
    }

   public class PCRSystemInfoViewProvider : IItemsProvider<PCRSystemInfo>
   {
       /// <summary>
       /// Passed unchanged to both the list and count calls, so a null value is also handed to the
       /// server rather than handled here.
       /// </summary>
       private Guid? groupId;

       public PCRSystemInfoViewProvider(Guid? groupId)
       {
           this.groupId = groupId;
       }

       #region IItemsProvider<PCRSystemInfo> Members

       public IList<PCRSystemInfo> FetchRange(int startIndex, int length, out int milliseconds)
       {
           Stopwatch sw = new Stopwatch();
           sw.Start();
           List<PCRSystemInfoSummary> list = ServerAccessor.GetInstance(true).ListPCRRadioSystems(groupId, startIndex, length);
           List<PCRSystemInfo> result = new List<PCRSystemInfo>();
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
           return ServerAccessor.GetInstance(true).GetPCRRadioSystemsCount(groupId);
       }

       public void SetValidator(PCRSystemInfo item)
       {

       }
       #endregion
   }

}
