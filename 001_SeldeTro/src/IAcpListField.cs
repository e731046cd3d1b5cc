namespace SeldeTro
{
	/// <summary>
	/// Not derived from IAcpField, so a field must be cast to this to reach its list members.
	/// </summary>
	public interface IAcpListField
	{
		bool SerializeItems
		{
			get;
		}


    /// <summary>
    /// Build a string for the report from the content of the items
    /// </summary>
    string BuildReportString();
	}
}
