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

        // Names the features use beside the ones above
        ComparatorDocument,
        ContainerType,
        EXPANDED_AREA_NETWORK_MASTER,
        Label,
        Template,
        X2500v1_0,
    }
}
