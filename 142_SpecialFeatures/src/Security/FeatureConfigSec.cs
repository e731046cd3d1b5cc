namespace SpecialFeatures.Security {
	public enum CpsFeatureID {
		TrunkingSystemID = 0x810,         // 2064
		TrunkingPersonalityID = 0x818      // 2072
	}

	/// <summary>
	/// Implicit values: LEGACY_SW is 0, HARDWARE 1 and UNSPECIFIED 2.
	/// </summary>
	public enum ProtectionOption {
		LEGACY_SW,
		HARDWARE,
		UNSPECIFIED
	}
}
