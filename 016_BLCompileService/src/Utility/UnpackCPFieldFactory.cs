/*
 * Creates an empty CP field object whose concrete class follows the kind of field layout. Boolean,
 * character or string, signed or unsigned integer, reference, and byte-array or IP-address layouts
 * each get their own CP field type. The new field takes the layout's name as both Name and
 * FullName and keeps the layout itself.
 */
using System;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;
using BL.Compile.Definitions.CPElement;
using System.CodeDom;
using BL.Compile.Core.Ish;

namespace BL.Compile.Service.Utility
{
    class UnpackCPFieldFactory
    {
        public static ICPField CreateCPField(FieldLayout fld)
        {
            ICPField cpFld = null;
            // init the value of the cpField
            if (fld is BoolFieldLayout)
            {
                cpFld = new CPBoolField();
            }
            else if (fld is CharFieldLayout || fld is StringFieldLayout)
            {
                cpFld = new CPStringField();
            }
            else if (fld is IntFieldLayout)
            {
                // Signedness is read from the layout's type code; an integer layout whose type is
                // neither a signed nor an unsigned integral type throws.
                if (TypeCodeInfo.IsSignedIntegralType(fld.Type))
                {
                    cpFld = new CPIntField();
                }
                else if (TypeCodeInfo.IsUnsignedIntegralType(fld.Type))
                {
                    cpFld = new CPUIntField();
                }
                else
                {
                    throw new Exception("invalid int field type!");
                }

            }
            else if (fld is DynamicItemReferenceFieldLayout ||
                    fld is IndexReferenceFieldLayout ||
                    fld is ItemReferenceFieldLayout)
            {
                cpFld = new CPRefField();
            }
            else if (fld is ByteArrayFieldLayout ||
                     fld is IPAddressFieldLayout)
            {
                cpFld = new CPObjectField();
                // IP-address fields share the object field class but are flagged to create a
                // default byte array.
                if (fld is IPAddressFieldLayout)
                {
                    (cpFld as CPObjectField).CreateDefaultByteArray = true;
                }
            }

            cpFld.FullName = fld.Name;
            cpFld.Name = fld.Name;
            cpFld.Layout = fld;
            return cpFld;
        }
    }
}
