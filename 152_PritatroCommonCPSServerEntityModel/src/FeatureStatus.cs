namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How an option of a radio stands under its licences.
    /// </summary>
    public enum OptionStatusEnum
    {
        Locked,
        LockedNoLicense,
        Unlocked,
        // An option that a configuration's records need (their minimum options).
        Enable
    }

    /// <summary>
    /// How a feature is shown to the user.
    /// </summary>
    public enum FeatureStatus
    {
        Available,
        Unlockable,
        Unavailable,
        Unlocked,
        ASTROActive,
        PendingActive,
        Registered,
        ScheduledActivation,
        // A PCR radio's licence states (092).
        Disabled,
        Free,
        Active
    }

    /// <summary>
    /// A radio license's state as the restore command reads it: an installed license is an
    /// unlocked feature.
    /// </summary>
    public enum FeatureStatusEnum
    {
        Installed = FeatureStatus.Unlocked
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How a feature of a radio stands.
    /// </summary>
    public enum RadioFeatureStatus
    {
        CFSRegistered
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The feature codes of the licences in a PCR radio's CFS, whose names the radio report writes
    /// as its elements. The tree names no PCR feature code.
    /// </summary>
    public enum PCR_CFSFeatureCode
    {
    }
}
