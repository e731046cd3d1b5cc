using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A field that holds binary data.
    /// </summary>
    public interface IBinaryField : IField
    {
        byte[] BinValue { get; set; }
    }
}
