/*
 * A string field whose default is the empty string; Value casts the stored value back to String.
 */
using System;
using BL.Compile.Interface;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPStringField : CPField<String>, ICPStringField
    {
        public String Value { get { return (String)CPValue; } }


        public override void AssignToDefault()
        {
            CPValue = String.Empty;
        }
    }
}
