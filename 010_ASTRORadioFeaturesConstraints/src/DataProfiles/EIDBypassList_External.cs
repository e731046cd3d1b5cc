/*
 * Makes the EID bypass list address type and IP address fields applicable only when the first
 * SecureWide record sets secure operation to hardware. No other state is read and no error is ever
 * sent.
 */
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
	[ConstraintSettingClass("EIDBypassList", ConstraintLevel.External)]
	public static class EIDBypassList_External
	{
		#region constraints
		[HostNode("Applicable", "DataProfEIDByPassListAddrType_A36418")]
		[HostNode("Applicable", "DataProfEIDByPassListIPAddr_A36417")]
		[ReferSet("SecureWide")]
		public static bool conSecureClearStrappingSecure(INode self)
		{
			IRecord secureWideRec = ((INodePath)self).GetRecSetOfTopLevel("SecureWide")[0];
			IListField listField = ((INodePath)secureWideRec).GetField("SecWideGeneralSecureOperation_A9067") as IListField;
			return listField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
		}
		#endregion constraints
	}
}
