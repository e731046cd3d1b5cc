namespace SpecialFeatures.FCCExceptionHandler {
	/// <summary>
	/// Base class for all sections of an FCC Exception
	/// </summary>
	class BaseSection {

		/// <summary>
		/// A Feature's IncludeType is matched against this exactly and case-sensitively.
		/// </summary>
		public string BandType { get; set; }
		public SectionType FreqType { get; set; }

		public override string ToString() {
			return this.BandType + " - " + this.FreqType.ToString();
		}
	}
}
