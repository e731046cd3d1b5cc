/*
 * Translates between the client's SymmetricKey records and the server's MatrixSymmetricKey objects
 * through ServerAccessor. The read methods build a new SymmetricKey and fill it with
 * ConvertKeyRecord. AddKeyRecord builds a new server key from the client record. UpdateKeyRecord
 * fetches the stored server key by UUID, applies one validated field change and writes it back
 * only if that change passed. The single-key getters return null both when the key is not found
 * and when any exception occurs.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.LogUtility;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    [Export(typeof (ISymmetricKeyService))]
    public class SymmetricKeyService : KeyService, ISymmetricKeyService
    {
        [ImportingConstructor]
        public SymmetricKeyService(IEventAggregator eventAggregator, IServerAccessor serverAccessor,
            IPCRValidationService pcrValidationService)
            : base(eventAggregator, serverAccessor, pcrValidationService)
        {
        }

        /// <summary>
        /// The base conversion runs first for the shared fields, then the symmetric ID and value
        /// are copied. A null server value becomes an empty string. Both arguments are expected to
        /// be the symmetric subtypes.
        /// </summary>
        public override void ConvertKeyRecord(KeyRecord keyRecord, MatrixKey matrixKey)
        {
            base.ConvertKeyRecord(keyRecord, matrixKey);

            SymmetricKey tempKey = keyRecord as SymmetricKey;
            MatrixSymmetricKey tempMatrixKey = matrixKey as MatrixSymmetricKey;

            tempKey.KeyID = tempMatrixKey.Id;
            tempKey.KeyValue = tempMatrixKey.Value != null ? tempMatrixKey.Value : string.Empty;
        }

        /// <summary>
        /// Only the alias, ID and value are set on the new server key before it is handed to
        /// ServerAccessor.
        /// </summary>
        public override void AddKeyRecord(KeyRecord temp)
        {
            SymmetricKey tempKey = temp as SymmetricKey;

            MatrixSymmetricKey tempMatrixKey = new MatrixSymmetricKey
                                               {
                                                   Alias = tempKey.Alias,
                                                   Id = tempKey.KeyID,
                                                   Value = tempKey.KeyValue
                                               };

            ServerAccessor.AddKeyRecord(tempMatrixKey);
        }

        /// <summary>
        /// Never returns null: a null server result yields an empty list. Every returned server key
        /// is converted as a symmetric key, whatever keyType was requested.
        /// </summary>
        public override IList<KeyRecord> ListKeyRecords(MatrixKeyType keyType)
        {
            IList<MatrixKey> matrixKeys = ServerAccessor.ListKeyRecords(keyType);
            IList<KeyRecord> result = new List<KeyRecord>();
            if (matrixKeys != null)
            {
                foreach (MatrixKey tempMatrixKey in matrixKeys)
                {
                    SymmetricKey tempKey = new SymmetricKey();
                    ConvertKeyRecord(tempKey, tempMatrixKey);
                    result.Add(tempKey);
                }
            }
            return result;
        }

        /// <summary>
        /// editedFieldName selects the single field that is validated and copied onto the server
        /// copy of the key. A failed check sets error and skips the save. An unrecognised field
        /// name saves nothing and leaves error empty. Comments are accepted without validation.
        /// </summary>
        public override void UpdateKeyRecord(KeyRecord newKey, string editedFieldName, out string error)
        {
            bool hasChanges = false;
            SymmetricKey tempKey = newKey as SymmetricKey;
            error = string.Empty;
            var pcrValidationService = ValidationService;
            MatrixSymmetricKey oldKey =
                ServerAccessor.GetKeyRecord(newKey.MatrixKeyUuid) as MatrixSymmetricKey;

            switch (editedFieldName)
            {
                case "KeyID":
                    // The range is checked before uniqueness, so an out-of-range ID always reports
                    // invalid rather than duplicate.
                    if (!pcrValidationService.IsSymmetricKeyIDValid(tempKey.KeyID))
                    {
                        error = Resources.Error_InvalidSymmetricKeyID;
                        break;
                    }
                    if (pcrValidationService.IsSymmetricKeyIDExist(tempKey.KeyID))
                    {
                        error = Resources.Error_DuplicateSymmetricKeyID;
                        break;
                    }
                    hasChanges = true;
                    oldKey.Id = tempKey.KeyID;
                    break;

                case "KeyValue":
                    if (!pcrValidationService.ValidateSymmetricKeyValue(tempKey.KeyValue, out error))
                    {
                        break;
                    }
                    hasChanges = true;
                    oldKey.Value = tempKey.KeyValue;
                    break;

                case "Alias":
                    if (!pcrValidationService.ValidateSymmetricKeyAlias(newKey.Alias, out error))
                    {
                        break;
                    }
                    hasChanges = true;
                    oldKey.Alias = newKey.Alias;
                    break;

                case "Comments":
                    hasChanges = true;
                    oldKey.Comment = newKey.Comments;
                    break;
            }

            // The server is called only when the chosen field passed its check.
            if (hasChanges)
            {
                ServerAccessor.UpdateKeyRecord(oldKey);
            }
        }

        /// <summary>
        /// Any exception from the server call or the conversion is swallowed and returned as null,
        /// so callers see a failure the same way as a missing key.
        /// </summary>
        public override KeyRecord GetKeyRecordById(int keyRecordId, MatrixKeyType keyType)
        {
            try
            {
                var mk = new SymmetricKey();
                var tempMatrixKey = ServerAccessor.GetKeyRecordById(keyRecordId, keyType);
                if (tempMatrixKey != null)
                {
                    ConvertKeyRecord(mk, tempMatrixKey);
                    return mk;
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as GetKeyRecordById, but looks the key up by alias.
        /// </summary>
        public override KeyRecord GetKeyRecordByAlias(string keyRecordAlias, MatrixKeyType keyType)
        {
            try
            {
                var mk = new SymmetricKey();
                var tempMatrixKey = ServerAccessor.GetKeyRecordByAlias(keyRecordAlias, keyType);
                if (tempMatrixKey != null)
                {
                    ConvertKeyRecord(mk, tempMatrixKey);
                    return mk;
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern, but looks the key up by its UUID.
        /// </summary>
        public override KeyRecord GetKeyRecord(string keyRecordUuid)
        {
            try
            {
                var mk = new SymmetricKey();
                var tempMatrixKey = ServerAccessor.GetKeyRecord(keyRecordUuid);
                if (tempMatrixKey != null)
                {
                    ConvertKeyRecord(mk, tempMatrixKey);
                    return mk;
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }
    }
}
