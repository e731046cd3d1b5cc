namespace SeldeTro
{
	/// <summary>
	/// Not derived from ITornevanField, so a field must be cast to this to reach its list members.
	/// </summary>
	public interface ITornevanListField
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
