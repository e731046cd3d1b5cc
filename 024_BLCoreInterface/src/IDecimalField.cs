using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A decimal field.
    /// </summary>
    public interface IDecimalField : INumericField
    {
        decimal Value { get; set; }
        decimal Step { get; set; }
        decimal Min { get; }
        decimal Max { get; }
        decimal MinOriginal { get; }
        decimal MaxOriginal { get; }
        decimal StepOriginal { get; }
        decimal[][] RangeSection { get; }
        IList<KeyValuePair<decimal, string>> CustomValueChoiceMap { get; }
        decimal Default { get; set; }
        bool IsCustomRange { get; set; }
        void SetFieldRange(decimal[][] rangeSections, decimal step);

        IList<KeyValuePair<decimal, ValueChoiceInfo>> CustomValueChoiceMapData { get; set; }
    
        bool TryParseStringValueToValue(string strValue, out decimal tValue);
    }
}
