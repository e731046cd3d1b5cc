/// <summary>
/// Tracks an operation's state: idle, running, or finished with or without error.
/// </summary>
public enum BusyStates
{
    NOT_BUSY = 0,
    BUSY = 1,
    COMPLETE_NO_ERROR = 2,
    COMPLETE_WITH_ERROR = 3
}
