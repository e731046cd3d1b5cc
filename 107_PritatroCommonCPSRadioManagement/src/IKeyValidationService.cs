using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Checks the fields of the PCR keys, and the keys a job writes to a radio. Each check gives
    /// false and the reason in error, or true and an empty error.
    /// </summary>
    public interface IKeyValidationService : IValidationServiceBase
    {
        bool ValidateAllOTAPAuthorizationKeys(out string error);

        bool ValidatePrivacyKeys(IList<MatrixPrivacyKey> keys, out string error);

        bool ValidateRASKeys(IList<MatrixRASKey> keys, out string error);

        bool ValidateSymmetricKeys(IList<MatrixSymmetricKey> keys, out string error);

        bool ValidateOTAPAuthorizationKeyId(int keyId, out string error);

        bool ValidateOTAPAuthorizationKeyValue(string keyValue, out string error);

        bool ValidateOTAPAuthorizationKeyAlias(string alias, out string error);

        bool ValidatePrivacyKeyID(int keyId, out string error);

        bool ValidatePrivacyKeyValue(string keyValue, out string error);

        bool ValidatePrivacyKeyAlias(string alias, out string error);

        bool ValidateRASKeyValue(string keyValue, out string error);

        bool ValidateRASKeyAlias(string alias, out string error);

        bool ValidateSymmetricKeyID(int keyId, out string error);

        bool ValidateSymmetricKeyValue(string keyValue, out string error);

        bool ValidateSymmetricKeyAlias(string alias, out string error);
    }
}
