/*
 * Singleton that hands out handler objects named in an embedded XML resource, creating each one on
 * first request and caching it. The typed getters build a key from a PACType string or COMMON plus
 * a handler name, then call GetRFHandler. On a cache miss, AddRFHandlerFactory finds the matching
 * RFConfigItem, loads its assembly from this assembly's directory, creates the class and stores
 * it. Compile and CMDBLL managers are not cached: they are found by scanning the assemblies the
 * repository manager reports for a subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CommonLib;
using System.Xml.Serialization;
using System.IO;
using BL.Utility;

namespace BL.RFHooks
{
    public class RFHandlerFactory : BL.RFHooksInterfaces.IRFHandlerFactory
    {
        /// <summary>
        /// Name of the embedded resource read from this factory's own assembly into config.
        /// </summary>
        private static String RFConfigFileName = "BL.RFHooks.RFHandlerConfiguration.xml";
        /// <summary>
        /// Cache of created handlers keyed by the pac string followed by the handler name, e.g.
        /// COMMON plus PacSpecialLogic gives COMMONPacSpecialLogic.
        /// </summary>
        private Dictionary<String, IRFHandler> _rfConfiguratorMap = new Dictionary<string, IRFHandler>();

        /// <summary>
        /// Loaded once, when the singleton is constructed; if it is null, every cache miss throws
        /// in AddRFHandlerFactory.
        /// </summary>
        private RFConfigurator config = Pritatro.Common.CommonLib.EmbeddedResourceManager.GetResource<RFConfigurator>(typeof(RFHandlerFactory).Assembly, RFConfigFileName);
      
        private static RFHandlerFactory _instance = new RFHandlerFactory();

        public static RFHandlerFactory Instance()
        {
            return _instance;
        }
        /// <summary>
        /// Guards _rfConfiguratorMap; AddRFHandlerFactory takes it again inside GetRFHandler's
        /// lock, which works because a C# lock is re-entrant on the same thread.
        /// </summary>
        private static object lockObj = new object();      

        public IRFHandler Get_PacSpecialLogic(PACType pacType)
        {
            return GetRFHandler<IRFHandler>("PacSpecialLogic", pacType.ToString());
        }
        public IRFHandler Get_RadioDataOperation_PACSpecialHandler(PACType pacType)
        {
            return GetRFHandler<IRFHandler>("SyncSpecialLogic", pacType.ToString());
        }
        public IRFHandler Get_RadioDataOperation_SyncMapHandler(PACType pacType)
        {
            return GetRFHandler<IRFHandler>("SyncMapHandler", pacType.ToString());
        }
        public IRFHandler Get_RadioDataOperation_CE_Creater(PACType pacType)
        {
            return GetRFHandler<IRFHandler>("CECreater", pacType.ToString());
        }

        public RepositoryManager GetCommonRepositoryManager()
        {
            return GetRFHandler<RepositoryManager>(RepositoryManager.RepoMgrName, "COMMON");
        }

        public RepositoryManager GetRepositoryManager(ProductFamily productFamily)
        {
            return GetRFHandler<RepositoryManager>(RepositoryManager.RepoMgrName, productFamily.Convert().ToString());
        }
        public RepositoryManager GetRepositoryManager(PACType pacType)
        {
            return GetRFHandler<RepositoryManager>(RepositoryManager.RepoMgrName, pacType.ToString());
        }

        public ConstManager GetConstManager(PACType pacType)
        {
            return GetRFHandler<ConstManager>(ConstManager.ConstMgrName, pacType.ToString());
        }
        public ConstManager GetCommonConstManager()
        {
            return GetRFHandler<ConstManager>(ConstManager.ConstMgrName, "COMMON");
        }
        public ResourceManager GetResourceManager(PACType pacType)
        {
            return GetRFHandler<ResourceManager>(ResourceManager.ResourceManagerName, pacType.ToString());
        }
        public CompileManager GetCompileManager(PACType pacType)
        {
            var assembles= GetRepositoryManager(pacType).GetCompileLogicAssemlies();
            var manager = this.GetCustomizedManager<CompileManager>(assembles);
            manager.SetRepositoryManager(GetRepositoryManager(pacType));
            return manager;
        }
        public CMDBLLLogicManager GetCMDBLLLogicManager(PACType pacType)
        {
            var assembles = GetRepositoryManager(pacType).GetCMDBLLSpecialLogicAssemlies();
            return this.GetCustomizedManager<CMDBLLLogicManager>(assembles);
        }

        /// <summary>
        /// Returns an instance of the first type, in assembly order and then type order, that
        /// derives from T (T itself does not match), or null when none does; nothing here is
        /// cached.
        /// </summary>
        internal T GetCustomizedManager<T>(List<Assembly> AssList) where T : class, IRFHandler
        {
            T manager = null;
            foreach (Assembly ass in AssList)
            {
                Type[] types = ass.GetTypes();
                foreach (Type t in types)
                {
                    if (t.IsSubclassOf(typeof(T)))
                    {
                        manager = ass.CreateInstance(t.FullName) as T;
                        return manager;
                    }
                }
            }
            return manager;
        }

        internal T GetRFHandler<T>(String name, String pac)
            where T : class, IRFHandler
        {
            T rfmanager = null;
            // The check and the insert happen under one lock, so two threads cannot both fill the
            // same key.
            lock (lockObj)
            {
                if (!_rfConfiguratorMap.ContainsKey(pac + name))
                {
                    AddRFHandlerFactory(name, pac);
                }
                // If no config item matched, the key is still absent and this indexer throws
                // KeyNotFoundException; a stored handler of another type yields null through as.
                rfmanager = _rfConfiguratorMap[pac + name] as T;
            }
            return rfmanager;
        }

        private void AddRFHandlerFactory(String name, String pac)
        {
            lock (lockObj)
            {
                if (config != null)
                {
                    foreach (RFConfigItem item in config.RFConfigItemList)
                    {
                        // Ordinal, case-sensitive match on the whole key; items that do not match
                        // are skipped.
                        if (String.Compare(item.configName, pac + name, StringComparison.Ordinal) != 0)
                        {
                            continue;
                        }
                        // The assembly file is resolved next to this factory's assembly, not
                        // against the working directory.
                        String currentPath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), item.assemblyName);
                        Assembly ass = Assembly.LoadFrom(currentPath);
                        // If className is not found, GetType returns null and CreateInstance then
                        // throws ArgumentNullException.
                        Type t = ass.GetType(item.className);
                        IRFHandler factory = Activator.CreateInstance(t) as IRFHandler;
                        // The class is loaded and created before this check; on a repeated
                        // configName the new instance is dropped and the scan stops.
                        if (_rfConfiguratorMap.ContainsKey(item.configName))
                        {
                            break;
                        }
                        _rfConfiguratorMap[item.configName] = factory;
                    }
                }
                else
                {
                    throw new Exception("load rf config failed");
                }
            }        
        }
    }
}
