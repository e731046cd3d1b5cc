using System;

namespace BL.DBUpgrade.Interface
{
    /// <summary>
    /// Marks a class of a DB-upgrade resolver assembly: its static methods marked
    /// <see cref="ResolveMethodAttribute"/> resolve the records of the master set for the upgrade to
    /// the data-model version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DBUpgradeResolverAttribute : Attribute
    {
        public DBUpgradeResolverAttribute(string masterSet, string version)
        {
            this.MasterSet = masterSet;
            this.Version = version;
        }

        public string MasterSet { get; private set; }

        public string Version { get; private set; }
    }

    /// <summary>
    /// Names records besides the master record that a resolver class needs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class RelatedSetAttribute : Attribute
    {
    }

    /// <summary>
    /// The records of a set in the master record's configuration.
    /// </summary>
    public class SameConfigSetAttribute : RelatedSetAttribute
    {
        public SameConfigSetAttribute(string set)
        {
            this.Set = set;
        }

        public string Set { get; private set; }
    }

    /// <summary>
    /// The records of the host top set whose field (in the host's embedded set, if any) refers to
    /// the master record, of the refer top set.
    /// </summary>
    public class ReferenceSetAttribute : RelatedSetAttribute
    {
        public string HostTopSet { get; set; }

        public string HostEmbedSet { get; set; }

        public string ReferTopSet { get; set; }

        public string ReferField { get; set; }
    }

    /// <summary>
    /// A resolve step: a static method taking the IResolverConext; the steps of a class run by
    /// their order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ResolveMethodAttribute : Attribute
    {
        public ResolveMethodAttribute(int order)
        {
            this.Order = order;
        }

        public int Order { get; private set; }
    }
}
