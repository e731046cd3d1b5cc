/*
 * Supplies a view cache of application license features whose provider gets the whole list from
 * the local service in one call and gives every feature a null validator.
 */
using System.Collections.Generic;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class AppLicenseViewCache : ViewCache.ViewCache<FeatureInfo>
    {
        public AppLicenseViewCache()
            : base(new AppLicenseViewProvider())
        {
        }
    }

    public class AppLicenseViewProvider : IItemsProvider<FeatureInfo>
    {
        public IList<FeatureInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            milliseconds = 1;
            // Only a request starting at index 0 returns data, whatever the length; every later
            // page gets an empty list, so all licenses arrive in the first fetch.
            if (startIndex == 0)
            {
                return LocalServiceProxy.GetInstance().LocalService.ListAppLicenses();
            }
            else
            {
                return new List<FeatureInfo>();
            }
        }

        public int GetTotalCount()
        {
            return LocalServiceProxy.GetInstance().LocalService.GetAppLicenseCount();
        }
        public void SetValidator(FeatureInfo item)
        {
            item.Validator = null;
        }
    }
}
