/*
 * Holds the constraint callbacks for the Radio VIP and GCAI VIP rows. Each takes the row's section
 * as self, plus the candidate list value as index for selection rules, and returns whether that
 * value, or the field, is valid, applicable or editable. Rules look at the row's position in its
 * table, flags in other features and the other VIP tables reached through FeatureManager by
 * feature id, so some values may be used only once across rows. Several rules also call
 * CalculateValidity on fields elsewhere as a side effect, so those lists are re-checked when this
 * one changes.
 */
using System.ComponentModel.Design;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using System;
using Common;
using System.Windows.Media.Animation;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using ZalraTia;
using System.Windows;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using Pritatro.MackinawCPS.CoreFeatures.DEK;




namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	public static class RadioVIPsConstraints
	{   
		/// <summary>
		/// Decides whether output-feature value index may be chosen for this radio VIP row. self
		/// must be a RadioVIPInnerSection: the as-cast gives null otherwise and the first member
		/// access throws. Checks run in a fixed order and the first to return wins: fifth-row lock,
		/// MOSCAD rules, uniqueness of 13, 14, 15 and 20, then a per-value and per-row table.
		/// </summary>
		internal static bool ConRadioVIPOutputFeaturesSelect(SeldeTro.IAcpFeatureSection self, int index)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			//Fixed Rule #36824
			RadioVIPInnerSection RadioVIPInnerSection = self as RadioVIPInnerSection;
			AcpListField V9_phys = RadioVIPInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
			// Parent.Parent of the field is the row node; its position in the table (nodeIndex)
			// drives the row-specific rules below.
			IAcpFeatureNode GCAIFeatureNode = RadioVIPInnerSection.RadVipOutputFeature_A20947.Parent.Parent;
		    // Applicability of the field is recalculated on every call, before any rule is
		    // evaluated.
		    RadioVIPInnerSection.RadVipOutputFeature_A20947.CalculateApplicability();
			var MOSCAPBCOEnable = RadioVIPInnerSection.RefRadioErgonomicsWide.Advanced.RadErgoWideMOSCADDataEnable_A8545.Value;		
		    int nodeIndex = (GCAIFeatureNode.Parent as Recordset).IndexOf(GCAIFeatureNode);
			// On the fifth row (nodeIndex 4) an input feature other than 38, which LOVs pairs with
			// ID_BLANK, leaves only value 0 selectable.
			if (nodeIndex == 4 && RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38 && index !=0)
				return false;
			//Modified code for Rule #36964 to solve floor Radio Output 13 issue
			if (index == 6 || index == 7 || ((index != 7) && MOSCAPBCOEnable == true))
			{
				// Reached when index is 6 or 7 or MOSCAD data is enabled, which is what the test
				// above reduces to. With MOSCAD enabled, rows 0 and 1 return here for every value,
				// so row 0 can take only 6 and row 1 only 7; e.g. row 0 with index 13 gives false.
				// Rows 2 to 4 refuse 6 and 7 and let other values fall through; later rows fall
				// through unchanged.
				switch (nodeIndex)
				{
				case 0:
				if (MOSCAPBCOEnable == true && index == 6)
					return true;
				else
					return false;
				case 1:
				if (MOSCAPBCOEnable == true && index == 7)
					return true;
				else
					return false;
				case 2:
				if (index == 6 || index == 7)
					return false;
				break;
				case 3:
				if (index == 6 || index == 7)
					return false;
				break;
				case 4:
				if (index == 6 || index == 7)
					return false;
				break;
				}				
			}
			// Value 13 is valid only when no other radio VIP row and no DEK VIP row already holds
			// it; the own row is skipped by comparing with self.Parent.
			if (index == 13)
			{
				int count = 0;
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipOutputFeature_A20947.Value == 13)
					{
						count++;
						// count is positive right after the increment, so the loop stops at the
						// first match.
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false);
				//Added below code for soving rule#36964 on 12/02/2014
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset)
				{
					if (((DEKVIPInnerSection)NodeMyInstance[10206]).DEKVIPOutputFeature_A21346.Value == 13)
					{
						count++;
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false); 
				return(true);
			}
			// Same uniqueness check as for 13, applied to value 14.
			if (index == 14)
			{
				int count = 0;
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipOutputFeature_A20947.Value == 14)
					{
						count++;
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false);
				//Added below code for soving rule#36964 on 12/02/2014
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset)
				{
					if (((DEKVIPInnerSection)NodeMyInstance[10206]).DEKVIPOutputFeature_A21346.Value == 14)
					{
						count++;
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false);
				return(true);
			}
			// Same check again, for value 15.
			if (index == 15)
			{
				int count = 0;
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipOutputFeature_A20947.Value == 15)
					{
						count++;
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false);
				//Added below code for soving rule#36964 on 12/02/2014
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset)
				{
					if (((DEKVIPInnerSection)NodeMyInstance[10206]).DEKVIPOutputFeature_A21346.Value == 15)
					{
						count++;
						if (count > 0)
							break;
					}
				}
				if (count > 0)
					return(false);
				return(true);
			}
			// Value 20 is refused when the consolette is enabled, dual-radio selection is 1 or 2,
			// DVRS hardware is enabled, or another radio VIP row already uses 20; DEK rows are not
			// checked for this value.
			if (index == 20)
			{
				//Fixed Rule # 37126
				bool valid =  true;
				if (RadioVIPInnerSection.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231==true||V9_phys.Value == 1 || V9_phys.Value == 2 || RadioVIPInnerSection.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 == true)
				{
				valid = false;
				}
				foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipOutputFeature_A20947.Value == 20)
					{
						valid = false;
						break;
					}
				}
				return(valid);
			}	
			// Condition1 is the per-value rule: true for 0 and for 1 to 4, 9 to 12, 16 to 19 and
			// 21; for 8 it needs a nonzero emergency alarm Rx indicator type; 5, 6, 7 and any
			// other value give false. Values 13 to 15 and 20 have already returned above.
			bool Condition1;
			switch (index)
			{
			case 0:
			Condition1 = true;
			break;
			case 20:
			Condition1 = true;
			break;
			default:
			if (index != 1 && index != 2 && index != 3 && index != 4 && index != 10 && index != 11 && index != 12 && index != 16 && index != 17 && index != 18 && index != 19 && index != 9 && index != 21)
			{
				if (index == 8)
					Condition1 = (RadioVIPInnerSection.RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value != 0);
				else
					Condition1 = false;
			}
			else
			Condition1 = true;
			break;
			}
			bool Condition2 = Condition1;
			bool Condition3 = false;		
			// Per-row filter on top of Condition1; rows at position 5 or later match no case, keep
			// false and so reject every value that reaches this point.
			switch(nodeIndex)
			{
			case 0:
			//Fixed Rule #36998
			Condition3 = Condition2 && (index != 21);
			break;
			// && binds before ||, so value 5 is accepted on row 1 even though Condition1 is false
			// for it; with MOSCAD enabled, row 1 has already returned above.
			case 1:
			//Fixed rule #37014
			Condition3 = Condition2 && (index != 19) && (index != 21) || index == 5;
			break;
			case 2:
			Condition3 = Condition2 && (index != 19) && (index != 21);
			break;
			case 3:
			// Row 3 is the only row that keeps 21, and row 0 the only one that keeps 19.
			Condition3 = Condition2 && (index != 19) ;
			break;
			case 4:
			Condition3 = Condition2 && (index != 19) && (index != 21);
			break;
			}
			return(Condition3);   
			/*END_ADD_CONTENT_HERE*/
		}
		/// <summary>
		/// Returns true when the DEK feature has 0 DEK boxes; before that, each evaluation re-runs
		/// validity of the GCAI input feature on every GCAI VIP row.
		/// </summary>
		internal static bool ConNumOfDekBoxesIs0(SeldeTro.IAcpFeatureSection self)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			RadioVIPInnerSection RadioVIPInnerSection = self as RadioVIPInnerSection;
			//Fixed Rule #13660
			foreach(IAcpFeatureNode NodeMyInstance in (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10797].EmbeddedRecset as GCAIVIPInnerRecset)
			{
				((GCAIVIPInnerSection)NodeMyInstance[10798]).GCAIVipInputFeature_42623.CalculateValidity();
			}
			return(RadioVIPInnerSection.RefDEK.General.DEKNumberofDEKBoxes_A8579.Value == 0);
			/*END_ADD_CONTENT_HERE*/
		}
		/// <summary>
		/// Re-runs validity of the feature lists on O9 top and bottom function buttons, E5 bottom
		/// function buttons and keypad buttons, then returns (0 DEK boxes and dual-radio selection
		/// not 2) or (selection 2 and this row's output feature 20), since &amp;&amp; binds before
		/// ||. E.g. selection 2 with output 13 gives false whatever the box count.
		/// </summary>
		internal static bool ConNumOfDekBoxesIs0ForR4(SeldeTro.IAcpFeatureSection self)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			RadioVIPInnerSection RadioVIPInnerSection = self as RadioVIPInnerSection;
			AcpListField radioSelectionTrue = RadioVIPInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
			//Fixed Rule #37115
			// Invalidate Control head feature O9's top Function list Input feature selection options based on "Number of DEK Boxes" value.
			TopFunctionProgrammableButtonListInnerRecset ptf0MyInstance = (SeldeTro.FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset as TopFunctionProgrammableButtonListInnerRecset;
			BottomFunctionProgrammableButtonInnerRecset ptf0MyInstance_O9_BfbMyInstance = (SeldeTro.FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset;
			KeypadButtonInnerRecset ptf0MyInstance_Col_Inst = (SeldeTro.FeatureManager.GetFeature(4109) as KeypadRecset)[0][10710].EmbeddedRecset as KeypadButtonInnerRecset;
			// Added for E5-bottom function button feature selection update
			E5BottomFunctionButtonInnerRecset ptf0MyInstance_E5_BfbMyInstance = (SeldeTro.FeatureManager.GetFeature(4236) as ControlHeadE5Recset)[0][10903].EmbeddedRecset as E5BottomFunctionButtonInnerRecset;
			foreach(FeatureNode NodeMyInstance in ptf0MyInstance_O9_BfbMyInstance)
			{
				((BottomFunctionProgrammableButtonInnerSection)NodeMyInstance[10619]).CHO9BottomFunctionButtonFeature_A36664.CalculateValidity();
			}
			foreach(FeatureNode NodeMyInstance in ptf0MyInstance_E5_BfbMyInstance)
			{
				((E5BottomFunctionButtonInnerSection)NodeMyInstance[10904]).E5BottomFunctionButtonFeature_43758.CalculateValidity();
			}
			foreach(FeatureNode NodeMyInstance in ptf0MyInstance)
			{
				((TopFunctionProgrammableButtonListInnerSection)NodeMyInstance[10617]).O9CHCnvTopFunctionButtonFeature_A36629.CalculateValidity();
			}
			foreach(FeatureNode NodeMyInstance in ptf0MyInstance_Col_Inst)
			{
				((KeypadButtonInnerSection)NodeMyInstance[10709]).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.CalculateValidity();
			}
			//Added DEK0BoxVal condition for fixing the rule 38697
			return(RadioVIPInnerSection.RefDEK.General.DEKNumberofDEKBoxes_A8579.Value == 0 && radioSelectionTrue.Value != 2 || radioSelectionTrue.Value == 2 && RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 20);
			/*END_ADD_CONTENT_HERE*/
		}
		/// <summary>
		/// Only value 27 is restricted; every other value is valid. 27 is refused when the
		/// consolette is enabled, dual-radio selection is 1 or 2, DVRS hardware is enabled, or 27
		/// is already the input feature of another GCAI row, any radio VIP row or any DEK VIP row.
		/// </summary>
		internal static bool ConGCAIVIPInputFeatureSelectValid(SeldeTro.IAcpFeatureSection self, int index)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			GCAIVIPInnerSection GCAIVIPInnerSection = self as GCAIVIPInnerSection;
			AcpListField radioWideSelSel = GCAIVIPInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
			
			//Fixed Rule #36963
			RadioVIPInnerRecset RadioVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
			GCAIVIPInnerRecset GCAIVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10797].EmbeddedRecset as GCAIVIPInnerRecset;
			DEKVIPInnerRecset DEKVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset;
			if (index == 27 && self is GCAIVIPInnerSection)
			{
				// Features 2033 and 4142 are read through their first node; if an as-cast fails it
				// gives null and the member access throws.
				if ((SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide).Advanced.RadErgoWideAdvancedConsoletteEnable_A37231 == true || radioWideSelSel.Value == 1 || radioWideSelSel.Value == 2 || (SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 == true)
				{
				return(false);
				}
				foreach(IAcpFeatureNode NodeMyInstance in GCAIVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((GCAIVIPInnerSection)NodeMyInstance[10798]).GCAIVipInputFeature_42623.Value == 27)
						return(false);
				}
				foreach(IAcpFeatureNode NodeMyInstance in RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipInputFeature_A21329.Value == 27)
						return(false);
				}
				foreach(IAcpFeatureNode NodeMyInstance in DEKVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((DEKVIPInnerSection)NodeMyInstance[10206]).DEKVIPInputFeature_A21338.Value == 27)
						return(false);
				}
			}
			return(true);
			/*END_ADD_CONTENT_HERE*/
		}
	
		/// <summary>
		/// Always true; its work is the side effect of re-running validity of the input feature on
		/// every radio VIP row and every DEK VIP row, since the radio VIP input rule in this class
		/// reads GCAI input values.
		/// </summary>
		internal static bool conGCAIVipInputSelectIsApplicable(SeldeTro.IAcpFeatureSection self)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			//Fixed Rule #.38000
			RadioVIPInnerRecset RadioVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
			DEKVIPInnerRecset DEKVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset;
			foreach(FeatureNode NodeMyInstance in RadioVIPInnerRecset)
			{
				((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipInputFeature_A21329.CalculateValidity();
			}
			foreach(FeatureNode NodeMyInstance in DEKVIPInnerRecset)
			{
				((DEKVIPInnerSection)NodeMyInstance[10206]).DEKVIPInputFeature_A21338.CalculateValidity();
			}
			return(true);
			/*END_ADD_CONTENT_HERE*/
		}
		//Rule # 36722
		internal static bool conRadioVIPInputSelectionIsValid(SeldeTro.IAcpFeatureSection self, int index)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			RadioVIPInnerSection RadioVIPInnerSection = self as RadioVIPInnerSection;
			// Decides whether input-feature value index may be chosen for this radio VIP row.
			// Value 27 follows the same rule as the GCAI check above, but it looks only at GCAI
			// rows and other radio VIP rows, not DEK rows.
			AcpListField radioWideSelSel = RadioVIPInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
			RadioVIPInnerRecset RadioVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
			GCAIVIPInnerRecset GCAIVIPInnerRecset = (SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10797].EmbeddedRecset as GCAIVIPInnerRecset;
			IAcpFeatureNode GCAIFeatureNode = RadioVIPInnerSection.RadVipOutputFeature_A20947.Parent.Parent;
			// On the fifth row (nodeIndex 4) with an output feature other than 0, only 38 is
			// allowed, mirroring the lock on the output side.
			int nodeIndex = (GCAIFeatureNode.Parent as Recordset).IndexOf(GCAIFeatureNode);
			//code added for fixing Rule 49570
			if(nodeIndex == 4 && (self is RadioVIPInnerSection) && index != 38 &&  RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
				return false;

			if (index == 27 && self is RadioVIPInnerSection)
			{
				if ((SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide).Advanced.RadErgoWideAdvancedConsoletteEnable_A37231 == true || radioWideSelSel.Value == 1 || radioWideSelSel.Value == 2 || (SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 == true)
				{
				return(false);
				}
				foreach(IAcpFeatureNode NodeMyInstance in GCAIVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((GCAIVIPInnerSection)NodeMyInstance[10798]).GCAIVipInputFeature_42623.Value == 27)
						return(false);
				}
				foreach(IAcpFeatureNode NodeMyInstance in RadioVIPInnerRecset)
				{
					if (self.Parent != NodeMyInstance && ((RadioVIPInnerSection)NodeMyInstance[10207]).RadVipInputFeature_A21329.Value == 27)
						return(false);
				}
			}
			//Rule #36964 
			 if(index == 72 && nodeIndex !=4)
			 { 
				// Value 72, which LOVs pairs with ID_MONITOR, is valid only on the fifth row; e.g.
				// row 2 choosing 72 gets false.
				return false;
				}
			 return(true);
		  /*END_ADD_CONTENT_HERE*/
		}
		/// <summary>
		/// Editable only with 0 DEK boxes; unlike ConNumOfDekBoxesIs0 it triggers no revalidation.
		/// </summary>
		internal static bool ConNumOfDekBoxesIs0Editbl(SeldeTro.IAcpFeatureSection self)
		{
			/*BEGIN_ADD_CONTENT_HERE*/
			//Fixed Rule #13832, #13830
			RadioVIPInnerSection RadioVIPInnerSection = (self as RadioVIPInnerSection);
			return(RadioVIPInnerSection.RefDEK.General.DEKNumberofDEKBoxes_A8579.Value == 0);
			/*END_ADD_CONTENT_HERE*/
		}
	}

}
