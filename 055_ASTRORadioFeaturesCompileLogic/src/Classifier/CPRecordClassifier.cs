/*
 * Fills CP identifier fields from the BL record they are built from. For a TRK_SYS_CDA block, the
 * system type is set to 3 for an ASTRO25TrunkingSystem record and to 2 for a
 * CommonTypeIITrunkingSystem record. For a UCL entry, the head and tail item names are set to
 * IshItemName.Null.
 */
using System;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.Classifier
{
    [CPStructureClassifier(ProductFamily.ASTRO25, "")]
    public static class CPRecordClassifier
    {
        [CPStructureClassifier("ASTRO25TrunkingSystem", ProductFamily.ASTRO25, "")]
        [CPStructureClassifier("CommonTypeIITrunkingSystem", ProductFamily.ASTRO25, "")]
        public static void ClassifyCPStructureByIdentifiers_TrkSys(IRecord blRec, ICPFieldContainer cpRec)
        {
            var blockName = CPRecordClassifierUtilities.GetBlockName(cpRec);
            var Setname = blRec.Parent.Name;
            // Other block names leave the CP record untouched, even for the two registered sets.
            if (blockName == "TRK_SYS_CDA")
            {
                if (Setname == "ASTRO25TrunkingSystem")
                {
                    cpRec["TrkSysGeneralSystemType_A9252"].CPValue = 3;
                }
                else if (Setname == "CommonTypeIITrunkingSystem")
                {
                    cpRec["TrkSysGeneralSystemType_A9252"].CPValue = 2;
                }
                else
                {
                    // Any other set name with this block is rejected.
                    throw new Exception("unrecognized trk set name = " + Setname);
                }
            }
        }

        public static void ClassifyCPStructureByIdentifiers_UCL(IRecord blRec, ICPFieldContainer cpLE)
        {
            var blockName = CPRecordClassifierUtilities.GetBlockName(cpLE);
            var Setname = blRec.Parent.Name;
            cpLE["UCL Head Item Name"].CPValue = IshItemName.Null;
            cpLE["UCL Tail Item Name"].CPValue = IshItemName.Null;
        }
    }
}
