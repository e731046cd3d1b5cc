using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The object sent to BL Service to set or get the BL Feature.
    /// </summary>
    public class BLFeatureOption
    {
        /// <summary>
        /// Get or set the BL Feature Name.
        /// </summary>
        public String FeatureName { get; set; }

        /// <summary>
        /// Get or set the Status of Feature.
        /// </summary>
        public RadioFeatureStatus FeatureStatus { get; set; }

        /// <summary>
        /// Indicate if the mismatch Status needed to fix for the given Feature.
        /// Default value is false. It only set to true when we have fix the mismatch Status.
        /// </summary>
        public Boolean IsMismatchNeedFix { get; set; }
    }
}
