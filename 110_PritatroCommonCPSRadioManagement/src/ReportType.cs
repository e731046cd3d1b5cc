namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for report type.
    /// </summary>
    public class ReportType
    {
        /// <summary>
        /// Gets or sets the name of the report type.
        /// </summary>
        public string Name
        {
            // Name and Path are set only by the constructor or plain assignment. No check is made,
            // and null is accepted.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the path of the report type.
        /// </summary>
        public string Path 
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes the name and path of the report type.
        /// </summary>
        /// <param name="name">The name of the report type.</param>
        /// <param name="path">The path of the report type.</param>
        public ReportType(string name, string path) 
        {
            Name = name;
            Path = path;
        }
    }
}
