using System.Text;

namespace SpecialFeatures.Flashport.FlashkeyLib {
	/// <summary>
	/// Data type of a given piece of data on the flashkey
	/// </summary>
	public enum FieldType {
		/// <summary>
		/// Values are implicit, from ModelNumber at 0 to Checksum at 12. Reordering the members
		/// changes them.
		/// </summary>
		ModelNumber,
		ModelNumberNew,
		Flashcode,
		FlashcodeSize,
		FlashcodeNew,
		FlashcodeNewSize,
		UpgradesPurchased,
		UpgradesRemaining,
		DateCode,
		FactOrderNo,
		FileVersion,
		EncryptionType,
		Checksum
	};

	/// <summary>
	/// The way data is encoded on a flashkey
	/// </summary>
	public enum StringEncoding {
		Ascii,
		Bcd,
		Flashcode,
		NotSupported
	};
}
