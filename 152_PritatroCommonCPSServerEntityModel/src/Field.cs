using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A stored field: its value in invariant text.
    /// </summary>
    [Serializable]
    public class Field : DBNode
    {
        public string Value { get; set; }

        /// <summary>
        /// True when the field takes the model's default and stores no value.
        /// </summary>
        public bool UseMVODefault { get; set; }
    }

    [Serializable]
    public class DBField : Field
    {
    }

    /// <summary>
    /// A field that refers to a record: its value is the record's UUID.
    /// </summary>
    [Serializable]
    public class DBRefField : Field
    {
        /// <summary>
        /// The set referred to; in the set structures, the sets it may refer to, separated by ';'.
        /// </summary>
        public string ReferSetName { get; set; }

        public bool IsGlobalRefer { get; set; }
    }

    /// <summary>
    /// A set embedded in, or referred to by, a record.
    /// </summary>
    [Serializable]
    public class RefSet : DBNode
    {
        public bool IsForceLoadSet { get; set; }
    }
}
