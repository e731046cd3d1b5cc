using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// An integer field.
    /// </summary>
    public interface IIntegerField : INumericField
    {
        int Step { get; set; }
        int Default { get; set; }
        bool IsCustomRange { get; set; }
        void SetFieldRange(int[][] rangeSections, int step);
        int Value { get; set; }

        IList<KeyValuePair<int, ValueChoiceInfo>> CustomValueChoiceMapData { get; set; }
        int Min { get; }
        int Max { get; }
        int MinOriginal { get; }
        int MaxOriginal { get; }
        int StepOriginal { get; }
        int[][] RangeSection { get; }
        IList<KeyValuePair<int, string>> CustomValueChoiceMap { get; }
    
        bool TryParseStringValueToValue(string strValue, out int tValue);
    }
}
