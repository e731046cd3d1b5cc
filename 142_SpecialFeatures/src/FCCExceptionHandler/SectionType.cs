namespace SpecialFeatures.FCCExceptionHandler
{
	/// <summary>
	/// Whether section handles the exception as separate cases, or as ranges
	/// </summary>
	internal enum SectionType
	{
		/// <summary>
		/// Values are explicit, so reordering members keeps their numbers.
		/// </summary>
		Point = 0,
		Range = 1
	}
}
