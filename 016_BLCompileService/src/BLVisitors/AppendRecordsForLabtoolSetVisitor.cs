using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Before packing, gives each embedded set with fewer records than its minimum the default
    /// records it lacks, so the codeplug holds the minimum a lab tool reads.
    /// </summary>
    internal class AppendRecordsForLabtoolSetVisitor : Visitor
    {
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.RecSetType == SetType.SpecificEmbedded)
            {
                for (int i = set.TotalNum; i < set.MinNum; i++)
                {
                    set.AppendRecordWiChildSet();
                }
            }
        }
    }
}
