namespace SeldeTro
{
    /// <summary>
    /// Tests of permission flags
    /// </summary>
    public static class Permission
    {
        /// <summary>
        /// The permissions hold the flag
        /// </summary>
        /// <param name="flag">Flag looked for</param>
        /// <param name="permissions">Permissions of a record or recordset</param>
        public static bool Have(Permissions flag, Permissions permissions)
        {
            return (permissions & flag) == flag;
        }
    }
}
