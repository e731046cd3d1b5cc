namespace AcpUI.Canvas
{
    /// <summary>
    /// Positions on a control-head picture's canvas: where a callout label sits when it fits
    /// (D_10) and when it is too wide and starts left of its box (D_Sub_4).
    /// </summary>
    public static class AcpString
    {
        public const double D_10 = 10;

        public const double D_Sub_4 = -4;
    }
}
