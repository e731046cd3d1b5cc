using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.Server.EntityModel;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services
{
    /// <summary>
    /// The checks of a PCR key's ID, alias and value before the older key screens send it.
    /// </summary>
    public interface IPCRValidationService
    {
        bool IsPrivacyKeyIDValid(int id);

        bool IsPrivacyKeyIDExist(int id);

        bool IsPrivacyKeyValueValid(string value);

        bool ValidatePrivacyKeyValue(string value, out string error);

        bool ValidatePrivacyKeyAlias(string alias, out string error);

        bool IsSymmetricKeyIDValid(int id);

        bool IsSymmetricKeyIDExist(int id);

        bool IsSymmetricKeyValueValid(string value);

        bool ValidateSymmetricKeyValue(string value, out string error);

        bool ValidateSymmetricKeyAlias(string alias, out string error);

        bool IsDuplicatedKeyAlias(string alias);
    }

    /// <summary>
    /// Key IDs run from 1 to 255, as the add dialogs propose them; an alias is at most 16
    /// characters and unique among the keys of every kind. A privacy key value is up to 16 hex
    /// digits (the server keeps it as a 64-bit number); a symmetric key value is 10 hex digits
    /// (ARC4, 40 bits) or 64 (AES, 256 bits).
    /// </summary>
    [Export(typeof(IPCRValidationService))]
    public class PCRValidationService : IPCRValidationService
    {
        private const int MaxKeyID = 255;
        private const int MaxAliasLength = 16;
        private static readonly MatrixKeyType[] AliasKeyTypes = { MatrixKeyType.PrivacyKey, MatrixKeyType.OTAPKey, MatrixKeyType.RASKey, MatrixKeyType.SymmetricKey };

        private readonly IServerAccessor serverAccessor;

        [ImportingConstructor]
        public PCRValidationService(IServerAccessor serverAccessor)
        {
            this.serverAccessor = serverAccessor;
        }

        public bool IsPrivacyKeyIDValid(int id)
        {
            return id >= 1 && id <= MaxKeyID;
        }

        public bool IsPrivacyKeyIDExist(int id)
        {
            return serverAccessor.GetKeyRecordById(id, MatrixKeyType.PrivacyKey) != null;
        }

        public bool IsPrivacyKeyValueValid(string value)
        {
            return IsHex(value) && value.Length <= 16;
        }

        public bool ValidatePrivacyKeyValue(string value, out string error)
        {
            error = IsPrivacyKeyValueValid(value) ? string.Empty : Resources.Error_InvalidPrivacyKeyValue;
            return error.Length == 0;
        }

        public bool ValidatePrivacyKeyAlias(string alias, out string error)
        {
            error = AliasError(alias, Resources.Error_PrivacyKeyAliasNull, Resources.Error_PrivacyKeyAlias_Whitespace);
            return error.Length == 0;
        }

        public bool IsSymmetricKeyIDValid(int id)
        {
            return id >= 1 && id <= MaxKeyID;
        }

        public bool IsSymmetricKeyIDExist(int id)
        {
            return serverAccessor.GetKeyRecordById(id, MatrixKeyType.SymmetricKey) != null;
        }

        public bool IsSymmetricKeyValueValid(string value)
        {
            return IsHex(value) && (value.Length == 10 || value.Length == 64);
        }

        public bool ValidateSymmetricKeyValue(string value, out string error)
        {
            error = IsSymmetricKeyValueValid(value) ? string.Empty : Resources.Error_InvalidSymmetricKeyValue;
            return error.Length == 0;
        }

        public bool ValidateSymmetricKeyAlias(string alias, out string error)
        {
            error = AliasError(alias, Resources.Error_SymmetricKeyAliasNull, Resources.Error_SymmetricKeyAlias_Whitespace);
            return error.Length == 0;
        }

        public bool IsDuplicatedKeyAlias(string alias)
        {
            return AliasKeyTypes.Any(keyType => serverAccessor.GetKeyRecordByAlias(alias, keyType) != null);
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
            return IsDuplicatedKeyAlias(alias) ? Resources.Error_DuplicateKeyAlias : string.Empty;
        }

        private static bool IsHex(string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(Uri.IsHexDigit);
        }
    }
}
