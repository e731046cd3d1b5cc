namespace SeldeTro
{
	public interface ITornevanModelTieringData
	{
		/// <summary>
		/// Returns nothing, so any data it gathers must be read from the implementing object.
		/// </summary>
		void GetData( string recordsetOrFieldName );
	}
}
