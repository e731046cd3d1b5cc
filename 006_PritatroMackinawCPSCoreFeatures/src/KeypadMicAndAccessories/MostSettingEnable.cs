namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Stored values of the radio wide dual radio selection (RadWideDualRadioSelection_A42236:
    /// Standalone Radio, Primary Radio, Secondary Radio)
    /// </summary>
    public static class MostSettingEnable
    {
        /// <summary>Dual radio off: the radio stands alone</summary>
        public const int Disable = 0;
    }
}
