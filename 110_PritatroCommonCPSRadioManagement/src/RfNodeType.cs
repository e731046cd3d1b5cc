namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The enums for Rf tree node type.
    /// </summary>
    public enum RfNodeType
    {
        /// <summary>
        /// SetCategory node
        /// </summary>
        SetCategory, 
        
        /// <summary>
        /// Set node
        /// </summary>
        Set,

        /// <summary> 
        /// Field node
        /// </summary>
        Field, 

        FIELD,

        Record,

        RecordSet,

        Recset,

        SHARE,
    }
}
