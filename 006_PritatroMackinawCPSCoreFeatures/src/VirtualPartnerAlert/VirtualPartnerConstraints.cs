/*
 * Holds the validity rule that limits which action consolidation records an alert-list action may
 * reference.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
	static public class VirtualPartnerConstraints
	{
		#region function conVPAlertActionValidityACActionType
		//- --------------------------------------------------------------------------------
		//Summary:	if the Action Type for a referenced ACActionType list is Virtual partner
		//          Alert.
		//---------------------------------------------------------------------------------
		internal  static  Boolean  conVPAlertActionValidityACActionType(IAcpFeatureSection self,Int32  index)
		{
			Boolean retValue = true;
			// Index 0 is the unassigned choice and always passes.
			if (index == 0)
			   return retValue;

			IAcpRecordset tempRec4008 = FeatureManager.GetFeature(4008);
			// The list is offset by one, so index 3 reads record 2 of feature 4008; a record that
			// is not an ActionConsolidation becomes null and passes.
			ActionConsolidation.ActionConsolidation node = (tempRec4008[index - 1] as ActionConsolidation.ActionConsolidation);
			// Fails only records whose action type differs from VirtualAssistantAlert.
			if (node != null && node.General.RadioErgoConfigACActionType_A42871.Value != (int)RadioErgoConfigACActionTypeEnum.VirtualAssistantAlert)	
				retValue = false;

			return retValue;
		}
		#endregion

	} //static class VirtualPartnerConstraints
}
