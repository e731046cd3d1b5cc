using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A field whose value is one of a list of choices.
    /// </summary>
    public interface IListField : IField
    {
        string Value { get; set; }
        string DefaultOriginal { get; }
        IList<KeyValuePair<int, ValueChoiceInfo>> ValueChoiceMap { get; set; }
        IList<ConsMethodInfo> ConValidChoiceItemValue { get; }

        string Default { get; set; }
        ValueChoiceInfo[] AllChoices { get; }
        string[] ValidChoices { get; }
    
        bool TryParseStringValueToValue(string strValue, out string tValue);
    }
}
