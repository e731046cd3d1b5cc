/*
 * Picks a BL record from a list by the name of the set that owns it. Each method returns the first
 * match in list order, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.CompileLogic.Classifier
{
    internal class BLRecordClassifierUtilities
    {
       /// <summary>
       /// Accepts any of several set names; the order of the records, not the order of the names,
       /// decides which record wins.
       /// </summary>
       internal static IRecord GetMatchedBLRecordForPolySet(List<IRecord> blRecords, string[] setNameList)
        {
            foreach (var BLRec in blRecords)
            {
                if (setNameList.Contains(BLRec.Parent.Name))
                {
                    return BLRec;
                }
            }
            return null;
        }

        internal static IRecord GetMatchedBLRecordBySetName(List<IRecord> blRecords, string setName)
        {
            foreach (var BLRec in blRecords)
            {
                if (setName == BLRec.Parent.Name)
                {
                    return BLRec;
                }
            }
            return null;
        }
    }
}
