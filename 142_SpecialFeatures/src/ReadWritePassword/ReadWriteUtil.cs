using ASTRO.Utility;
using BL.Utility;

namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// The codeplug's read/write password: kept encrypted in the codeplug, as the radio wide
    /// password is packed and unpacked (PasswordCryptor), and the radio's hidden password.
    /// </summary>
    public class ReadWriteUtil
    {
        public string encryptMesg(string message)
        {
            return PasswordCryptor.Encrypt(message);
        }

        public string decryptMesg(string message)
        {
            return PasswordCryptor.Decrypt(message);
        }

        public bool isHiddenPwd(string password, string serialNumber)
        {
            return CommonSecurity.isHiddenPwd(password, serialNumber);
        }
    }
}
