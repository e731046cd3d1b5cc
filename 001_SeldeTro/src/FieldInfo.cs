namespace SeldeTro
{
    /// <summary>
    /// Base of the report and find entries: the field, or the record, that an entry is about
    /// </summary>
    public class FieldInfo
    {
        /// <summary>
        /// The field, or null when the entry is about a record
        /// </summary>
        public IAcpField Field { get; private set; }

        /// <summary>
        /// The record, or null when the entry is about a field
        /// </summary>
        public IAcpFeatureNode Node { get; private set; }

        /// <summary>
        /// What the entry is about
        /// </summary>
        public FieldInfoType Type { get; private set; }

        /// <summary>
        /// Name of the field, or of the record's feature
        /// </summary>
        public string Name
        {
            get { return Field != null ? Field.Name : Node.FeatureName; }
        }

        /// <summary>
        /// Entry about a field
        /// </summary>
        /// <param name="field">Reference to an Acp Field</param>
        protected FieldInfo(IAcpField field)
        {
            Field = field;
            Type = FieldInfoType.Field;
        }

        /// <summary>
        /// Entry about a record
        /// </summary>
        /// <param name="node">Reference to an Acp record</param>
        protected FieldInfo(IAcpFeatureNode node)
        {
            Node = node;
            Type = FieldInfoType.Record;
        }
    }
}
