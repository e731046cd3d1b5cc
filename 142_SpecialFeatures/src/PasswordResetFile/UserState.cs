namespace SpecialFeatures.PasswordResetFile
{
    /// <summary>
    /// The current state of the user password reset file generation.
    /// </summary>
    public enum UserState
    {
        /// <summary>
        /// Each step has start, done and error members. Connect and ReadRadInfo list error before
        /// done, while the other two list done first.
        /// </summary>
        ConnectStart,
        ConnectError,
        ConnectDone,

        ReadRadInfoStart,
        ReadRadInfoError,
        ReadRadInfoDone,

        ResetFileValidationStart,
        ResetFileValidationDone,
        ResetFileValidationError,

        ResetPasswordStart,
        ResetPasswordDone,
        ResetPasswordError,

        None
    };
}
