namespace SpecialFeatures.Flashport.FlashkeyLib
{
    //The type of find methods used with the Flashkey.
    public enum FindType
    {
        /// <summary>
        /// Values are implicit: FindExactMatchOrRefresh is 0 and FindAny is 4.
        /// </summary>
        FindExactMatchOrRefresh,
        FindExactMatch,
        MatchModelOnly,
        MatchFlashcodeOnly,
        FindAny
    };
}
