namespace SeldeTro
{
	public interface IAcpModelTieringData
	{
		/// <summary>
		/// Returns nothing, so any data it gathers must be read from the implementing object.
		/// </summary>
		void GetData( string recordsetOrFieldName );
	}
}
