/*
 * Offers a generic lookup that indexes a feature section by field name and casts the result to a
 * typed AcpField, plus a marker attribute with no members.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using ConfusabilityBridge;



 namespace ConstraintHelper
{
    public static class ConstraintHelper
    {
       

        /// <summary>
        /// The direct cast throws InvalidCastException when the named field is not an
        /// AcpField&lt;T&gt; of the requested T.
        /// </summary>
        public static AcpField<T> GetField<T>(IAcpFeatureSection target, string fieldName) where T : IComparable
        {
            return (AcpField<T>)target[fieldName];
        }

        public static T GetFieldValueByLocation<T>(IAcpFeatureSection self, IAcpFeatureSection target, string fieldName) where T : IComparable
        {
            T zeroVal = default(T);
            T retVal = zeroVal;
            AcpField<T> field = GetField<T>(target, fieldName);
            return retVal;
        }
    }

    public class TriggerValidOnLoading : System.Attribute
    {
        public TriggerValidOnLoading()
        {
        }
    }
}
