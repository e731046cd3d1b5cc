using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A boolean field.
    /// </summary>
    public interface IBoolField : IField
    {
        bool Value { get; set; }

        bool Default { get; set; }
    
        bool TryParseStringValueToValue(string strValue, out bool tValue);
    }
}
