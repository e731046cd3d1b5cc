using System;
namespace RMCBLL
{
    [Serializable()]
    public class PreloadField
    {
        /// <summary>
        /// The name of the field in the set that this value preloads.
        /// </summary>
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public bool UseViewLabelDisplayValue { get; set; }
    }
}
