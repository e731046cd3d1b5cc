/*
 * Converts a BL tree into the CP structure document by packing each visited field through
 * ConverterExecutor, using the compile context captured at construction.
 */
using BL.Core.Interface;
using BL.Compile.Service.Callback;
using BL.Compile.Interface;

namespace BL.Compile.Service.Visitors
{
    //CPDocument is structure document
    internal class ConvertBL2CPVisitor : Visitor
    {
        CompileContext compileContext = null;

        internal ConvertBL2CPVisitor(CompileContext cpContext)
        {
            this.compileContext = cpContext;
        }
        
        public override void VisitField(IField field)
        {
            ConverterExecutor.Instance.Pack(field, this.compileContext);
        }
    }
}
