/*
 * Supplies value-choice lists for a value type T, read from the pac's constant manager and the
 * common constant manager. GetValueChoiceMap and GetPrependItems both go through GetMapChoice. In
 * feature-test mode it takes an uncached reload path; otherwise it uses a static per-pac cache
 * built once under a lock. FilterOutNotSupportedChoices drops choices newer than the instance's
 * release limit before anything is returned or cached. ManuallyClone then turns the shared
 * ChoiceDesc entries into fresh ValueChoiceInfo copies for the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Attribute
{
    public class ChoiceMapHelper<T> where T : struct, IConvertible
    {
        /// <summary>
        /// Each instance keeps the limit it was created with. Lists already cached for a pac keep
        /// the filtering from their first load.
        /// </summary>
        private string _supportedMaxReleaseVer = string.Empty;
        private static object lockObj = new object();
        /// <summary>
        /// Outer key is the pac and inner key is the list name. Static fields are per closed
        /// generic type, so each T has its own cache.
        /// </summary>
        private static Dictionary<PACType, Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>> _choiceCache = new Dictionary<PACType, Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>>();

        /// <summary>
        /// Each call creates a new helper. Its limit filters choices only if it is the helper that
        /// first fills a pac's cache.
        /// </summary>
        public static ChoiceMapHelper<T> GetInstance(string supportedMaxReleaseVer)
        {
            return new ChoiceMapHelper<T>() { _supportedMaxReleaseVer = supportedMaxReleaseVer };
        }

        /// <summary>
        /// according to the mapChoiceName, get a fill List of ValueChoiceInfo
        /// </summary>
        /// <param name="choicesMapName"></param>
        /// <returns></returns>
        public List<KeyValuePair<T, ValueChoiceInfo>> GetValueChoiceMap(PACType curPac, string choicesMapName)
        {
            //value(Int) -> displayText(string)(ValueChoiceInfo)
            var clonMap = ManuallyClone(GetMapChoice(curPac, choicesMapName));

            // The returned list is a copy, so callers may change Name or Visibility without
            // touching the cached choices.
            return clonMap;
        }

        /// <summary>
        /// according to the prependMapName, get a fill List of ValueChoiceInfo
        /// </summary>
        /// <param name="prependMapName"></param>
        /// <returns></returns>
        public List<KeyValuePair<T, ValueChoiceInfo>> GetPrependItems(PACType curPac, string prependMapName)
        {
            //value(Int) -> displayText(string)(ValueChoiceInfo)
            var clonMap = ManuallyClone(GetMapChoice(curPac, prependMapName));

            // Does the same lookup as GetValueChoiceMap, so both methods share one cache and one
            // set of list names.
            return clonMap;
        }

        /// <summary>
        /// 手动深复制一个Map<E,ValueChoiceInfo> 
        /// </summary>
        /// <param name="myObj"></param>
        /// <returns></returns>
        public List<KeyValuePair<T, ValueChoiceInfo>> ManuallyClone(List<KeyValuePair<T, ChoiceDesc>> myObj)
        {
            List<KeyValuePair<T, ValueChoiceInfo>> myConst = new List<KeyValuePair<T, ValueChoiceInfo>>();
            foreach (var item in myObj)
            {
                // Only Name and Visibility are carried into each new ValueChoiceInfo. Keys are
                // value types and are copied as they are, and the order is kept.
                ValueChoiceInfo newValue = new ValueChoiceInfo() { Name = item.Value.ValueChoiceInfo.Name, Visibility = item.Value.ValueChoiceInfo.Visibility };
                KeyValuePair<T, ValueChoiceInfo> newKeyValue = new KeyValuePair<T, ValueChoiceInfo>(item.Key, newValue);
                myConst.Add(newKeyValue);
            }
            return myConst;
        }

        #region get Map!

        /// <summary>
        /// Getting the choice map of the given name
        /// </summary>
        /// <returns>Map<int,String></returns>
        private List<KeyValuePair<T, ChoiceDesc>> GetMapChoice(PACType curPac, string prependMapName)
        {
            // In feature-test mode nothing is cached: both constant dictionaries are loaded and
            // filtered again on every call.
            if (GlobalUtility.FeatureTestMode == TestModeEnum.FeatureTest)
            {
                return GetFakeMapChoice(curPac, prependMapName);
            }
            else
            {
                return GetRealMapChoice(curPac, prependMapName);
            }
        }

        private List<KeyValuePair<T, ChoiceDesc>> GetFakeMapChoice(PACType curPac, string mapChoiceName)
        {
            var ret = new List<KeyValuePair<T, ChoiceDesc>>();
            if (String.IsNullOrEmpty(mapChoiceName))
            {
                return ret;
            }

            var allLovPack = FilterOutNotSupportedChoices(curPac, RFHandlerFactory.Instance().GetConstManager(curPac).LoadLovDic<T>());
            var spareConstants = FilterOutNotSupportedChoices(curPac, RFHandlerFactory.Instance().GetCommonConstManager().LoadLovDic<T>());

            // The pac's own lists are checked before the common ones, and the two are not merged.
            if (allLovPack.ContainsKey(mapChoiceName))
            {
                return allLovPack[mapChoiceName];
            }
            else if (spareConstants.ContainsKey(mapChoiceName))
            {
                return spareConstants[mapChoiceName];
            }
            else
            {
                // An unknown name is logged and yields an empty list, not null.
                LogManager.GetLogger("Radio_Feature_Metadata_Logger").Error(
                    string.Format(CultureInfo.InvariantCulture, "LOV definition error, Lov name:{0}", mapChoiceName));

                return ret;
            }
        }

        private List<KeyValuePair<T, ChoiceDesc>> GetRealMapChoice(PACType curPac, string mapChoiceName)
        {
            var ret = new List<KeyValuePair<T, ChoiceDesc>>();
            if (String.IsNullOrEmpty(mapChoiceName))
            {
                return ret;
            }

            Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> tmpbsetDic = null;
            // The outer check is also made under the lock, so no read overlaps an Add. The inner
            // check stops a second thread from loading it again.
            bool isCached;
            lock (lockObj)
            {
                isCached = _choiceCache.ContainsKey(curPac);
            }
            if (!isCached)
            {
                lock (lockObj)
                {
                    if (!_choiceCache.ContainsKey(curPac))
                    {
                        var allLovPack = FilterOutNotSupportedChoices(curPac, RFHandlerFactory.Instance().GetConstManager(curPac).LoadLovDic<T>());
                        var spareConstants = FilterOutNotSupportedChoices(curPac, RFHandlerFactory.Instance().GetCommonConstManager().LoadLovDic<T>());

                        // Common lists are added only under names the pac does not define, so a
                        // pac list overrides a common list of the same name. Pac X and common X
                        // leave the pac's X cached.
                        foreach (var result in spareConstants)
                        {
                            if (!allLovPack.ContainsKey(result.Key))
                            {
                                allLovPack.Add(result.Key, result.Value);
                            }
                        }

                        // The whole dictionary for the pac is built before Add, so other threads
                        // never see a partly filled entry.
                        _choiceCache.Add(curPac, allLovPack);
                        tmpbsetDic = _choiceCache[curPac];
                    }
                    else
                    {
                        tmpbsetDic = _choiceCache[curPac];
                    }
                }
            }
            else
            {
                lock (lockObj)
                {
                    tmpbsetDic = _choiceCache[curPac];
                }
            }

            // Nothing in this class changes a pac's dictionary after it is cached, which lets this
            // lookup run outside the lock.
            if (tmpbsetDic.ContainsKey(mapChoiceName))
            {
                // Returns the cached list itself; public callers receive it only through
                // ManuallyClone.
                return tmpbsetDic[mapChoiceName];
            }

            else
            {
                LogManager.GetLogger("Radio_Feature_Metadata_Logger").Error(
                    string.Format(CultureInfo.InvariantCulture, "LOV definition error, Lov name:{0}", mapChoiceName));

                return ret;
            }
        }

        private Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> FilterOutNotSupportedChoices(PACType curPac, Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> rawData)
        {
            var ret = new Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>();
            // Every list name is kept even when all its choices are filtered out. A name found
            // here therefore returns an empty list rather than being logged as missing.
            foreach (var choice in rawData)
            {
                ret.Add(choice.Key, new List<KeyValuePair<T, ChoiceDesc>>());
                foreach (KeyValuePair<T, ChoiceDesc> item in choice.Value)
                {
                    // Versions are compared as culture-aware text ignoring case, not as numbers. A
                    // choice is dropped when its version sorts after the limit: with limit R05,
                    // R04 and R05 stay and R06 goes. With the default empty limit, every non-empty
                    // version is dropped, while a null version sorts first and is kept.
                    if (string.Compare(item.Value.OriginalReleaseVer, _supportedMaxReleaseVer, StringComparison.CurrentCultureIgnoreCase) > 0)
                    {
                        //is not supported, do not load it
                        continue;
                    }

                    ret[choice.Key].Add(new KeyValuePair<T, ChoiceDesc>(item.Key, item.Value));
                }
            }
            return ret;
        }
        #endregion
    }
}
