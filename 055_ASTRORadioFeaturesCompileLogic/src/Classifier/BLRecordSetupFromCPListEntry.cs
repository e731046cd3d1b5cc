/*
 * Sets up a compile reference for the BL records built from one TRK_PER_AG_TG_FS_LIST entry. The
 * record from a trunking talkgroup set gets its TrkPerTalkgroup_42163 reference pointed at the
 * record from a trunking FNE talkgroup set. Nothing happens when either record or the reference
 * field is absent.
 */
using BL.Compile.Interface;
using BL.Core.Interface;
using ASTRO.RadioFeatures.CompileLogic.Consts;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.CompileLogic.Classifier
{
    [BLRelationshipClassifier(ProductFamily.ASTRO25, "")]
    public static class BLRecordSetupFromCPListEntry
    {
        [BLRelationshipClassifier("TRK_PER_AG_TG_FS_LIST", false, ProductFamily.ASTRO25, "")]
        public static void BLRelationshipSetupForCPListEntry_TrkPerTG(ICPListEntry cpListEntry, List<IRecord> blRecords)
        {
            var blRecord = BLRecordClassifierUtilities.GetMatchedBLRecordForPolySet(blRecords, PolySetArray.TrunkingTalkgroup);
            var blReferenceRecordFleetMap = BLRecordClassifierUtilities.GetMatchedBLRecordForPolySet(blRecords, PolySetArray.TrunkingFNETalkgroup);
            // Both records must be in the same list passed in for this entry; otherwise the link
            // is skipped without error.
            if (blRecord != null && blReferenceRecordFleetMap != null)
            {
                var refField = blRecord["TrkPerTalkgroup_42163"] as BL.Core.Interface.IRefField;
                if (refField != null) CompileUtility.SetupCompileReference(refField, blReferenceRecordFleetMap);
            }
        }
    }
}
