using System;
namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// Attribute for properties supported copy and pasted operation
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CopyPasteIdentifyAttribute : Attribute
    {
        /// <param name="editableConstrainPropertyName">EditableConstrainPropertyName is the percent editable flg property name in current dataContext.</param>
        /// <param name="mappedServerField">The value is used to searching server ConfigurationDataEntry with Ui ConfigrationData struct.</param>
        public CopyPasteIdentifyAttribute(string editableConstrainPropertyName, int mappedServerField, bool supportCopyPaste = true)
        {
            SupportCopyPaste = supportCopyPaste;
            EditableConstrainPropertyName = editableConstrainPropertyName;
            MappedServerField = mappedServerField;
        }

        /// <summary>
        /// Use this when the property has no server field. MappedServerField stays null.
        /// </summary>
        public CopyPasteIdentifyAttribute(string editableConstrainPropertyName, bool supportCopyPaste = true)
        {
            SupportCopyPaste = supportCopyPaste;
            EditableConstrainPropertyName = editableConstrainPropertyName;
            // Null means no server ConfigurationDataEntry is matched for this property.
            MappedServerField = null;
        }

        /// <summary>
        /// Leaves EditableConstrainPropertyName and MappedServerField null, so only the copy/paste
        /// flag is set.
        /// </summary>
        public CopyPasteIdentifyAttribute(bool supportCopyPaste)
        {
            SupportCopyPaste = supportCopyPaste;
        }

        /// <summary>
        /// Editable constrain.
        /// </summary>
        public string EditableConstrainPropertyName { get; set; }

        /// <summary>
        /// Nullable so that "no mapping" can be told apart from field 0.
        /// </summary>
        public int? MappedServerField { get; set; }

        /// <summary>
        /// Is copy pasted support flag
        /// </summary> 
        public bool SupportCopyPaste { get; set; }
    }
}
