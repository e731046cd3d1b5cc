namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    // Record indexes, section ids and stored list values that the secure wide rules compare with.
    // A name the tree gives no record or list entry for (the ECS6 switch's states 400 and 401, a
    // capability-only trunking system type) is given a negative value, so that no record index or
    // stored value ever equals it.

    /// <summary>Records of the conventional switch table that the rules read</summary>
    internal static class SwitchConventionalSwitchTable
    {
        public enum ECS6 { State400 = -1, State401 = -2 }
    }

    /// <summary>Records of the trunking switch table that the rules read</summary>
    internal static class SwitchTrunkingSwitchTable
    {
        public enum ECS6 { State400 = -1, State401 = -2 }
    }

    /// <summary>SwitchConventionalSwitchTablePosition1Feature_A19655 (sparse): Blank is stored as 38</summary>
    internal enum ConventionalSwitchTable_Features { NoFeaturesConfigured = 38 }

    /// <summary>SwitchTrunkingSwitchTablePosition1Feature_A21004 (sparse): Blank is stored as 38</summary>
    internal enum TrunkingSwitchTable_Features { NoFeaturesConfigured = 38 }

    internal static class TrunkingSystemConstants
    {
        /// <summary>TrkSysGeneralSystemType_A9252 (sparse): Type II 2, ASTRO 25 3</summary>
        public enum TrkSysListSystemType { TrunkingSystem_TrunkingRadioCapabilityOnlySystem = -1 }
    }

    /// <summary>Sections of a trunking system record that the rules read</summary>
    internal static class TrunkingGroupsSystemInnerSection
    {
        public enum FeatureNodeConstants { TrkSysGeneral2Section = 10157, TrkSysFeatureRxMute10CSection = 10154 }
    }
}
