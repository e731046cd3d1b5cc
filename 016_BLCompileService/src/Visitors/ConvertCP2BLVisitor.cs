/*
 * Visits each field and, unless it is one of the common set fields, unpacks it from CP form
 * through ConverterExecutor using the shared compile context.
 */
using BL.Compile.Service.Callback;
using BL.Core.Interface;
using BL.Utility;
using System;

namespace BL.Compile.Service.Visitors
{
    /// <summary>
    /// Convert all CP fields to BL field if possible
    /// </summary>
    internal class ConvertCP2BLVisitor : Visitor
    {
        private CompileContext compileContext = null;
        internal ConvertCP2BLVisitor(CompileContext cpContext)
        {
            compileContext = cpContext;
        }
        public override void VisitField(IField field)
        {
            if (SetCommonFieldConst.IsCommonField(field.Name))
            {
                return;
            }

            // The converter call stack is cleared so that each field's conversion starts from an
            // empty stack.
            compileContext.ConverterCallStack.Clear();
            ConverterExecutor.Instance.Unpack(field, compileContext);
        }
    }
}
