// Stand-in for the Radio Management server (see RMServerService.cs): the PCR keys that clients add,
// of each kind (privacy, OTAP, RAS, symmetric) by UUID, and the default set names it hands out.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly List<MatrixKey> matrixKeys = new List<MatrixKey>();

        private readonly Dictionary<string, int> setNameNumbers = new Dictionary<string, int>();

        private static MatrixKeyType? KindOf(MatrixKey key)
        {
            if (key is MatrixPrivacyKey) return MatrixKeyType.PrivacyKey;
            if (key is MatrixOTAPKey) return MatrixKeyType.OTAPKey;
            if (key is MatrixRASKey) return MatrixKeyType.RASKey;
            if (key is MatrixSymmetricKey) return MatrixKeyType.SymmetricKey;
            return null;
        }

        public IList<MatrixKey> ListMatrixKeys(MatrixKeyType keyType, int startIndex, int length)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.matrixKeys.Where(k => KindOf(k) == keyType).Skip(startIndex).Take(length).ToList();
            }
        }

        public int GetMatrixKeysCount(MatrixKeyType keyType)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.matrixKeys.Count(k => KindOf(k) == keyType);
            }
        }

        public MatrixKey AddMatrixKey(MatrixKey key)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                key.Uuid = Guid.NewGuid();
                this.matrixKeys.Add(key);
            }
            return key;
        }

        public bool DeleteMatrixKey(Guid jobContainerUuid, MatrixKey key)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.matrixKeys.RemoveAll(k => k.Uuid == key.Uuid) > 0;
            }
        }

        /// <summary>
        /// For each set type, as many names of the form type-number as asked, numbered on from the
        /// last name handed out for that type.
        /// </summary>
        public IList<KeyValuePair<string, IList<string>>> GenerateDefaultSetName(IList<KeyValuePair<string, int>> setTypeList, bool generateForPreSharedKeys)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return setTypeList.Select(t =>
                {
                    int last;
                    this.setNameNumbers.TryGetValue(t.Key, out last);
                    this.setNameNumbers[t.Key] = last + t.Value;
                    return new KeyValuePair<string, IList<string>>(t.Key, Enumerable.Range(last + 1, t.Value).Select(n => t.Key + "-" + n).ToList());
                }).ToList();
            }
        }
    }
}
