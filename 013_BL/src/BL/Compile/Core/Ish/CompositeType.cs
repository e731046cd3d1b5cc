using System;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// The composite kind of IshType; it adds nothing to the base.
	/// </summary>
	public class CompositeType : IshType
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">IshType name.</param>
		/// <param name="value">IshType value.</param>
		/// <param name="singleInstance">Single instance flag.</param>
		public CompositeType( string name, int value, bool singleInstance )
			: base( name, value, singleInstance ) {}
	}
}
