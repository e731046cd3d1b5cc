/*
 * Describes one data grid column in public fields with no change notification.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class RMDataGridColumnInfo
    {
        public string FieldName;
        public string FieldUIString;
        public bool IsVisible;

        /// <summary>
        /// A call with no arguments binds to this constructor, so IsVisible stays false here,
        /// unlike the true default of the constructor below.
        /// </summary>
        public RMDataGridColumnInfo()
        {

        }

        public RMDataGridColumnInfo(string fieldName = null, string fieldUIString = null, bool isVisible = true)
        {
            FieldName = fieldName;
            FieldUIString = fieldUIString;
            IsVisible = isVisible;
        }
    }
}
