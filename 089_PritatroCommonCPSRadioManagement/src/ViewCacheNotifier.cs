/*
 * Pushes insert, update and delete changes to the view caches behind RuntimeInfo's active and
 * cached data contexts, through one shared singleton. Each Notify method looks up the caches again
 * on every call and hands the change to each cache's ItemChanged. The CFS license path sorts an
 * update result's feature lists into created, updated and removed sets. It converts each set to
 * license UI models and tags each change with the radio summary's group uuid. It can also refresh
 * the radio itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using CommonDBConstants = Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ViewCacheNotifier
    {
        /// <summary>
        /// Created by the static initializer, and the private constructor leaves Instance as the
        /// only way to reach it.
        /// </summary>
        private static readonly ViewCacheNotifier instance = new ViewCacheNotifier();

        private ViewCacheNotifier()
        {

        }

        public static ViewCacheNotifier Instance
        {
            get
            {
                return instance;
            }
        }

        #region Notify ViewCache

        /// <summary>
        /// Notify those ViewCache instance based on specific object type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        public void NotifyViewCacheAddItems<T>(IList<T> items) where T : UIModelBase
        {
            IList<IViewCache> viewCacheList = GetActiveViewCacheList();
            if (viewCacheList != null)
            {
                // Each cache gets its own List<T> built from the same items by ToList.
                foreach (var viewCache in viewCacheList)
                    viewCache.ItemChanged(System.Data.Linq.ChangeAction.Insert, items.ToList<T>());
            }
        }

        /// <summary>
        /// Returns true as soon as any gathered cache reports a match for the type. With no caches,
        /// or with a null type, the answer is false.
        /// </summary>
        public bool CheckViewCacheListsTypeMatch(Type type)
        {
            var viewCacheList = GetActiveViewCacheList();
            if (viewCacheList == null || type == null)
                return false;

            return viewCacheList.Any(viewCache => (viewCache != null && viewCache.IsTypeMatchViewCache(type)));
        }


        public void NotifyViewCacheUpdateItems<T>(IList<T> items) where T : UIModelBase
        {
            IList<IViewCache> viewCacheList = GetActiveViewCacheList();
            if (viewCacheList != null)
            {
                foreach (var viewCache in viewCacheList)
                    viewCache.ItemChanged(System.Data.Linq.ChangeAction.Update, items.ToList<T>());
            }
        }

        /// <summary>
        /// Keys and Values come from the same dictionary, so their lists line up position by
        /// position, and each item travels with its Guid.
        /// </summary>
        public void NotifyViewCacheReplaceItems<T>(Dictionary<Guid, T> items) where T : UIModelBase
        {
            IList<IViewCache> viewCacheList = GetActiveViewCacheList();
            if (viewCacheList != null)
            {
                foreach (var viewCache in viewCacheList)
                    viewCache.ItemChanged(System.Data.Linq.ChangeAction.Update, items.Values.ToList<T>(), items.Keys.ToList());
            }
        }

        /// <summary>
        /// Only ids are sent and the item list is null, so each cache gets just the ids and the
        /// type argument T.
        /// </summary>
        public void NotifyViewCacheDeleteItems<T>(IList<Guid> idList) where T : UIModelBase
        {
            IList<IViewCache> viewCacheList = GetActiveViewCacheList();
            if (viewCacheList != null)
            {
                foreach (var viewCache in viewCacheList)
                    viewCache.ItemChanged<T>(System.Data.Linq.ChangeAction.Delete, null, idList.ToList());
            }
        }

        /// <summary>
        /// A null result does nothing. Created features go out as inserts, updated features are
        /// split into updates and removals, and removals go out as deletes, in that order.
        /// </summary>
        public void CFSNotifyViewCacheLicenseChanged(CFSUpdateResult cfsUpdatedResult, bool isNeedRefreshRadio = false)
        {
            if (cfsUpdatedResult == null)
                return;

            if (cfsUpdatedResult.RadioFeatureObjs.CreatedList != null && cfsUpdatedResult.RadioFeatureObjs.CreatedList.Count > 0)
            {
                // Conversions that return null are dropped, and the insert then goes out tagged
                // with the radio's group uuid.
                var licenseList = cfsUpdatedResult.RadioFeatureObjs.CreatedList
                    .Select(lic =>
                    {
                        return ServiceContainer.Instance.RadioLicenseService
                            .ConvertLicenseSummaryToLicense(lic);
                    }).Where(lic => lic != null).ToList();

                var activeViewCacheList = GetActiveViewCacheList();
                if (activeViewCacheList != null)
                    foreach (var viewCache in activeViewCacheList)
                        viewCache.ItemChanged<RadioLicenseBase>(System.Data.Linq.ChangeAction.Insert, licenseList, null, cfsUpdatedResult.RadioSummary.GroupUuid);
            }

            if (cfsUpdatedResult.RadioFeatureObjs.UpdatedList != null && cfsUpdatedResult.RadioFeatureObjs.UpdatedList.Count > 0)
            {
                var updatedLicenseList = new List<RadioFeatureSummary>();
                var removedLicenseList = new List<RadioFeatureSummary>();
                foreach (var lic in cfsUpdatedResult.RadioFeatureObjs.UpdatedList)
                {
                    // A feature counts as removed when its status is INVISIBLE or when IsVisible
                    // is false. For example, a summary with IsVisible false moves to the removed
                    // list whatever its status.
                    if (lic.FeatureStatus == (int)CommonDBConstants.FeatureInstanceStatus.INVISIBLE || !lic.IsVisible)
                        removedLicenseList.Add(lic);
                    else
                        updatedLicenseList.Add(lic);
                }

                // The result object itself is rewritten. UpdatedList keeps only the visible
                // features and RemovedList gains the hidden ones, so the delete step below also
                // sends the hidden features, and the caller sees the split too.
                cfsUpdatedResult.RadioFeatureObjs.UpdatedList = updatedLicenseList;
                // RemovedList can be null here, so it is created before the hidden features are
                // appended.
                if (cfsUpdatedResult.RadioFeatureObjs.RemovedList == null)
                    cfsUpdatedResult.RadioFeatureObjs.RemovedList = new List<RadioFeatureSummary>();

                cfsUpdatedResult.RadioFeatureObjs.RemovedList.AddRange(removedLicenseList);

                // If every updated feature was hidden, no update goes out at all.
                if (cfsUpdatedResult.RadioFeatureObjs.UpdatedList.Count > 0)
                {
                    var updatedLicenseUIList = cfsUpdatedResult.RadioFeatureObjs.UpdatedList
                        .Select(lic =>
                        {
                            return ServiceContainer.Instance.RadioLicenseService
                                .ConvertLicenseSummaryToLicense(lic);
                        }).Where(lic => lic != null).ToList();

                    var activeViewCacheList = GetActiveViewCacheList();
                    if (activeViewCacheList != null)
                        foreach (var viewCache in activeViewCacheList)
                            viewCache.ItemChanged<RadioLicenseBase>(System.Data.Linq.ChangeAction.Update, updatedLicenseUIList, null, cfsUpdatedResult.RadioSummary.GroupUuid);
                }
            }

            if (cfsUpdatedResult.RadioFeatureObjs.RemovedList != null && cfsUpdatedResult.RadioFeatureObjs.RemovedList.Count > 0)
            {
                // Deletes pass both the converted licenses and their ID values, taken through
                // ID.Value, under the radio's group uuid.
                var removedListUI = cfsUpdatedResult.RadioFeatureObjs.RemovedList
                    .Select(lic =>
                    {
                        return ServiceContainer.Instance.RadioLicenseService
                            .ConvertLicenseSummaryToLicense(lic);
                    }).Where(lic => lic != null).ToList();
                var activeViewCacheList = GetActiveViewCacheList();
                if (activeViewCacheList != null)
                    foreach (var viewCache in activeViewCacheList)
                        viewCache.ItemChanged<RadioLicenseBase>(System.Data.Linq.ChangeAction.Delete, removedListUI, removedListUI.Select(lc => lc.ID.Value).ToList(), cfsUpdatedResult.RadioSummary.GroupUuid);
            }

            // The radio row is refreshed only on request, as an update built from the result's
            // radio summary.
            if (isNeedRefreshRadio)
            {
                this.NotifyViewCacheUpdateItems(
                    new List<RadioBase>() { ModelConverter.ToUiModel(cfsUpdatedResult.RadioSummary,true) });
            }
        }

        #endregion Notify ViewCache

        #region Get ViewCache Instance

        /// <summary>
        /// Collects at most two caches: the source collection of the active data context and that
        /// of the cached data context. Each is added only when the context is an ICollectionView
        /// whose source is an IViewCache. When neither is found, it returns an empty list, not
        /// null.
        /// </summary>
        private static IList<IViewCache> GetActiveViewCacheList()
        {
            IList<IViewCache> activeViewCacheList = new List<IViewCache>();

            var activeCollectionView = RuntimeInfo.ActiveDataContext as ICollectionView;
            if (activeCollectionView != null)
            {
                var activeViewCache = activeCollectionView.SourceCollection as IViewCache;
                if (activeViewCache != null)
                    activeViewCacheList.Add(activeViewCache);
            }

            var cachedCollectionView = RuntimeInfo.CachedDataContext as ICollectionView;
            if (cachedCollectionView != null)
            {
                var cachedViewCache = cachedCollectionView.SourceCollection as IViewCache;
                if (cachedViewCache != null)
                    activeViewCacheList.Add(cachedViewCache);
            }

            return activeViewCacheList;
        }

        #endregion
    }
}
