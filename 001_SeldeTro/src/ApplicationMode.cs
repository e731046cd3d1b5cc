namespace SeldeTro
{
    /// <summary>
    /// Application Mode
    /// </summary>
    public enum ApplicationMode
    {
        /// <summary>
        /// Codeplug configuration mode 
        /// View, Edit, Import and Export Codeplug
        /// </summary>
        CodeplugConfigurationMode,

        /// <summary>
        /// Codeplug comparison mode from some imported codeplugs
        /// </summary>
        CodeplugComparisonMode,

        /// <summary>
        /// Custom View Configuration Mode
        /// Used to read and write validate custom view from
        /// a connected radio
        /// </summary>
        CustomViewConfigurationMode,
    }
}
