using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using CurrentServerAccessor = Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Server
{
    /// <summary>
    /// The older key screens' server access, made on the client's current RM server accessor:
    /// a kind's keys are read as one page of all of them, and a key is found among them by Uuid,
    /// ID or alias. The RM server has no operation that adds, changes or deletes a key, so those are
    /// refused with an error the screens show.
    /// </summary>
    [Export(typeof(IServerAccessor))]
    public partial class KeyServerAccessor : IServerAccessor
    {
        private static readonly MatrixKeyType[] KeyTypes = { MatrixKeyType.PrivacyKey, MatrixKeyType.OTAPKey, MatrixKeyType.RASKey, MatrixKeyType.SymmetricKey };

        private readonly CurrentServerAccessor serverAccessor;

        [ImportingConstructor]
        public KeyServerAccessor(CurrentServerAccessor serverAccessor)
        {
            this.serverAccessor = serverAccessor;
        }

        public IList<MatrixKey> ListKeyRecords(MatrixKeyType keyType)
        {
            return serverAccessor.ListMatrixKeys(keyType, 0, serverAccessor.GetMatrixKeysCount(keyType));
        }

        public MatrixKey GetKeyRecord(string keyUuid)
        {
            return KeyTypes.SelectMany(ListKeyRecords).FirstOrDefault(key => string.Equals(key.Uuid.ToString(), keyUuid, StringComparison.OrdinalIgnoreCase));
        }

        public MatrixKey GetKeyRecordById(int keyId, MatrixKeyType keyType)
        {
            return ListKeyRecords(keyType).FirstOrDefault(key => KeyId(key) == keyId);
        }

        public MatrixKey GetKeyRecordByAlias(string alias, MatrixKeyType keyType)
        {
            return ListKeyRecords(keyType).FirstOrDefault(key => key.Alias == alias);
        }

        public void AddKeyRecord(MatrixKey key)
        {
            throw new CommonException(CommonErrorCode.UnsupportedOperationError, "The RM server offers no operation that adds a key.");
        }

        public void UpdateKeyRecord(MatrixKey key)
        {
            throw new CommonException(CommonErrorCode.UnsupportedOperationError, "The RM server offers no operation that changes a key.");
        }

        public void DeleteKeyRecord(string keyUuid)
        {
            throw new CommonException(CommonErrorCode.UnsupportedOperationError, "The RM server offers no operation that deletes a key.");
        }

        private static int? KeyId(MatrixKey key)
        {
            if (key is MatrixPrivacyKey) return ((MatrixPrivacyKey)key).Id;
            if (key is MatrixSymmetricKey) return ((MatrixSymmetricKey)key).Id;
            if (key is MatrixOTAPKey) return ((MatrixOTAPKey)key).Id;
            return null;
        }
    }
}
