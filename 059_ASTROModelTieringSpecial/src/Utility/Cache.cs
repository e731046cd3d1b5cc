/*
 * Caches, per model number, whether the model-tiering engine evaluates ae_FREON_FOR_Code as true
 * for that model, so the engine is built once per model instead of on every query.
 */
using BL.Constructor.ModelTiering.Engine;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace ASTRO.ModelTiering.Special.Utility
{
    public class Cache
    {
        /// <summary>
        /// Entries are never removed, so the cache grows by one entry per distinct model number.
        /// </summary>
        private static Dictionary<string, bool> IsFronModelCache
            = new Dictionary<string, bool>();

        private static object lockObj = new object();

        public static bool IsFronModel(string modelNumber)
        {
            // Read under the lock: a read without it could overlap a write by another thread, and
            // Dictionary does not allow that.
            lock (lockObj)
            {
                if (IsFronModelCache.ContainsKey(modelNumber))
                {
                    return IsFronModelCache[modelNumber];
                }
            }

            // Another thread may add the same model between the two locks, so the later
            // ContainsKey check keeps Add from throwing on a duplicate key.
            lock (lockObj)
            {
                Dictionary<string, bool> modelPids = new Dictionary<string, bool>();
                modelPids.Add(modelNumber, true);
                CModelTieringEngine tempMTEObj = new CModelTieringEngine(PACType.ASTRO, true, modelPids, string.Empty);

                bool isFronModel = tempMTEObj.ModelTieringData.EvaluateOptions("ae_FREON_FOR_Code");

                if (!IsFronModelCache.ContainsKey(modelNumber))
                {
                    IsFronModelCache.Add(modelNumber, isFronModel);
                }

                return IsFronModelCache[modelNumber];
            }
        }
    }
}
