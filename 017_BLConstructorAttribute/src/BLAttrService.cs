/*
 * Answers attribute and record-set questions for one pac. Attribute sets are deserialized on first
 * request and kept in a static cache per pac and set name, which every instance shares under one
 * lock. The mandatory, dependency, mutex, pool-share and set-type lookups instead read
 * FieldSetting and RecsetSetting for the pac. They reshape those lists into lists or dictionaries
 * keyed by record-set name. Each reshaping call builds a new result, and a missing source list
 * gives an empty result rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Attribute
{
    /// <summary>
    /// Feature interface for ASK tools. Provide ability to access attribute set info.
    /// </summary>
    public class BLAttrService
    {
        /// <summary>
        /// Outer key is the pac and inner key is the set name. Entries are only added, so a set
        /// that loaded once is never deserialized again for that pac.
        /// </summary>
        private static Dictionary<PACType, Dictionary<string, FieldAttribute>> Cache =
            new Dictionary<PACType, Dictionary<string, FieldAttribute>>();

        private static object lockObj = new object();

        private PACType _curPac;
        private BLAttrService(PACType pacType)
        {
            _curPac = pacType;
        }

        /// <summary>
        /// Builds a predicate for FirstOrDefault. The caller computes the tag's hash code once, and
        /// it is handed to EqualsUITag with each field.
        /// </summary>
        static Func<string, int, Func<CPField, bool>> UITagComparer = (uiTag, hashCode) => (cpField) => cpField.EqualsUITag(uiTag, hashCode);

        /// <summary>
        /// Returns a new instance on each call. This is cheap because all cached data lives in
        /// static fields.
        /// </summary>
        public static BLAttrService Instance(PACType pacType)
        {
            return new BLAttrService(pacType);
        }

        /// <summary>
        /// Get whole set of ATTR according to pac
        /// </summary>
        /// <returns></returns>
        public FieldAttribute GetAttributeSet(string setName)
        {
            if (string.IsNullOrEmpty(setName))
            {
                throw new Exception("set name is null");
            }
            // This object only serves to call DeserializeFrom. On a cache hit it is discarded.
            FieldAttribute attrSet = new FieldAttribute(_curPac);

            lock (lockObj)
            {
                if (!Cache.ContainsKey(_curPac))
                {
                    Cache.Add(_curPac, new Dictionary<string, FieldAttribute>());
                }
                // A hit returns the cached object itself, so all callers for the same pac and set
                // name share one instance.
                if (Cache[_curPac].ContainsKey(setName))
                {
                    attrSet = Cache[_curPac][setName];
                    return attrSet;
                }
                else
                {
                    // Whatever DeserializeFrom returns is cached, null included, so later calls
                    // get the same result without deserializing again.
                    FieldAttribute attrSetNew = attrSet.DeserializeFrom(setName);
                    attrSet = attrSetNew;
                    Cache[_curPac].Add(setName, attrSetNew);
                }

                return attrSet;
            }
        }

        /// <summary>
        /// Get single field info of ATTR
        /// </summary>
        /// <param name="fieldUITag"></param>
        /// <returns></returns>
        public CPField GetFieldAttribute(string setName, string fieldUITag)
        {
            FieldAttribute attrSet = GetAttributeSet(setName);

            if (attrSet == null || attrSet.Fields == null)
            {
                return null;
            }

            // A null fieldUITag throws here, because GetHashCode is called on it.
            var hashCode = fieldUITag.GetHashCode();
            var result = attrSet.Fields.FirstOrDefault(UITagComparer(fieldUITag, hashCode));

            return result;
        }
        
        /// <summary>
        /// Get mandatory fields.
        /// Tips: damn duplicated codes with weak type of FieldSettingsHanlder. FieldSettingsHandler will be dropped once new architecture applied.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, List<string>> GetMandatoryFields()
        {
            var results = new Dictionary<string, List<string>>();
            var mandatoryFields = FieldSetting.GetFieldSettings(_curPac)
                .MandatoryFields;

            if (mandatoryFields == null)
            {
                return results;
            }

            // Groups field names by record set in source order and keeps duplicates:
            // (A,f1),(B,f2),(A,f3) gives A→[f1,f3] and B→[f2].
            foreach (var xitem in mandatoryFields)
            {
                if (results.ContainsKey(xitem.RecsetName))
                {
                    results[xitem.RecsetName].Add(xitem.FieldName);
                }
                else
                {
                    var fieldList = new List<string>();
                    fieldList.Add(xitem.FieldName);
                    results.Add(xitem.RecsetName, fieldList);
                }
            }

            return results;
        }

        /// <summary>
        /// Get whole MandatorySets.
        /// </summary>
        /// <returns></returns>
        public List<string> GetMandatoryRecsets()
        {
            var mandatorySets = RecsetSetting.GetRecsetSettings(_curPac)
                                                                     .MandatorySets;

            var results = new List<string>();

            if (mandatorySets == null)
            {
                return results;
            }

            // Names are copied in order, and duplicates are not removed.
            foreach (var xitem in mandatorySets)
            {
                results.Add(xitem.RecsetName);
            }

            return results;
        }

        /// <summary>
        /// Get all depend sets.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, List<string>> GetDependSetMap()
        {
            var dependSets = RecsetSetting.GetRecsetSettings(_curPac)
                                                                  .DependSets;
            var results = new Dictionary<string, List<string>>();

            if (dependSets == null)
            {
                return results;
            }


            foreach (var xitem in dependSets)
            {
                // Entries for the same record set are merged. The first entry's list is copied
                // with ToList, so later AddRange calls extend the copy and leave the settings' own
                // list unchanged. A null list on the first entry is stored as null.
                if (results.ContainsKey(xitem.RecsetName))
                {
                    results[xitem.RecsetName].AddRange(xitem.DependSetsList);
                }
                else
                {
                    results.Add(xitem.RecsetName, xitem.DependSetsList?.ToList());
                }
            }


            return results;
        }

        /// <summary>
        /// Get all mutex sets.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, List<string>> GetMutexSetMap()
        {
            var mutexSets = RecsetSetting.GetRecsetSettings(_curPac)
                                                                  .MutexSets;
            var results = new Dictionary<string, List<string>>();

            if (mutexSets == null)
            {
                return results;
            }

            foreach (var xitem in mutexSets)
            {
                // Uses the same merging as GetDependSetMap, but with each entry's MutexSetsList.
                if (results.ContainsKey(xitem.RecsetName))
                {
                    results[xitem.RecsetName].AddRange(xitem.MutexSetsList);
                }
                else
                {
                    results.Add(xitem.RecsetName, xitem.MutexSetsList?.ToList());
                }
            }

            return results;
        }

        /// <summary>
        /// Judge if weak type default is shared pool number or not
        /// </summary>
        /// <param name="setName"></param>
        /// <returns></returns>
        public bool GetRecsetIsSharePoolNumber(string setName)
        {
            var weakTypeSets = RecsetSetting.GetRecsetSettings(_curPac).WeakTypePoolShareSets;

            if (weakTypeSets == null || weakTypeSets.Count == 0)
            {
                return false;
            }

            // A linear scan with case-sensitive equality. It returns true as soon as any
            // pool-share entry names the set.
            foreach (var xItem in weakTypeSets)
            {
                if (xItem.RecsetName == setName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get all ShareRecNumSets.
        /// </summary>
        /// <returns></returns>
        public List<ShareRecNumSetDesc> GetShareRecNumSets()
        {
            // The settings' list is returned as it is, without a copy.
            return RecsetSetting.GetRecsetSettings(_curPac).ShareRecNumSets;
        }

        /// <summary>
        /// get set & type field map
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetSetTypeFieldMap()
        {
            var setTypeFields = FieldSetting.GetFieldSettings(_curPac).SetTypeFields;
            var newTypeFieldMap = new Dictionary<string, string>();

            if (setTypeFields != null)
            {
                // Dictionary.Add throws ArgumentException if two entries share a record-set name.
                setTypeFields.ForEach(x => newTypeFieldMap.Add(x.RecsetName, x.TypeFieldName));
            }
            return newTypeFieldMap;
        }
    }
}
