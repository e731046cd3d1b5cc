/*
 * Kinds of change an edit command reports about itself.
 */
namespace BL.Core
{
	public enum ModifyInfoType
	{
		None,
		ValueChange,
		AddRecords,
		DelRecords,
		OrderChange
	};
}
