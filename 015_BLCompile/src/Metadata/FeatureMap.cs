using System;

namespace BL.Compile.Metadata
{
    #region FeatureMap
    /// <summary>
    /// Plain data holder linking a base set to a target set through a navigation field; no property
    /// is validated and any may be null.
    /// </summary>
    public class FeatureMap
    {
        /// <summary>
        /// Get or set the base set name.
        /// </summary>
        public String BaseSetName { get; set; }

        /// <summary>
        /// Get or set the target set name.
        /// </summary>
        public String TargetSetName { get; set; }

        /// <summary>
        /// Get or set the navigation field.
        /// </summary>
        public String NavigationField { get; set; }

        /// <summary>
        /// Get or set the set relationship.
        /// </summary>
        public SetRelationship Relationship { get; set; }
    }
    #endregion
}
