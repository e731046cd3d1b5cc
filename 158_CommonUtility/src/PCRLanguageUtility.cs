namespace CommonUtility
{
    /// <summary>
    /// The IDs of PCR language packs. The package processor reads a pack's ID lower-cased; a
    /// configuration's language list holds the same form, with no surrounding blanks, so that an
    /// ID from the server and one from the list compare as equal strings.
    /// </summary>
    public static class PCRLanguageUtility
    {
        public static string ToUnifyConfigID(string lpID)
        {
            return string.IsNullOrEmpty(lpID) ? string.Empty : lpID.Trim().ToLowerInvariant();
        }
    }
}
