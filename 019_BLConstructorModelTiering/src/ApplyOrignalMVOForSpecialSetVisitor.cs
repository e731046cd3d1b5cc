/*
 * Hands every record set the visitor reaches to the model-tiering object's ProcessSpecailRecordset
 * with no filtering, so which sets count as special is left to that object.
 */
using BL.Constructor.ModelTiering;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class ApplyOrignalMVOForSpecialSetVisitor : Visitor
    {
        private IModelTiering MTFObject = null;
        
        public ApplyOrignalMVOForSpecialSetVisitor(IModelTiering MTF)
        {
            MTFObject = MTF;
        }
        
        public override void VisitRecSet(IRecSet set)
        {
            MTFObject.ProcessSpecailRecordset(set);
        }
    }
}
