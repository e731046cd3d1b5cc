namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Class used to store information about preload set
    /// </summary>
    public class PreloadSetInfo
    {
        /// <summary>
        /// The empty default is overwritten by the constructor, so a null argument is kept as null.
        /// </summary>
        private string _setType = string.Empty;
        private string _setName = string.Empty;
        /// <summary>
        /// Initializes a new instance of the <see cref="PreloadSetInfo" /> class.
        /// </summary>
        /// <param name="setType">Type of the set.</param>
        /// <param name="setName">Name of the set.</param>
        public PreloadSetInfo(string setType, string setName)
        {
            // Both values are fixed after construction because the properties have no setters.
            _setType = setType;
            _setName = setName;
        }
        /// <summary>
        /// Gets or sets Set type
        /// </summary>
        public string SetType
        {
            get
            {
                return _setType;
            }
        }
        /// <summary>
        /// Gets or sets the value of Set name
        /// </summary>
        public string SetName
        {
            get
            {
                return _setName;
            }
        }
    }
}
