/*
 * Pages matrix keys of one MatrixKeyType from the server into UI key models for a ViewCache.
 * KeyBaseViewCache binds a KeyBaseViewProvider for the chosen key type to the base cache, together
 * with an optional filter. The provider fetches a range of server keys, converts each one and
 * reports the elapsed time. SymmetricKeyViewCache and RASKeyViewCache fix the key type and the UI
 * model, and each can add a filter built from a list of key IDs or aliases.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class KeyBaseViewCache<T> : ViewCache<T>
        where T : PCRKeyBase
    {
        public KeyBaseViewCache(MatrixKeyType keyType, IFilter<T> filter = null)
            : base(new KeyBaseViewProvider<T>(keyType), filter)
        { }
    }

    public class KeyBaseViewProvider<T> : IItemsProvider<T>
        where T : PCRKeyBase
    {
        /// <summary>
        /// Set once at construction, and every fetch and count call is scoped to it, so ranges and
        /// totals refer to the same set of keys.
        /// </summary>
        private MatrixKeyType KeyType;

        public KeyBaseViewProvider(MatrixKeyType keyType)
        {
            KeyType = keyType;
        }

        #region IItemsProvider<T> Members

        public IList<T> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // The measured time covers both this server call and the conversion loop below.
            IList<MatrixKey> list = ServerAccessor.GetInstance(true).ListMatrixKeys(KeyType, startIndex, length);

            List<T> result = new List<T>();
            foreach (var item in list)
            {
                var conv = ModelConverter.ToUiModel(item, false);
                // The converted model must be a T; a model of another type makes the cast throw
                // InvalidCastException, and the whole range is lost.
                result.Add((T)conv);
            }
            sw.Stop();

            milliseconds = (int)sw.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetMatrixKeysCount(KeyType);

        }

        public void SetValidator(T item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion
    }

    #region SymmetricKeyViewCache
    public class SymmetricKeyViewCache : KeyBaseViewCache<PCRSymmetricKey>
    {
        public SymmetricKeyViewCache()
            : base(MatrixKeyType.AnySymKeyID, null)
        { }
        public SymmetricKeyViewCache(IList<int> filterKeyIdList)
            : base(MatrixKeyType.AnySymKeyID, new Filter(filterKeyIdList))
        { }

        private class Filter : IFilter<PCRSymmetricKey>
        {
            private readonly IList<int> _filterKeyIdList;
            public Filter(IList<int> filterKeyIdList)
            {
                _filterKeyIdList = filterKeyIdList;
            }

            /// <summary>
            /// Returns true when the item's KeyID appears in the list. A null or empty list never
            /// matches, so every item then gets false.
            /// </summary>
            public bool IsFilterOut(PCRSymmetricKey item)
            {
                if (_filterKeyIdList == null)
                {
                    return false;
                }
                return _filterKeyIdList.Any(keyId => keyId == item.KeyID);
            }
        }
        #endregion
    }

    #region RasKeyViewCache
    public class RASKeyViewCache : KeyBaseViewCache<PCRRASKey>
    {
        public RASKeyViewCache()
            : base(MatrixKeyType.AnyKeyRef, null)
        { }
        public RASKeyViewCache(IList<string> filterKeyAliasList)
            : base(MatrixKeyType.AnyKeyRef, new Filter(filterKeyAliasList))
        { }
        public class Filter : IFilter<PCRRASKey>
        {
            private readonly IList<string> _filterKeyValueList;
            public Filter(IList<string> filterKeyValueList)
            {
                _filterKeyValueList = filterKeyValueList;
            }

            public bool IsFilterOut(PCRRASKey item)
            {
                if (_filterKeyValueList == null)
                {
                    return false;
                }
                // Same rule as the symmetric-key filter, but matched on Alias with ordinal,
                // case-sensitive string equality.
                return _filterKeyValueList.Any(keyAlias => keyAlias == item.Alias);
            }
        }
        #endregion
    }
}
