/*
 * Wires references between the BL records produced from one CP record. For a TRK_SYS_CDA block,
 * the trunking system record's fixed network equipment reference is set to the FNE record, and the
 * step is skipped if either record is missing. For a unified call list layout, the UCL item's
 * contact alias reference is set to the Contact record, and the method throws if a record or the
 * field is missing.
 */
using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using ASTRO.RadioFeatures.CompileLogic.Consts;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.Classifier
{
    [BLRelationshipClassifier(ProductFamily.ASTRO25, "")]
    public static class BLRecordSetupFromCPRecord
    {
        [BLRelationshipClassifier("TRK_SYS_CDA", true, ProductFamily.ASTRO25, "")]
        public static void BLRelationshipSetupForCPRecord_TrkSys(ICPRecord cpRecord, List<IRecord> blRecords)
        {
            var blRecordTrkSys = BLRecordClassifierUtilities.GetMatchedBLRecordForPolySet(blRecords, PolySetArray.TrunkingSystem);
            var blReferenceRecordFnetmap = BLRecordClassifierUtilities.GetMatchedBLRecordForPolySet(blRecords, PolySetArray.TrunkingFNE);
            if ((blRecordTrkSys != null) && (blReferenceRecordFnetmap != null))
            {
                // The cast gives null when the field is not a reference field, and the link is
                // then skipped.
                IRefField refField = blRecordTrkSys["TrkSysFixedNetworkEquipment_42165"] as IRefField;
                if (refField != null) { CompileUtility.SetupCompileReference(refField, blReferenceRecordFnetmap); }
            }
        }

        public static void BLRelationshipSetupForCPRecord_VAList(ICPRecord cpRecord, List<IRecord> blRecords)
        {
        }

        [BLRelationshipClassifier("UCL_CONTACT_MASTER_LIST Layout", true, ProductFamily.ASTRO25, "")]
        public static void BLRelationshipSetupForCPRecord_UCLList(ICPRecord cpRecord, List<IRecord> blRecords)
        {
            // Find returns the first record whose set name matches exactly.
            var blRecordContact = blRecords.Find(s => s.Parent.Name == "Contact");
            var blRecordUCL = blRecords.Find(s => s.Parent.Name == "UnifiedCallListItem");
            // Unlike the trunking case, a missing record here throws rather than being skipped.
            if (blRecordContact == null || blRecordUCL == null) throw new Exception("invalid resolver result for VA");
            IRefField refField = blRecordUCL.GetChild("UclContactAlias_A00001") as IRefField;
            if (refField == null) throw new Exception("UCL ref field do not exist??? ");
            CompileUtility.SetupCompileReference(refField, blRecordContact);
        }
    }
}
