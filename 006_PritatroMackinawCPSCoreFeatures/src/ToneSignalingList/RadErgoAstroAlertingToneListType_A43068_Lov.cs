namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// This class contains the constants for the RadErgoAstroAlertingToneListType_A43068_Lov
    /// </summary>
    public static class RadErgoAstroAlertingToneListType_A43068_Lov
    {
        #region Constants

        /// <summary>
        /// QuikCallII is 1 and Singletone is 0, so the declaration order does not follow the
        /// numeric order.
        /// </summary>
        public const int QuikCallII = 1;

        public const int Singletone = 0;

        #endregion


    }
}
