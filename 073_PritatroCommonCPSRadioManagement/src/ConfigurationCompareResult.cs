using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// What ConfigurationCompareCommand finds between two configurations: the top categories that
    /// only one of them holds, and the sets of the multi-set categories that differ.
    /// </summary>
    public class ConfigurationCompareResult
    {
        public List<TopSetCompareResultItem> TopSet { get; } = new List<TopSetCompareResultItem>();

        public List<TopMultySetsCompareResultItem> TopMultySets { get; } = new List<TopMultySetsCompareResultItem>();
    }

    public class TopSetCompareResultItem
    {
        public TopSetCompareResult Source { get; set; }

        public TopSetCompareResult Target { get; set; }
    }

    public class TopSetCompareResult
    {
        public SetCategory TopSetCategory { get; set; }
    }

    public class TopMultySetsCompareResultItem
    {
        public TopMultySetsCompareResult Source { get; set; }

        public TopMultySetsCompareResult Target { get; set; }
    }

    public class TopMultySetsCompareResult
    {
        public Set Set { get; set; }
    }

    /// <summary>
    /// A top category of the two configurations paired by name; it matches when both hold it.
    /// </summary>
    class CompareSetCategoryData
    {
        public SetCategory SourceSetCategory { get; set; }

        public SetCategory TargetSetCategory { get; set; }

        public bool IsMatch()
        {
            return SourceSetCategory != null && TargetSetCategory != null;
        }
    }

    /// <summary>
    /// A set of the two configurations paired by identity; it matches when both hold it with the
    /// same fields and values.
    /// </summary>
    class CompareSetData
    {
        public Set SourceSet { get; set; }

        public Set TargetSet { get; set; }

        public bool IsMatch()
        {
            if (SourceSet == null || TargetSet == null)
            {
                return false;
            }

            IDictionary<string, IField> source = SourceSet.BLRecord.FieldsCollection;
            IDictionary<string, IField> target = TargetSet.BLRecord.FieldsCollection;
            return source.Count == target.Count
                && source.All(f => target.ContainsKey(f.Key) && f.Value.StrValueCultureInsensitive == target[f.Key].StrValueCultureInsensitive);
        }
    }
}
