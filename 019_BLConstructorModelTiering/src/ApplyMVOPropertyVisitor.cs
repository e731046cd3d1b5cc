/*
 * Forwards each field and each record-set header the visitor reaches to the IModelTiering object
 * given at construction, so that object does the per-node work while the visitor only walks the
 * tree.
 */
using BL.Constructor.ModelTiering;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class ApplyMVOPropertyVisitor : Visitor
    {
        private IModelTiering MTFObject = null;
        
        public ApplyMVOPropertyVisitor(IModelTiering MTF)
        {
            MTFObject = MTF;
        }
        
        public override void VisitField(IField field)
        {
            MTFObject.ProcessField(field);
        }
        
        public override void VisitRecSetHeader(IRecSet set)
        {
            MTFObject.ProcessRecordset(set);
        }
    }
}
