using System.Collections.Generic;


namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// This class defines the DataGrid column order and layout 
	/// </summary>
	public class RMDataGridInfo
	{
		/// <summary>
		/// Columns keep insertion order, which is the order the layout uses. Null and duplicate
		/// entries are accepted.
		/// </summary>
		public List<RMDataGridColumnInfo> Columns;

		public RMDataGridInfo()
		{
			Columns = new List<RMDataGridColumnInfo>();
		}

		/// <summary>
		/// This method adds a column info to the grid columns
		/// </summary>
		/// <param name="info">a RMDataGridColumnInfo object containing column information</param>
		public void AddColumnInfo(RMDataGridColumnInfo info)
		{
			Columns.Add(info);
		}
	}
}
