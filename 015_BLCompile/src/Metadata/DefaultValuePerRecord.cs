/*
 * Declares the enums used by compile metadata, and the XML-serializable shape of per-record
 * default values: DefaultValuePerRecord holds Record elements, each with a number attribute and
 * its Field elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Compile.Metadata
{
    /// <summary>
    /// Values start at 1, so a default or zero value matches no named member.
    /// </summary>
    public enum VirtualCPFieldType
    {
        Bool = 1,
        Int = 2,
        String = 3,
        Refer = 4,
        /// <summary>
        /// The upper-case names are aliases with the same numeric values, so either spelling parses
        /// to the same member.
        /// </summary>
        BOOL = Bool,
        INTEGER = Int,
        STRING = String,
        REFERENCE = Refer,
    }

    public enum SetRelationship
    {
        Refer = 0,
        Contain = 1,
    }

    public enum AliasMapRelationship
    {
        HeadeAndEntryrMap = 0,
        /// <summary>
        /// Takes the next implicit value, 1.
        /// </summary>
        EntryMap,
    }

    /// <summary>
    /// The default values of one record, by record number.
    /// </summary>
    [Serializable]
    public class Record
    {
        [XmlAttribute("number")]
        public int Number { get; set; }

        [XmlElement("Field")]
        public List<Field> Fields { get; set; } = new List<Field>();
    }

    [XmlInclude(typeof(Record))]
    [Serializable]
    public class DefaultValuePerRecord
    {
        private List<Record> _records = new List<Record>();
        [XmlElement("Record")]
        public List<Record> Records
        {
            set { _records = value; }
            get { return _records; }
        }
    }
}
