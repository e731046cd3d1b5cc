/*
 * Pads the alias table under the first VirtualPartnerAlertAliasList record to 16 records, then
 * fills each record's alias string field with one of sixteen resource strings, in order. This
 * happens only when the top-level set has a record, the child table exists, and the table holds
 * fewer than 16 records. A table that already has 16 or more records is left untouched.
 */
using System;
using System.Linq;

using BL.Core.Interface;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using RFResourceRepository;

namespace ASTRO.RadioFeatures.CompileLogic.Fixups.Unpacking
{
	[OperationLogicAttribute]
	public class VirtualPartnerAlertAliasList
	{
		[OperationLogicAttribute(OperationLogicType.OperationOperationDone, true, (ProductFamily)4097, "20.00.00", 0)]
		[UpdatedTopSet("VirtualPartnerAlertAliasList")]
		public static void VirtualPartnerAlertAliasListInit(IBLDocument doc, IFixupService sender)
		{
			IRecSet recSetOfTopLevel = doc.Root.GetRecSetOfTopLevel("VirtualPartnerAlertAliasList");
			IRecSet recSetVirtualPartnerAlertAliasTable = null;
			
			// Checking Count() > 0 guards the [0] index below, so an empty or missing set ends the
			// fixup without changes.
			if(recSetOfTopLevel != null && recSetOfTopLevel.Count() > 0)
			{
				 recSetVirtualPartnerAlertAliasTable = recSetOfTopLevel[0].GetChild("VirtualPartnerAlertAliasTable") as IRecSet;
				if(recSetVirtualPartnerAlertAliasTable != null && recSetVirtualPartnerAlertAliasTable.Count() < 16)
				{

					// Appends one record per pass, so a table holding 10 records gets 6 appends to
					// reach 16.
					while (recSetVirtualPartnerAlertAliasTable.Count() < 16)
					{
						recSetVirtualPartnerAlertAliasTable.AppendRecordsWiChildSet(1);
					}
					var aliasID = new String[]{ 
								RFResources.ID_Alert_0,
								RFResources.ID_Alert_1,
								RFResources.ID_Alert_2,
								RFResources.ID_Alert_3,
								RFResources.ID_Alert_4,
								RFResources.ID_Alert_5,
								RFResources.ID_Alert_6,
								RFResources.ID_Alert_7,
								RFResources.ID_Alert_8,
								RFResources.ID_Alert_9,
								RFResources.ID_Alert_10,
								RFResources.ID_Alert_11,
								RFResources.ID_Alert_12,
								RFResources.ID_Alert_13,
								RFResources.ID_Alert_14,
								RFResources.ID_Alert_15,
					};
					// Every written index gets its matching resource string, including records
					// that existed before padding, so the 10 original records in the example above
					// are overwritten too.
					for(int i=0; i < 16 && recSetVirtualPartnerAlertAliasTable != null && i < recSetVirtualPartnerAlertAliasTable.TotalNum; i++)
					{
						(recSetVirtualPartnerAlertAliasTable[i].GetField("VirtualPartnerAlertAlias_A43683") as IStrField).Value = aliasID[i];
					}
				}
			}
		}

	}
}
