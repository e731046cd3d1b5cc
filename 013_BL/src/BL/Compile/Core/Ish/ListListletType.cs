using System;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Represents a type of list listlet in the ISH: a listlet in a map or multi-segment list.
	/// </summary>
	/// <remarks>
	/// Map types are not included in a map, but are inherited from the map header item.
	/// </remarks>
	public class ListListletType : IshType
	{
		public ListListletType(string name, int value)
			: base(name, value, false)
		{
			headerType = null;
		}

		public ListHeaderType HeaderType
		{
			get
			{
				return headerType;
			}
			internal set
			{
				// The header type must be non-null and must have a different Value from this
				// listlet type, so a header and its listlets never share a type value.
				if (value == null)
					throw new ArgumentNullException("value");

				if (value.Value == Value)
					throw new ArgumentException("value");

				headerType = value;
			}
		}

		private ListHeaderType headerType;
	}
}
