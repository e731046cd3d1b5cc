namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    /// <summary>
    /// How full the server's database is, from no concern to no more writes allowed.
    /// </summary>
    public enum DatabaseSpaceLevel
    {
        NORMAL,
        WARNING,
        CRITICAL,
        FORBID
    }
}
