namespace Pritatro.CommonCPS.RadioManagement.ViewCache
{
    /// <summary>
    /// How far a view cache has come in downloading its items from the server.
    /// </summary>
    public enum LoadingStates
    {
        NoStart,
        Started,
        Pause,
        Paused,
        Completed,
        Cancelled
    }
}
