namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Values of the trunking lists that the radio information rules read
    /// </summary>
    public static class RadioInformationConstants
    {
        /// <summary>
        /// Trunking system type (TrkSysGeneralSystemType_A9252): Type II is 2
        /// </summary>
        public enum eTrkSysTypes
        {
            TYPE_2 = 2,
        }

        /// <summary>
        /// Trunking personality failsoft type (TrkPerGeneralFailsoftType_A8599), in its list's order
        /// </summary>
        public enum eTrnPerFailsoftType
        {
            DISABLED = 0,
            NORMAL = 1,
            TALKGROUP = 2,
        }
    }
}
