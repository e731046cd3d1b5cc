/*
 * Answers constraint-map queries for a test framework. The constructor stores the PAC type and
 * asks the constraint map manager once for that type's current map. Every method then forwards to
 * that one map reference, so all answers come from the map fetched at construction.
 */
using BL.Constructor.Interface;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    /// <summary>
    /// test framework should not call apis in BLLoader.cs directly, should use the apis in this file.
    /// </summary>
    class BLLoaderForTest : IBLLoaderForTest
    {
        private PACType _curPac;

        private IConstraintMap constraintMap;

        public BLLoaderForTest(PACType pacType)
        {
            _curPac = pacType;
            // Looked up only once here; later calls reuse this reference instead of asking the
            // manager again.
            constraintMap = ConstraintMapManager.Instance.CurConstraingMap(_curPac);
        }

        public IList<BL.Core.Interface.ConsMethodInfo> RetrievePerSetDepMethodInfo(string setName)
        {
            return constraintMap.RetrievePerSetDepMethodInfo(setName);
        }

        public IList<string> RetrieveSplitLogicMethodInfo(string setName)
        {
            return constraintMap.RetrieveSplitLogicData(setName);
        }

        public Core.Interface.ConsMethodInfo GetConsMethodInfo(string TestClass, string TestConstraint)
        {
            return constraintMap.GetConsMethodInfo(TestClass, TestConstraint);
        }

        /// <summary>
        /// Returns the map's nested dictionary as the map exposes it: an outer string key, then an
        /// inner string key, leading to a list of string/method-info pairs.
        /// </summary>
        public IDictionary<string, IDictionary<string, IList<KeyValuePair<string, Core.Interface.ConsMethodInfo>>>> GetConstraintMap()
        {
            return constraintMap.DicSetFieldMethodMethodInfo;
        }
    }
}
