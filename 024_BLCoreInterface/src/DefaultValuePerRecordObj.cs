using System.Collections.Generic;

namespace BL.Core.Interface
{
    /// <summary>
    /// Default values of a field per record: for the top record with TopRecordNumber (-1 for
    /// every top record), keyed by the record number of the field's parent record.
    /// </summary>
    public class DefaultValuePerRecordObj
    {
        public int TopRecordNumber { get; set; }

        public Dictionary<int, string> DefaultValues { get; set; }
    }

    /// <summary>
    /// The dynamic property a field's default value is generated from.
    /// </summary>
    public enum DefaultDynProperty
    {
        NoDproperty
    }
}
