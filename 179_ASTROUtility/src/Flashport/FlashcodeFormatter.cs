namespace ASTRO.Utility.Flashport
{
    /// <summary>
    /// Flash codes as the model tiering reads them.
    /// </summary>
    public static class FlashcodeFormatter
    {
        /// <summary>
        /// A flash code kept on the server (a codeplug's purchased flash code) is already in the
        /// printed form, groups and check digit included: it is taken as it is, up to nSize
        /// characters.
        /// </summary>
        public static string FormatFlashcodeString(string flashcode, int nSize)
        {
            if (flashcode == null)
            {
                throw new System.ArgumentNullException("flashcode");
            }

            return flashcode.Length > nSize ? flashcode.Substring(0, nSize) : flashcode;
        }
    }
}
