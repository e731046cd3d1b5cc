namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The names of the navigation parameters that views pass each other ("GroupID=...").
    /// </summary>
    public static class ParameterKeys
    {
        public const string GroupID = "GroupID";
        public const string RadioID = "RadioID";
        public const string DataProfileID = "DataProfileID";
        public const string Name = "Name";
    }
}
