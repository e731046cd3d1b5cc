/*
 * Keeps one constraint map per PACType for the life of the process and builds each map on first
 * request. CurConstraingMap takes a shared static lock and looks up the cache by the type's string
 * form. On a miss, it gathers that type's constraint assemblies plus the common ones, initializes
 * a new ConstraintMap from them and caches it.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;

namespace BL.Core.ConstraintsBuilder
{
    public class ConstraintMapManager
    {
        static ConstraintMapManager _conManager;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static ConstraintMapManager Instance
        {
            get
            {
                if (_conManager == null)
                {
                    _conManager = new ConstraintMapManager();
                }
                return _conManager;
            }
        }

        public IConstraintMap CurConstraingMap(Pritatro.CommonCPS.Server.EntityModel.PACType pacType)
        {
            lock (lockObj)
            {
                var key = pacType.ToString();

                // FirstOrDefault over KeyValuePair items yields a default pair with a null Value
                // when the key is absent, which is what the miss test below checks.
                var curContraintMap = cacheContraintMapList.FirstOrDefault(t => t.Key == key);

                if (curContraintMap.Value == null)
                {
                    // The map is cached only after Initialize returns, so if Initialize throws,
                    // the next request for this type tries again.
                    GenerateDependencyMap(pacType);
                    curContraintMap = cacheContraintMapList.FirstOrDefault(t => t.Key == key);
                }

                return curContraintMap.Value;
            }
        }

        private IList<KeyValuePair<string, IConstraintMap>> cacheContraintMapList = new List<KeyValuePair<string, IConstraintMap>>();

        private void GenerateDependencyMap(Pritatro.CommonCPS.Server.EntityModel.PACType pacType)
        {
            var key = pacType.ToString();
            var assemblies = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetConstraintAssemblies();
            // Appends the common assemblies to the list returned for the type, so the common
            // classes are scanned after the type's own, and the type's own classes win first-name
            // ties in the class-method table.
            assemblies.AddRange(RFHandlerFactory.Instance().GetCommonRepositoryManager().GetConstraintAssemblies());

            IConstraintMap constraintMap = new ConstraintMap();
            constraintMap.Initialize(assemblies);

            cacheContraintMapList.Add(new KeyValuePair<string, IConstraintMap>(key, constraintMap));
        }

        private static object lockObj = new object();
    }
}
