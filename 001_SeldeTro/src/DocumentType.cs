namespace SeldeTro
{
    /// <summary>
    /// Document Type
    /// 
    /// Used to known which document we are working on
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Active document loaded from xml file
        /// or from the radio (active tree)
        /// </summary>
        Active,

        /// <summary>
        /// Default document created from Acp Naming tool
        /// WriteableActive <-> Default if nessessary
        /// </summary>
        Default,

        /// <summary>
        /// Document Comparator
        /// </summary>
        Comparator,
    }
}
