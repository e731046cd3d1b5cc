/*
 * Lists radios by ASTRO system for an optional group and one system description. The view cache's
 * provider queries the server page by page with ProductFamily.None, converts each record to a UI
 * model with the flag true, and attaches validators. Subgroup processing runs once, on the page
 * starting at index 0, using providers built for each subgroup that reuse the same system info.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SystemToRadioViewCache : ViewCache.ViewCache<AstroSystem>
    {
        public SystemToRadioViewCache(Guid? groupId, ASTROSystemInfo sysInfo)
            : base(new SystemToRadioViewProvider(groupId, sysInfo))
        {            
        }
    }

    public class SystemToRadioViewProvider : IItemsProvider<AstroSystem>
    {
        private ASTROSystemInfo sysInfo;
        private Guid? groupId;
        public SystemToRadioViewProvider(Guid? groupId, ASTROSystemInfo sysInfo)
        {
            this.sysInfo = sysInfo;
            this.groupId = groupId;
        }

        public IList<AstroSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopWatch = Stopwatch.StartNew();
            List<AstroSystem> convertedSystems = new List<AstroSystem>();

           // sysInfo is turned into its raw object for both the list and count calls, so it must
           // be set before the first fetch.
           var RawSystems =
                ServerAccessor.GetInstance().ListRadiosByRadioSystem(groupId, sysInfo.GetRawObject(), startIndex,
                    length, ProductFamily.None);
            convertedSystems.AddRange(RawSystems.Select(x => (ModelConverter.ToUiModel(x, true))));

            // Restricting subgroup processing to index 0 keeps it from repeating on each later
            // page.
            if (startIndex == 0)
            {
                LocalServiceUtility.ProcessSubgroups(groupId, convertedSystems, subgroupId => new SystemToRadioViewProvider(subgroupId, sysInfo));
            }
            stopWatch.Stop();
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return convertedSystems;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetRadioCountBySystem(groupId, sysInfo.GetRawObject());
        }

        public void SetValidator(AstroSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }    
}
