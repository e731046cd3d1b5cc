/*
 * Caches the highest supported version for each product family, asking the MVO handler of the
 * family's PAC type on first use.
 */
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    class SupporttedVersionCache
    {
        private static Dictionary<ProductFamily, BLVersion> MaxSupporttedVersion = new Dictionary<ProductFamily, BLVersion>();

        private static object lockObj = new object();

        public static BLVersion GetMaxSupporttedVer(ProductFamily productFamily)
        {
            // In feature test mode the cache is bypassed: the handler is asked on every call and
            // nothing is stored.
            if (GlobalUtility.FeatureTestMode == TestModeEnum.FeatureTest)
            {
                return MVOHandlerFactory.Instance(BL.Utility.Extension.Convert(productFamily)).GetMaxSupportedVersion(productFamily);
            }

            // Every read of the dictionary holds the lock, so no lookup runs while another
            // thread adds a family.
            lock (lockObj)
            {
                // On a miss the value is fetched and stored under the lock, so outside test mode
                // each family's handler is asked at most once.
                if (!MaxSupporttedVersion.ContainsKey(productFamily))
                {
                    BLVersion maxVersion = MVOHandlerFactory.Instance(BL.Utility.Extension.Convert(productFamily)).GetMaxSupportedVersion(productFamily);
                    MaxSupporttedVersion.Add(productFamily, maxVersion);
                    return maxVersion;
                }

                return MaxSupporttedVersion[productFamily];
            }
        }
    }
}
