namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The check of a radio's password-reset file, the maker's signed permission to reset the
    /// password of one radio. Its format and signature are not in the tree, so no file is taken as
    /// valid: the reset stays refused, as an authorisation check with nothing to check against.
    /// </summary>
    public static class ResetPasswordFileManager
    {
        public enum ResetPasswordFileValidationStatus
        {
            Valid,
            Invalid
        }

        public static ResetPasswordFileValidationStatus CheckFileContentsValid(byte[] fileContents, string serialNumber)
        {
            return ResetPasswordFileValidationStatus.Invalid;
        }
    }
}
