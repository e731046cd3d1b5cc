namespace BL.Utility
{
    /// <summary>
    /// The codeplug password checks of a radio read.
    /// </summary>
    public static class CommonSecurity
    {
        /// <summary>
        /// Whether the password is the hidden (service) password of the radio with this serial
        /// number. The tree holds no hidden password, so none is accepted and the codeplug
        /// password stays required.
        /// </summary>
        public static bool isHiddenPwd(string password, string serialNumber)
        {
            return false;
        }
    }
}
