namespace SpecialFeatures.Security {
	public enum CpsFeatureID {
		TrunkingSystemID = 0x810,         // 2064
		TrunkingPersonalityID = 0x818,     // 2072
		// The features the validators read and restore: RadioWide, RadioInformation and the
		// trunking systems (RadioAccessValidator's own constants).
		RW_CPS_FEATURE_ID = 2045,
		RI_CPS_FEATURE_ID = 2049,
		TS_CPS_FEATURE_ID = TrunkingSystemID
	}

	/// <summary>
	/// Implicit values: LEGACY_SW is 0, HARDWARE 1 and UNSPECIFIED 2; NOT_SET is a radio that
	/// reports no protection option.
	/// </summary>
	public enum ProtectionOption {
		LEGACY_SW,
		HARDWARE,
		UNSPECIFIED,
		NOT_SET
	}
}
