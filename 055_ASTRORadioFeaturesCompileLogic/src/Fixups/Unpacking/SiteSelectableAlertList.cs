/*
 * Runs before unpacking an ASTRO25 document to give the first SiteSelectableAlertList record's
 * SiteSelectableAlertTable 15 rows. When the table has fewer, rows are appended one at a time
 * until there are 15. The alias field of each of the 15 rows is then set to a default alert name
 * from the resource repository. A table that already holds 15 or more rows, or a missing list or
 * table, is left as it is.
 */
using System.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.Fixups.Unpacking
{
    [OperationLogic]
    public class SiteSelectableAlertList
    {
        [OperationLogic(OperationLogicType.PreUnPackOperationLogic, true, ProductFamily.ASTRO25, "", 0)]
        [UpdatedTopSet("SiteSelectableAlertList")]
        public static void SiteSelectableAlertListInit(IBLDocument doc, IFixupService sender)
        {
            IRecSet sourcerecset = ((INodePath)doc.Root).GetRecSetOfTopLevel("SiteSelectableAlertList");

            IRecSet SSAtablerecset = null;
            if (sourcerecset != null && sourcerecset.Count() > 0)
            {
                SSAtablerecset = sourcerecset[0].GetChild("SiteSelectableAlertTable") as IRecSet;
                // Because of this check, existing aliases are overwritten only when at least one
                // row had to be added; for example, a table with 12 rows gets 3 new rows, and all
                // 15 aliases are reset.
                if (SSAtablerecset != null && SSAtablerecset.Count() < 15)
                {
                    while (SSAtablerecset.Count() < 15)
                    {
                        SSAtablerecset.AppendRecordsWiChildSet(1);
                    }

                    // Index i holds the resource name for alert i+1.
                    string[] SSANameRsNames = new string[] { RFResourceRepository.RFResources.ID_Alert_1, RFResourceRepository.RFResources.ID_Alert_2, RFResourceRepository.RFResources.ID_Alert_3, RFResourceRepository.RFResources.ID_Alert_4, RFResourceRepository.RFResources.ID_Alert_5,
                                                           RFResourceRepository.RFResources.ID_Alert_6,RFResourceRepository.RFResources.ID_Alert_7,RFResourceRepository.RFResources.ID_Alert_8,RFResourceRepository.RFResources.ID_Alert_9,RFResourceRepository.RFResources.ID_Alert_10,
                                                           RFResourceRepository.RFResources.ID_Alert_11,RFResourceRepository.RFResources.ID_Alert_12,RFResourceRepository.RFResources.ID_Alert_13,RFResourceRepository.RFResources.ID_Alert_14,RFResourceRepository.RFResources.ID_Alert_15 };
                    

                    for (int i = 0; i < 15 && SSAtablerecset != null && i < SSAtablerecset.TotalNum; i = i + 1)
                    {
                        (((INodePath)SSAtablerecset[i]).GetField("SSAFrontDisplayAlertAlias_A41987") as IStrField).Value = SSANameRsNames[i];
                    }

                }
            }

        }
    }
}
