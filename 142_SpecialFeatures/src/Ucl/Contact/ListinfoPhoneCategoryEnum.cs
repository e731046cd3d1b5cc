namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Declares Listinfo category.
    /// </summary>
    public enum ListinfoPhoneCategoryEnum
    {
        /// <summary>
        /// Mobile phone.
        /// </summary>
        Mobile,
        /// <summary>
        /// Work phone.
        /// </summary>
        Work
    }
}
