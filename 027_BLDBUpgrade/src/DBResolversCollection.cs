using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.DBUpgrade.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBUpgrade
{
    /// <summary>
    /// A resolver class: the master set and version it resolves, the records it needs and its
    /// steps in order.
    /// </summary>
    internal class ResolveSet
    {
        public DBUpgradeResolverAttribute Info { get; set; }

        public List<RelatedSetAttribute> Relationships { get; set; }

        public List<ResolveMethod> Methods { get; set; }
    }

    /// <summary>
    /// One resolve step.
    /// </summary>
    internal class ResolveMethod
    {
        private readonly MethodInfo method;

        public ResolveMethod(MethodInfo method)
        {
            this.method = method;
        }

        public void Run(IResolverConext context)
        {
            this.method.Invoke(null, new object[] { context });
        }
    }

    /// <summary>
    /// The resolver classes of a PAC's resolver assemblies.
    /// </summary>
    internal class DBResolversCollection
    {
        private readonly List<Assembly> assemblies;

        private readonly List<ResolveSet> resolveSets = new List<ResolveSet>();

        public DBResolversCollection(List<Assembly> assemblies)
        {
            this.assemblies = assemblies ?? new List<Assembly>();
        }

        public void Init()
        {
            foreach (Assembly assembly in this.assemblies)
            {
                foreach (System.Type type in assembly.GetTypes())
                {
                    var info = type.GetCustomAttribute<DBUpgradeResolverAttribute>();
                    if (info == null)
                    {
                        continue;
                    }

                    this.resolveSets.Add(new ResolveSet
                    {
                        Info = info,
                        Relationships = type.GetCustomAttributes<RelatedSetAttribute>().ToList(),
                        Methods = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                            .Where(m => m.GetCustomAttribute<ResolveMethodAttribute>() != null)
                            .OrderBy(m => m.GetCustomAttribute<ResolveMethodAttribute>().Order)
                            .Select(m => new ResolveMethod(m))
                            .ToList()
                    });
                }
            }
        }

        /// <summary>
        /// The master sets resolved by a version newer than the source version.
        /// </summary>
        public IEnumerable<string> GetUpgradeSetsName(BLVersion sourceVersion)
        {
            return this.resolveSets.Where(s => new BLVersion(s.Info.Version) > sourceVersion).Select(s => s.Info.MasterSet).Distinct();
        }

        public IEnumerable<ResolveSet> GetResolveSets(BLVersion toVersion)
        {
            return this.resolveSets.Where(s => new BLVersion(s.Info.Version).Trim() == toVersion);
        }

        public List<ResolveMethod> GetResolvers(string masterSet, BLVersion toVersion)
        {
            return this.GetResolveSets(toVersion).Where(s => s.Info.MasterSet == masterSet).SelectMany(s => s.Methods).ToList();
        }
    }
}
