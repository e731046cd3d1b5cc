using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The properties every stored record carries beside its fields (the BL's common fields).
    /// </summary>
    public interface IRecordSummary
    {
        string UUID { get; set; }

        byte[] Timestamp { get; set; }

        string SetName { get; set; }

        string Comments { get; set; }

        DateTime LastModifiedDate { get; set; }
    }

    /// <summary>
    /// Marks a record property that stands as a field of the same name in the BL record.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateBLFieldAttribute : Attribute
    {
        public CreateBLFieldAttribute(bool createBLField)
        {
            this.CreateBLField = createBLField;
        }

        public bool CreateBLField { get; private set; }
    }

    /// <summary>
    /// A stored record: its fields and embedded sets are its children.
    /// </summary>
    [Serializable]
    public class Record : DBNode, IRecordSummary
    {
        public string UUID { get; set; }

        /// <summary>
        /// What the server keeps beside the record, such as the minimum options it needs.
        /// </summary>
        public RSExtentions Extention { get; set; }

        /// <summary>
        /// The record's number in its set.
        /// </summary>
        public int Index { get; set; }

        public byte[] Timestamp { get; set; }

        /// <summary>
        /// True when the record's set is a top set that may also be embedded.
        /// </summary>
        public bool IsTopSet { get; set; }

        [CreateBLField(true)]
        public string SetName { get; set; }

        [CreateBLField(true)]
        public string Comments { get; set; }

        [CreateBLField(true)]
        public DateTime LastModifiedDate { get; set; }
    }

    /// <summary>
    /// Names a stored record: its set (record type), UUID, timestamp and common properties.
    /// </summary>
    [Serializable]
    public partial class RecordSummary : IRecordSummary
    {
        public string RecordType { get; set; }

        public string UUID { get; set; }

        public RSExtentions Extention { get; set; }

        public byte[] Timestamp { get; set; }

        public string SetName { get; set; }

        public string Comments { get; set; }

        public DateTime LastModifiedDate { get; set; }
    }
}
