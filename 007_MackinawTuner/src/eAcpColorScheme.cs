namespace MackinawTuner
{
    /// <summary>
    /// The control colour schemes of the Themes menu, one skin dictionary each.
    /// </summary>
    public enum eAcpColorScheme
    {
        SilverSkin,
        BlackSkin,
        PoliceSkin,
        FireSkin,
        MilitarySkin,
        FullColorSkin
    }
}
