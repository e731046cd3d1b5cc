/*
 * Records the differences between the current document and its persisted version, with one list
 * per change kind, and derives summary flags from their counts. Callers fill the lists. The
 * getters only read Count, so each flag is true as soon as any list it covers is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace BL.Core.Interface
{
    /// <summary>
    /// data structure contains the history of delta between current document and the persisted version
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class DocChangedLog
    {

        [DataMemberAttribute]
        public IList<IRecord> AddRecods = new List<IRecord>();

        [DataMemberAttribute]
        public IList<IRecord> DelRecords = new List<IRecord>();

        [DataMemberAttribute]
        public IList<IRecord> SelectRecords = new List<IRecord>();

        [DataMemberAttribute]
        public IList<IRecord> UnSelectRecords = new List<IRecord>();

        [DataMemberAttribute]
        public IList<IRecord> ValueChangeRecords = new List<IRecord>();

        [DataMemberAttribute]
        public IList<IRefField> ReferChangedFields = new List<IRefField>();

        [DataMemberAttribute]
        public IList<IRecord> OrderChangedRecords = new List<IRecord>();

        /// <summary>
        /// Maps a record to the child nodes whose values changed; none of the summary flags below
        /// read this dictionary.
        /// </summary>
        [DataMemberAttribute]
        public Dictionary<IRecord, List<INode>> ValueChangedChilds = new Dictionary<IRecord, List<INode>>();

        /// <summary>
        /// if records were added, deleted, selected, unselected or references changed.
        /// </summary>
        public bool IsParentRelationshipChanged
        {
            get
            {
                return AddRecods.Count > 0 || DelRecords.Count > 0 ||
                       SelectRecords.Count > 0 || UnSelectRecords.Count > 0 ||
                       ReferChangedFields.Count > 0;
            }
        }

        /// <summary>
        /// Covers value edits only; order and parent changes are reported by their own flags.
        /// </summary>
        public bool IsValueChanged
        {
            get
            {
                return ValueChangeRecords.Count > 0;
            }
        }

        public bool IsOrderChanged
        {
            get
            {
                return OrderChangedRecords.Count > 0;
            }
        }

        public bool IsChanged
        {
            get
            {
                return IsValueChanged || IsParentRelationshipChanged ||
                       IsOrderChanged;
            }
        }

        /// <summary>
        /// Leaves AddRecods as an empty list; the other collections come from their field
        /// initializers, so every list is non-null after construction.
        /// </summary>
        public DocChangedLog()
        {
            AddRecods = new List<IRecord>();
        }
    }
}
