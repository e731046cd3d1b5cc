using System.Collections.Generic;

namespace SeldeTro
{
	public interface IAcpModelTiering
	{
		bool GetFieldFromTieringFile( string strFieldToRetrieve );

		string FieldName { get; }

		/// <summary>
		/// All tiering values, limits and step size included, are strings that callers must parse.
		/// </summary>
		string IsVisible   { get; }
		string DefaultValue{ get; }
		string MaxValue    { get; }
		string MinValue    { get; }
		string StepSize    { get; }

		List<string>ListOfValues { get; }


	}
}
