/*
 * Visits record set headers and, for each empty set whose family bits share a flag with the
 * document's product line, appends one record with child sets through the special append path.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations
{
    class DeepAddOneRecord : Visitor
    {
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.TotalNum > 0 || ((int)set.Document.ProductLine & (int)set.ResideProductFamily) == 0)
            {
                return;
            }

            (set as IRecSetOperation).AppendRecordWiChildSetForSpecial();
        }
    }
}
