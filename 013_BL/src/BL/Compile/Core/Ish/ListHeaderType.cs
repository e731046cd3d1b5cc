namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Represents a type of list head in the ISH: map or multi-segment list.
	/// </summary>
	/// <remarks>See <see cref="ListHeaderItem"/>.</remarks>
	public class ListHeaderType : IshType
	{
		public ListHeaderType(string name, int value, bool singleInstance)
			: base(name, value, singleInstance)
		{
			// The matching listlet type starts unset and is assigned later through the internal
			// setter.
			listletType = null;
		}

		public ListListletType ListletType
		{
			get
			{
				return listletType;
			}
			internal set
			{
				listletType = value;
			}
		}

		private ListListletType listletType;
	}
}
