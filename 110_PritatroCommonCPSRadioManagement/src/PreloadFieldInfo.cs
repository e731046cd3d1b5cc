namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Class used to store information about preload field
    /// </summary>
    public class PreloadFieldInfo
    {
        /// <summary>
        /// These empty defaults are replaced by the constructor arguments, nulls included.
        /// </summary>
        private string _refFieldName = string.Empty;
        private string _uiResourceID = string.Empty;
        private string _uiControlType = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="PreloadFieldInfo"/> class.
        /// </summary>
        /// <param name="refFieldName">Name of the reference field.</param>
        /// <param name="uiResourceID">The UI resource ID.</param>
        /// <param name="uiControlType">Type of the UI control.</param>
        public PreloadFieldInfo(string refFieldName, string uiResourceID, string uiControlType)
        {
            // All three values are read-only after construction, despite the summaries saying
            // "gets or sets".
            _refFieldName = refFieldName;
            _uiResourceID = uiResourceID;
            _uiControlType = uiControlType;
        }
        /// <summary>
        /// Gets or sets the value of Field name
        /// </summary>
        public string FieldName
        {
            get
            {
                return _refFieldName;
            }
        }
        /// <summary>
        /// Gets or sets the value of Resource ID
        /// </summary>
        public string ResourceID
        {
            get
            {
                return _uiResourceID;
            }
        }
        /// <summary>
        /// Gets or sets the value of Control type
        /// </summary>
        public string ControlType
        {
            get
            {
                return _uiControlType;
            }
        }      
    }
}
