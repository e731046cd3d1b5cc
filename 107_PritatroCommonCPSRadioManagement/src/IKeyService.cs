using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Adds, changes, deletes and lists one kind of the keys the server keeps for PCR radios.
    /// </summary>
    public interface IKeyService : IService
    {
        MatrixKey AddMatrixKey(MatrixKey key);

        /// <summary>
        /// Changes the field named fieldName of oldKey to its value in newKey; null and the
        /// reason in error when the server refuses.
        /// </summary>
        MatrixKey UpdateMatrixKey(MatrixKey oldKey, MatrixKey newKey, string fieldName, out string error);

        bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key);

        IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType);
    }
}
