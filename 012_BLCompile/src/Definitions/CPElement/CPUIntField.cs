/*
 * An unsigned 64-bit field; IntValue narrows it to Int32, so in an unchecked context larger values
 * wrap.
 */
using System;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPUIntField : CPField<UInt64>, ICPUIntField
    {
        public Int32 IntValue { get { return (Int32)(UInt64)CPValue; } }
    }
}
