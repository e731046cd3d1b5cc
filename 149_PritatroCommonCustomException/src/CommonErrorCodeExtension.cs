namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// Error codes kept outside <see cref="CommonErrorCode"/>'s list, under their own numbers: the
    /// checks of a radio selection a configuration is chosen for.
    /// </summary>
    public static class CommonErrorCodeExtension
    {
        /// <summary>
        /// The radios are of different product families.
        /// </summary>
        public const CommonErrorCode CMN1092143 = (CommonErrorCode)1092143;

        /// <summary>
        /// The portables have different model numbers.
        /// </summary>
        public const CommonErrorCode CMN1092294 = (CommonErrorCode)1092294;

        /// <summary>
        /// The mobiles' model numbers start differently.
        /// </summary>
        public const CommonErrorCode CMN1092295 = (CommonErrorCode)1092295;

        /// <summary>
        /// The mobiles have different transmit power.
        /// </summary>
        public const CommonErrorCode CMN1092296 = (CommonErrorCode)1092296;
    }
}
