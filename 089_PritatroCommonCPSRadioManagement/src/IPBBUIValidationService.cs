/*
 * Declares checks for TELTERA password IDs, aliases and password values on top of
 * IValidationUIServiceBase. Each returns a bool and passes a message out through error; two
 * variants are named as skipping the uniqueness check.
 */
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface IPBBUIValidationService : IValidationUIServiceBase
    {
        bool ValidateTELTERAPasswordIDWithoutUniqueChecking(string id, out string error);

        bool ValidateTELTERAPasswordID(string id, out string error);

        bool IsPasswordAliasValid(string pwdAlias, out string error);

        bool IsPasswordValid(string psw, out string error);

        bool IsPasswordCompare(string pwdOne, string pwdTwo, out string error);

        bool IsOldPasswordRight(string oldPwd, string inputPwd, out string error);

        bool IsOldNewPasswordsCompare(string pwdOne, string pwdTwo, out string error);

        bool IsPasswordAliasValidWithoutUniqueChecking(string pwdAlias, out string error);
    }
}
