using System.Collections.Generic;

using BL.Constructor.ModelTiering;
using BL.Core.Interface;

namespace BL.Constructor.Service
{
    /// <summary>
    ///     This visitor is to process fix table.
    ///     For fix higher table, the records number should be processed.
    ///     Only initialized records are reserved, and the inherited records should be with TieredOut.
    /// </summary>
    public class HandleFixTableVisitor : Visitor
    {
        /// <summary>
        /// Marks as TieredOut the records that ModelTieringUtility reports for a per-fixed-type
        /// table.
        /// </summary>
        public override void VisitRecSet(IRecSet blRecset)
        {
            if (blRecset.IsPerFixedTypeTable)
            {
                List<IRecord> tieredOutRecords = ModelTieringUtility.GetPerIndexTieredOutRecords(blRecset);
                // A null result means there is nothing to mark.
                if (tieredOutRecords != null)
                {
                    foreach (IRecord eachRecord in tieredOutRecords)
                    {
                        eachRecord.TieredOut = true;
                    }
                }
            }
        }
    }
}
