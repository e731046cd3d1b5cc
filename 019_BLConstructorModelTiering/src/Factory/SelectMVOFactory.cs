/*
 * Returns a cached MVO selector per PAC type, loaded by reflection from that PAC's model-tiering
 * assembly, with a separate cache for each feature test mode so that switching modes yields
 * distinct instances.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;
using System.Globalization;
using BL.Utility;

namespace BL.Constructor.ModelTiering.Factory
{
    public class SelectMVOFactory
    {
        private static object locker = new object();
        /// <summary>
        /// The outer key is the test mode read at call time, and the inner key is the PAC type.
        /// </summary>
        private static Dictionary<TestModeEnum, Dictionary<PACType, ISelectMVO>> selectMVODic = new Dictionary<TestModeEnum, Dictionary<PACType, ISelectMVO>>();
        public static ISelectMVO CreateInstance(PACType curPac)
        {
            // One lock covers the check, the creation and the read, so concurrent callers share a
            // single instance per key.
            lock(locker)
            {
                if (!selectMVODic.ContainsKey(GlobalUtility.FeatureTestMode))
                {
                    selectMVODic.Add(GlobalUtility.FeatureTestMode, new Dictionary<PACType, ISelectMVO>());
                }

                if (!selectMVODic[GlobalUtility.FeatureTestMode].ContainsKey(curPac))
                {
                    Type t = ModelTieringUtility.GetModelTieringAssembly(curPac).GetType(string.Format(CultureInfo.InvariantCulture, "{0}.ModelTiering.Special.SelectMVO", curPac.ToString()));
                    selectMVODic[GlobalUtility.FeatureTestMode][curPac] = Activator.CreateInstance(t) as ISelectMVO;
                }

                return selectMVODic[GlobalUtility.FeatureTestMode][curPac];
            }
        }
    }
}
