/*
 * An object-valued field whose default can be a zero-filled byte array sized by its layout,
 * instead of the base default; MakeCopy carries that choice over to the copy.
 */
using System.Xml.Serialization;
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface.CPValue;
using BL.Compile.Interface;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPObjectField : CPField<Object>, ICPObjectField
    {
        private bool createDefaultByteArray;
        public bool CreateDefaultByteArray { get => createDefaultByteArray; set => createDefaultByteArray = value; }

        public override void AssignToDefault()
        {
            if (CreateDefaultByteArray)
            {
                // A new byte array is zero-filled, so a layout size of 8 gives eight zero bytes.
                this.CPValue = new byte[this.Layout.Size];
            }
            else
            {
                base.AssignToDefault();
            }
        }

        public override ICPField MakeCopy()
        {
            CPObjectField f = base.MakeCopy() as CPObjectField;
            f.CreateDefaultByteArray = CreateDefaultByteArray;
            return f;
        }
    }
}
