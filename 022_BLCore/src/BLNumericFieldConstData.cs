/*
 * Holds a numeric field's range data as data-contract members: range sections as [low, high]
 * pairs, a step, exclusions and a custom value-choice map. `minVal` and `maxVal` read the first
 * section's low bound and the last section's high bound.
 */
using System;
using System.Collections.Generic;

using BL.Core;
using BL.Core.Interface;
using BL.Utility;

using Pritatro.Common.CustomException;

namespace BL.Core
{
    /// <summary>
    /// To hold the constant data which is not serializable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class BLNumericFieldConstData<T>
    {
        [System.Runtime.Serialization.DataMember]
        public T[][] rangeSections;
        [System.Runtime.Serialization.DataMember]
        public T step;
        public T minVal
        {
            get
            {
                // `rangeSections` must be non-empty, and its first and last sections need at least
                // one and two entries respectively, or an `IndexOutOfRangeException` follows. For
                // example, sections {{0,10},{20,30}} give `minVal` 0 and `maxVal` 30.
                return rangeSections[0][0];
            }
        }
        public T maxVal
        {
            get
            {
                int maxIndex = rangeSections.Length;
                return rangeSections[maxIndex - 1][1];
            }
        }
        /// <summary>
        /// Null by default; it stays null unless exclusions are assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public T[][] tempExcludes = null;
        [System.Runtime.Serialization.DataMember]
        public bool isCustomRange = false;
        [System.Runtime.Serialization.DataMember]
        public IList<KeyValuePair<T, ValueChoiceInfo>> _customValueChoiceMapData;
    }
}
