/*
 * Clears the embedded item references after unpacking. Each item-reference field with the Embed
 * relationship whose IshItemName has a nonzero type gets its CPValue replaced by IshItemName(0).
 * Once cleared, the field is skipped by ResolveCPReferenceVisitor, which only links references
 * with a nonzero type.
 */
using System;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using BL.Compile.Interface.DataContract;
using BL.Core.Interface;
using BL.Compile.Core.Interface;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.CPVisitor
{
    /// <summary>
    /// UnpackCPValueVisitor:
    ///     After unpacking, it resets the value of embedded item reference fields.
    /// </summary>
    internal class UnpackCPValueVisitor : CPAVisitor
    {
        IBLDocument BLDoc = null;

        internal UnpackCPValueVisitor(IBLDocument doc)
        {
            BLDoc = doc;
        }

        #region Reference

        public override object VisitField(ICPField field, object context)
        {
            if (field.Layout is ItemReferenceFieldLayout)
            {
                ItemReferenceFieldLayout layout = field.Layout as ItemReferenceFieldLayout;

                if (layout.Relationship == ReferenceRelationship.Embed)
                {
                    // Field is RecordRef("IshRef_Relationship = Embed"), SyncRefCPRecord is the field's Parent.
                    if (((IshItemName)field.CPValue).Type != 0)
                    {
                        // Only the type is tested, so any nonzero reference is reset no matter
                        // what id it held.
                        field.CPValue = new IshItemName(0);
                    }
                }
            }

            return context; 
            
        }

        #endregion Reference
    }
}
