using System;

namespace BL.Compile.Core
{
	/// <summary>
	/// This class implements the ICrcPolynomial interface.
	/// </summary>
	public sealed class CrcPolynomial: ICrcPolynomial
	{
		//Local Data
		private Int32	value = 33;
		/// <summary>
		/// The field defaults are always replaced, since the only constructor assigns all three
		/// fields.
		/// </summary>
		private Int32	length = 17;
		private String	description = "x^16 + x^12 + x^5 + 1";

		//Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		internal CrcPolynomial(Int32 value, Int32 length, String description)
		{
			// Values are stored as given; nothing checks that length or description agree with
			// value.
			this.value = value;
			this.length = length;
			this.description = description;
		}

		#region ICrcPolynomial Members

		/// <summary>
		/// Poly Value
		/// </summary>
		public Int32 Value
		{
			get
			{
				return this.value;
			}
		}
		/// <summary>
		/// Poly Length.
		/// </summary>
		public Int32 Length
		{
			get
			{
				return this.length;
			}
		}
		/// <summary>
		/// Poly Decription.
		/// </summary>
		public String Description
		{
			get
			{
				return this.description;
			}
		}

		#endregion
	}
}
