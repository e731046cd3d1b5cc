/*
 * Asks the model-tiering object to process record-set headers that need records filled in. A set
 * listed with share-record-number partners is skipped when any partner already holds records; each
 * partner is found by name through a search of the whole document tree.
 */
using System.Collections.Generic;
using BL.Constructor.ModelTiering;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Constructor.ModelTiering
{
    public class FillMissedRecordsByMVOVisitor : Visitor
    {
        private IModelTiering MTFObject = null;
        private ActionTypes _actionType;
        public FillMissedRecordsByMVOVisitor(IModelTiering MTF, ActionTypes actionType)
        {
            MTFObject = MTF;
            _actionType = actionType;
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            // A set qualifies when it is tiered out, when CompareVersion of its original version
            // against the document's original configuration version is positive, or when it is an
            // empty shareable table.
            if (set.TieredOut || GlobalUtility.CompareVersion(set.OriginalVersion, set.Document.OriginalConfigurationVersion) > 0 || 
                (set.RecSetType == SetType.table && set.TotalNum == 0 && set.IsShareableSet))
            {
                if (!CheckIsNeedFillRecordForShareRecNumberSet(set))
                {
                    return;
                }

                MTFObject.ProcessRecordset(set);
            }
        }

        /// <summary>
        /// Returns true when the set has no partner list or no listed partner holds records, and
        /// false at the first partner with TotalNum above zero; a name that cannot be resolved
        /// counts as empty.
        /// </summary>
        private bool CheckIsNeedFillRecordForShareRecNumberSet(IRecSet set)
        {
            if (set.ShareRecNumSetLst == null)
            {
                return true;
            }

            IRecSet recSet;
            foreach (string recSetName in set.ShareRecNumSetLst)
            {
                recSet = FindRecsetByName(set.Document, recSetName);
                if (recSet != null && recSet.TotalNum > 0)
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Searches from the document root and returns the set only when exactly one match is
        /// found; zero or several matches give null.
        /// </summary>
        private IRecSet FindRecsetByName(IBLDocument doc, string recSetName)
        {
            using (FindSpecifiedRecSetsVisitor findVisitor = new FindSpecifiedRecSetsVisitor(new List<string> { recSetName }))
            {
                doc.Root.Accept(findVisitor);
                if (findVisitor.BLRecsets != null && findVisitor.BLRecsets.Count == 1)
                {
                    return findVisitor.BLRecsets[0];
                }

                return null;
            }
        }
    }
}
