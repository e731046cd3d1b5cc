/*
 * Keeps one MVO handler for each pair of test mode and PAC type, creates it on the first request
 * and reuses it afterwards.
 */
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    public static class MVOHandlerFactory
    {
        static object locker = new object();

        private static Dictionary<TestModeEnum, Dictionary<PACType, IMVOHanlder>> MvoHandlerDic = new Dictionary<TestModeEnum, Dictionary<PACType, IMVOHanlder>>();
        public static IMVOHanlder Instance(PACType pacType)
        {
            // All reads and writes of the dictionary happen under this lock, so two threads asking
            // for the same pair get the same handler.
            lock (locker)
            {
                // The current test mode is read on each call. Switching the mode selects a
                // separate group of handlers, and the handlers made under the old mode stay
                // cached.
                if (!MvoHandlerDic.ContainsKey(GlobalUtility.FeatureTestMode))
                {
                    MvoHandlerDic.Add(GlobalUtility.FeatureTestMode, new Dictionary<PACType, IMVOHanlder>());
                }

                if (!MvoHandlerDic[GlobalUtility.FeatureTestMode].ContainsKey(pacType))
                {
                    MvoHandlerDic[GlobalUtility.FeatureTestMode][pacType] = new MVOHandler(pacType);
                }

                return MvoHandlerDic[GlobalUtility.FeatureTestMode][pacType];
            }
        }
    }
}
