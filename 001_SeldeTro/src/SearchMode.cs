using System;

namespace SeldeTro
{
	/// <summary>
	/// Specifies which UI texts should be searched for matches.
	/// </summary>
	[Flags]
	public enum SearchMode
	{
		/// <summary>
		/// Means only search the UI Names for matches
		/// </summary>
		UINamesOnly = 0x0000,

		/// <summary>
		/// Means search both UI Names and Values for matches
		/// </summary>
		UINamesAndUIValues = 0x0001
	}

}
