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

    /// <summary>
    /// The loading states under the names the stop-loading command waits for.
    /// </summary>
    public static class ViewCacheLoadingState
    {
        public const int Initial = (int)LoadingStates.NoStart;
        public const int DeepFetched = (int)LoadingStates.Completed;
        public const int Stopped = (int)LoadingStates.Cancelled;
    }
}
