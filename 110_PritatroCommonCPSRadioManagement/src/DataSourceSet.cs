using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The rows of the select-sets grid: one view of sets per set type, keyed by the set type.
    /// </summary>
    public class DataSourceSet
    {
        public Dictionary<string, ICollectionView> Setsdictionary { get; set; }
    }
}
