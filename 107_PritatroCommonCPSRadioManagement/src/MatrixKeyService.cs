using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The PCR keys the server keeps: a key names its kind by its type, a list asks for one kind.
    /// </summary>
    public class MatrixKeyService : ServiceBase, IKeyService
    {
        public MatrixKeyService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public MatrixKey AddMatrixKey(MatrixKey key)
        {
            return ServerAccessor.AddMatrixKey(key);
        }

        public MatrixKey UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error)
        {
            return ServerAccessor.UpdateMatrixKey(oldKey, newKey, fieldName, out error);
        }

        public bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key)
        {
            return ServerAccessor.DeleteMatrixKey(jobContainerUuid, key);
        }

        public IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType)
        {
            return ServerAccessor.ListMatrixKeys(keyType, 0, ServerAccessor.GetMatrixKeysCount(keyType));
        }
    }
}
