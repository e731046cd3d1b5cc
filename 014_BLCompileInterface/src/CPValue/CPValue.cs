namespace BL.Compile.Interface.CPValue
{
    /// <summary>
    /// Marker values a CP field can hold besides its real value. They are compared by reference.
    /// </summary>
    public static class CPValue
    {
        /// <summary>
        /// The field is in the layout but not in the codeplug image.
        /// </summary>
        public static readonly object NotExist = new object();

        /// <summary>
        /// The field has no value.
        /// </summary>
        public static readonly object NullValue = new object();
    }
}
