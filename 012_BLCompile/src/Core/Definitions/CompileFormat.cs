/*
 * Names the compile formats as fixed, serializable integer values 0–3.
 */
using System;
using System.Xml.Serialization;

namespace BL.Compile.Core.Definitions
{
    [Serializable]
    public enum CompileFormat
    {
        PBA = 0,
        XML = 1,
        IspFormat = 2,
        Unknown = 3,
    }
}
