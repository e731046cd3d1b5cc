namespace BL.Utility
{
    /// <summary>
    /// Defines the fields which update the UI branchInfo column only.
    /// </summary>
    public class SetCommonFieldConst
    {
        /// <summary>
        /// Only these three field names count as common fields.
        /// </summary>
        public const string SetName = "SetName";
        public const string Comments = "Comments";
        public const string LastModifiedDate = "LastModifiedDate";

        /// <summary>
        /// Checking if the field name belongs to the UI branchInfo column.
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static bool IsCommonField(string Name)
        {
            // Comparison is ordinal and case-sensitive, so "setname" or a null name returns false.
            if (Name == SetName || Name == Comments || Name == LastModifiedDate)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

}
