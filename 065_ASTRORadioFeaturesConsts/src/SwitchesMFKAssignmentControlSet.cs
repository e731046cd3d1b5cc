using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for SwitchesMFKAssignmentControl Set.
    /// </summary>
    [Serializable]
    public sealed class SwitchesMFKAssignmentControlSet
    {
        /// <summary>
        /// Feature
        /// </summary>
        public const string Feature = "RadErgoControlSwitchsMFKFeatureAssignment_A38514";
        /// <summary>
        /// Name
        /// </summary>
        public const string Name = "SwitchMFKAssignmentControlName_A38529";
    }
}
