/*
 * Gives every CP field whose CPValue is null its default value; fields that already hold a value
 * are left untouched.
 */
using BL.Compile.Interface.CPVisitor;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Exceptions;
using System.Diagnostics;
using BL.Compile.Core.Encodings;
using BL.Compile.Interface.DataContract;
using BL.Compile.Core.ISHBasic;

namespace BL.Compile.Core.CPVisitor
{
    internal class UpgradeCPLayoutVisitor : CPAVisitor
    {
        public override object VisitField(ICPField field, object context)
        {
            if (field.CPValue == null)
            {
                // AssignToDefault is called only for null values, so running this visitor more
                // than once changes nothing further.
                field.AssignToDefault();
                Loger.Debug("Assign CP field " + field.FullName + " to default <" + field.CPValue  + ">");
            }
            return context;
        }
    }
}
