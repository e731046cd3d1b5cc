namespace SpecialFeatures.RadioLanguagePack
{
    /// <summary>
    /// The values of the codeplug's radio display language (DisplayAndMenu's
    /// DispMenuAdvancedLanguageSelection_A8386), in the order of its list of values. The list's one
    /// French is Canadian French (the voice announcements give it the language code "frc"), so
    /// French_CA names the same value.
    /// </summary>
    public enum LanguageIndex
    {
        English = 0,
        French = 1,
        French_CA = French,
        Spanish = 2,
        Portuguese = 3,
        Indonesian = 4,
        Hebrew = 5,
        Russian = 6,
        Chinese = 7,
        Arabic = 8,
        English_AU = 9,
        Spanish_AR = 10,
        Spanish_CL = 11,
        Spanish_CO = 12
    }
}
