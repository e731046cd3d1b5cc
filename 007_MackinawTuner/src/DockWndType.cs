namespace MackinawTuner
{
    /// <summary>
    /// The dock windows of the main page that the Windows menu opens and closes.
    /// </summary>
    public enum DockWndType
    {
        None,
        NavigationWindow,
        LogWindow,
        FieldInfo
    }
}
