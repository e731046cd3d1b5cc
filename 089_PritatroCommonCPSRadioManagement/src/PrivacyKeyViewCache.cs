/*
 * Provides the privacy key view cache on top of KeyBaseViewCache, fixed to
 * MatrixKeyType.Privacy_Key. An optional filter marks keys whose KeyID appears in a given list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class PrivacyKeyViewCache : KeyBaseViewCache<PCRPrivacyKey>
    {
        /// <summary>
        /// Passes a null filter to the base.
        /// </summary>
        public PrivacyKeyViewCache()
            : base(MatrixKeyType.Privacy_Key, null)
        {

        }

        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list change what the
        /// filter matches.
        /// </summary>
        public PrivacyKeyViewCache(IList<int> filterKeyIdList)
            : base(MatrixKeyType.Privacy_Key, new Filter(filterKeyIdList))
        {

        }

        private class Filter : IFilter<PCRPrivacyKey>
        {
            private readonly IList<int> _filterKeyIdList;
            public Filter(IList<int> filterKeyIdList)
            {
                _filterKeyIdList = filterKeyIdList;
            }

            /// <summary>
            /// Returns true when the key's KeyID is in the list. For example, with {2, 5}, KeyID 5
            /// gives true and KeyID 9 gives false.
            /// </summary>
            public bool IsFilterOut(PCRPrivacyKey item)
            {
                // A null list filters nothing. An empty list also gives false, because Any over no
                // elements is false.
                if (_filterKeyIdList == null)
                {
                    return false;
                }
                return _filterKeyIdList.Any(keyId => keyId == item.KeyID);
            }
        }
    }
}
