using System.Collections.Generic;
using System.Linq;
using CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The PCR product's validation service: the radio field checks, and the checks of the PCR keys.
    /// Privacy and symmetric key IDs run from 1 to 255 and OTAP key IDs from 1 to 65535 (the ranges
    /// the add dialogs propose from), each unique among the server's keys of its kind; an alias is
    /// not blank, at most 16 characters (the longest default alias) and unique among the keys of
    /// every kind; a value is checked by its kind (PCRKeyUtility).
    /// </summary>
    public class PCRValidationService : ASTROValidationService, IKeyValidationService
    {
        private const int MaxAliasLength = 16;
        private static readonly MatrixKeyType[] KeyTypes = { MatrixKeyType.PrivacyKey, MatrixKeyType.OTAPKey, MatrixKeyType.RASKey, MatrixKeyType.SymmetricKey };

        public PCRValidationService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public bool ValidateAllOTAPAuthorizationKeys(out string error)
        {
            IList<MatrixKey> keys = Keys(MatrixKeyType.OTAPKey);
            // No key at all is refused with no reason given.
            error = keys.Cast<MatrixOTAPKey>().All(k => PCRKeyUtility.IsOTAPAuthorizationKeyValueValid(k.Value)) ? string.Empty : Resources.Error_InvalidOTAPKeyValue;
            return keys.Count > 0 && error.Length == 0;
        }

        public bool ValidatePrivacyKeys(IList<MatrixPrivacyKey> keys, out string error)
        {
            return Result(keys.All(k => k.Value.HasValue) ? null : Resources.Error_InvalidPrivacyKeyValue, out error);
        }

        public bool ValidateRASKeys(IList<MatrixRASKey> keys, out string error)
        {
            return Result(keys.All(k => PCRKeyUtility.IsRASKeyValueValid(k.Value)) ? null : Resources.Error_InvalidRASKeyValue, out error);
        }

        public bool ValidateSymmetricKeys(IList<MatrixSymmetricKey> keys, out string error)
        {
            return Result(keys.All(k => PCRKeyUtility.IsSymmetricKeyValueValid(k.Value)) ? null : Resources.Error_InvalidSymmetricKeyValue, out error);
        }

        public bool ValidateOTAPAuthorizationKeyId(int keyId, out string error)
        {
            return Result(IdError(keyId, 65535, Keys(MatrixKeyType.OTAPKey).Cast<MatrixOTAPKey>().Select(k => k.Id), Resources.Error_InvalidOTAPKeyID, Resources.Error_DuplicateOTAPKeyID), out error);
        }

        public bool ValidateOTAPAuthorizationKeyValue(string keyValue, out string error)
        {
            return Result(PCRKeyUtility.IsOTAPAuthorizationKeyValueValid(keyValue) ? null : Resources.Error_InvalidOTAPKeyValue, out error);
        }

        public bool ValidateOTAPAuthorizationKeyAlias(string alias, out string error)
        {
            return Result(AliasError(alias, Resources.Error_KeyAliasNull, Resources.Error_KeyAlias_Whitespace), out error);
        }

        public bool ValidatePrivacyKeyID(int keyId, out string error)
        {
            return Result(IdError(keyId, 255, Keys(MatrixKeyType.PrivacyKey).Cast<MatrixPrivacyKey>().Select(k => k.Id), Resources.Error_InvalidPrivacyKeyID, Resources.Error_DuplicatePrivacyKeyID), out error);
        }

        public bool ValidatePrivacyKeyValue(string keyValue, out string error)
        {
            return Result(PCRKeyUtility.IsPrivacyKeyValueValid(keyValue) ? null : Resources.Error_InvalidPrivacyKeyValue, out error);
        }

        public bool ValidatePrivacyKeyAlias(string alias, out string error)
        {
            return Result(AliasError(alias, Resources.Error_PrivacyKeyAliasNull, Resources.Error_PrivacyKeyAlias_Whitespace), out error);
        }

        public bool ValidateRASKeyValue(string keyValue, out string error)
        {
            return Result(PCRKeyUtility.IsRASKeyValueValid(keyValue) ? null : Resources.Error_InvalidRASKeyValue, out error);
        }

        public bool ValidateRASKeyAlias(string alias, out string error)
        {
            return Result(AliasError(alias, Resources.Error_KeyAliasNull, Resources.Error_KeyAlias_Whitespace), out error);
        }

        public bool ValidateSymmetricKeyID(int keyId, out string error)
        {
            return Result(IdError(keyId, 255, Keys(MatrixKeyType.SymmetricKey).Cast<MatrixSymmetricKey>().Select(k => k.Id), Resources.Error_InvalidSymmetricKeyID, Resources.Error_DuplicateSymmetricKeyID), out error);
        }

        public bool ValidateSymmetricKeyValue(string keyValue, out string error)
        {
            return Result(PCRKeyUtility.IsSymmetricKeyValueValid(keyValue) ? null : Resources.Error_InvalidSymmetricKeyValue, out error);
        }

        public bool ValidateSymmetricKeyAlias(string alias, out string error)
        {
            return Result(AliasError(alias, Resources.Error_SymmetricKeyAliasNull, Resources.Error_SymmetricKeyAlias_Whitespace), out error);
        }

        private IList<MatrixKey> Keys(MatrixKeyType keyType)
        {
            return ServerAccessor.ListMatrixKeys(keyType, 0, ServerAccessor.GetMatrixKeysCount(keyType));
        }

        private static bool Result(string message, out string error)
        {
            error = message ?? string.Empty;
            return error.Length == 0;
        }

        private static string IdError(int keyId, int maxKeyId, IEnumerable<int> takenIds, string invalidError, string duplicateError)
        {
            if (keyId < 1 || keyId > maxKeyId)
            {
                return invalidError;
            }
            return takenIds.Contains(keyId) ? duplicateError : null;
        }

        private string AliasError(string alias, string nullError, string whitespaceError)
        {
            if (string.IsNullOrEmpty(alias))
            {
                return nullError;
            }
            if (string.IsNullOrWhiteSpace(alias))
            {
                return whitespaceError;
            }
            if (alias.Length > MaxAliasLength)
            {
                return Resources.Error_KeyAliasTooLong;
            }
            return KeyTypes.Any(keyType => Keys(keyType).Any(k => k.Alias == alias)) ? Resources.Error_DuplicateKeyAlias : null;
        }
    }
}
