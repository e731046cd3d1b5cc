namespace MackinawTuner
{
    /// <summary>
    /// States of the splash screen, from first show to close. UNKNOWN is the state before the
    /// first activation.
    /// </summary>
    public enum SplashWindowStates
    {
        UNKNOWN,
        SHOWN,
        SHOWN_MINIMUM_TIME_HIT,
        CLOSING_FADE_DELAY,
        CLOSING_WITH_FADE,
        CLOSED
    }
}
