namespace BL.Compile.Interface
{
	using System;

    /// <summary>
	/// Provides a class to store an interlocked item name.
	/// </summary>
	public struct IshItemName : IIshItemName
	{
		/// <summary>
		/// Represents the minimum type value.
		/// </summary>
		public const int MinTypeValue = 1;
		
		/// <summary>
		/// Represents the maximum type value.
		/// </summary>
		public const int MaxTypeValue = 0xFFFD;

		/// <summary>
		/// Represents the minmum id value.
		/// </summary>
		public const int MinIdValue = 0;

		/// <summary>
		/// Represents the maximum id value.
		/// </summary>
		public const int MaxIdValue = 0xFFFE;

		private static IshItemName nullName = default(IshItemName);

		private int type;
		private int id;

		#region Construction / Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="IshItemName"/> structure.
		/// </summary>
		/// <param name="name">Name.</param>
		public IshItemName(uint name)
		{
			// Shifting the unsigned value fills with zeros. For example, 0x00030005 gives type 3
			// and id 5.
			this.type = (int)(name >> 16) & 0xFFFF;
			this.id = ((int)name) & 0xFFFF;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IshItemName"/> structure.
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.Int32"/>
		/// </param>
		public IshItemName(int name)
		{
			// The arithmetic shift copies the sign bit into the high bits, and the mask clears
			// them again. For example, -1 gives type 0xFFFF and id 0xFFFF, above both Max values,
			// since these constructors do no range check.
			this.type = (name >> 16) & 0xFFFF;
			this.id = name & 0xFFFF;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IshItemName"/> structure.
		/// </summary>
		/// <param name="type">Type of the item</param>
		/// <param name="id">ID of the item</param>
		public IshItemName(int type, int id)
		{
			// Range checks run only when both parts are nonzero, so a zero in either part lets the
			// other through unchecked. Negative values and the Min constants are never checked.
			if ((type != 0) && (id != 0))
			{
			    if (type > MaxTypeValue)
			    {
			        throw new ArgumentOutOfRangeException("type");
			    }

			    if (id > MaxIdValue)
			    {
			        throw new ArgumentOutOfRangeException("id");
			    }
			}

		    this.type = type;
			this.id = id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the null ish name.
		/// </summary>
		public static IshItemName Null
		{
			get 
			{
				return nullName;
			}
		}

		/// <summary>
		/// Gets the type value of the item.
		/// </summary>
		public int Type
		{
			get 
			{
				return type;
			}
		}

		/// <summary>
		/// Gets the id value of the item.
		/// </summary>
		public int Id
		{
			get 
			{
				return id;
			}
		}

		/// <summary>
		/// Gets the tag value.
		/// </summary>
		public int Tag
		{
			get
			{
				// The type fills the upper 16 bits and the id the lower 16. For example, type 2
				// and id 7 give 0x00020007. A type of 0x8000 or more makes the tag negative.
				return ((this.type << 16) | (this.id & 0xFFFF));
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is null.
		/// </summary>
		public bool IsNull
		{
			get
			{
				// This is true exactly when the tag is 0, as for Null and default(IshItemName).
				return ((this.type == 0) && (this.id == 0));
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the hash code for this instance.
		/// </summary>
		/// <returns>Hash code for this instance.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares this instance to another instance.
		/// </summary>
		/// <param name="obj">Other instance to compare to.</param>
		/// <returns>true if the both instances are equal; otherwise false.</returns>
		public override bool Equals(object obj)
		{
			// A null or another boxed type compares unequal.
			if (obj is IshItemName)
			{
				return Equals((IshItemName)obj);
			}

		    return false;
		}
		
		/// <summary>
		/// Compares this instance to another instance.
		/// </summary>
		/// <param name="obj">Other instance to compare to.</param>
		/// <returns>true if the both instances are equal; otherwise false.</returns>
        public bool Equals(IshItemName obj)
		{
			if (obj.type == this.type)
			{
				return (obj.id == this.id);
			}

		    return false;
		}
		
		/// <summary>
		/// Tests two ish names whether they are equal.
		/// </summary>
		/// <param name="a">First ish names to test.</param>
		/// <param name="b">Second ish name to test.</param>
		/// <returns>true if <paramref name="a"/> is equal to <paramref name="b"/>; otherwise false.</returns>
		public static bool operator ==(IshItemName a, IshItemName b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Tests two ish names whether they are unequal.
		/// </summary>
		/// <param name="a">First ish names to test.</param>
		/// <param name="b">Second ish name to test.</param>
		/// <returns>true if <paramref name="a"/> is unequal to <paramref name="b"/>; otherwise false.</returns>
		public static bool operator !=(IshItemName a, IshItemName b)
		{
			return !(a == b);
		}

        /// <summary>
        /// Converts a <see cref="IshItemName"/> structure into a <see cref="System.Int32"/>
        /// </summary>
        /// <param name="name"><see cref="IshItemName"/> structure to convert.</param>
        /// <returns>System.Int32 value of this instance.</returns>
        public static implicit operator int(IshItemName name)
        {
            return name.Tag;
        }

		/// <summary>
		/// Creates a tag value.
		/// </summary>
		/// <param name="type">Type of the tag.</param>
		/// <param name="id">ID of the tag.</param>
		/// <returns>New tag value.</returns>
		public static int CreateTag(int type, int id)
		{
			// This uses the same packing as Tag, so for the same type and id it returns the same
			// value.
			return ((type << 16) | (id & 0xFFFF));
		}

		/// <summary>
		/// Gets a string representation of this instance.
		/// </summary>
		/// <returns>String representation of this instance.</returns>
		public override string ToString()
		{
			// For a struct, the base call returns the full type name, giving for example
			// "BL.Compile.Interface.IshItemName(2, 7)".
			var text = base.ToString();
			text += "(" + this.type + ", " + this.id + ")";
			return text;
		}

		#endregion
	}
}
