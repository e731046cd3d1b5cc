/*
 * Keeps the navigation Up/Down feature pair and the emergency button feature consistent across the
 * E5, O2, O5, O7 and O9 control heads, and decides whether the Down button field and some keypad
 * emergency entries are available. The sync methods never write fields directly: each change is
 * queued as a ModifyDataTask on the ContainerTask passed in, so all the queued changes belong to
 * the caller's container. ConSyncUpDownBtnFeature works out the partner button's value and then
 * hands the pair to the E5, O2, O3, O7, O9 and keypad Sync methods. SyncO5NavigationControls is
 * the matching entry point for this head. Records are reached through FeatureManager.GetFeature
 * and numeric section ids.
 */
using System;
using System.Linq;
using ConstraintHelper;
using SeldeTro.UndoRedo;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    /// <summary>
    /// Holds only static methods, which serve as constraint delegates and sync helpers; it has no
    /// fields, so nothing is carried between calls.
    /// </summary>
    public static class ControlHeadO5Constraints
    {
		
		/// <summary>
		/// Check if both Up and Down Buttons are Programmed with the same feature.
		/// If yes, Select correct Up/Down Button.
		/// </summary>
		/// <param name="self"></param>
		/// <param name="task"></param>
		public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
			// Zero means no value was derived; if either side is still zero after the branches
			// below, the method returns before the cross-head sync.
			Int32 UpFeatureSelectionValue = 0;
			Int32 DownFeatureSelectionValue = 0;
			Boolean IsSelf = false;

			// The navigation table is handled as a pair, with row 0 as the Up button and row 1 as
			// the Down button, so fewer than two rows means there is no partner to update.
			IAcpRecordset parentRecset = self.ParentRecset;
			if (parentRecset == null || parentRecset.Count < 2)
			{
				return;
			}

			// A reference comparison of the edited node with row 1 decides which button was
			// edited; any other row counts as the Up button.
			if (parentRecset[1] == self.Parent)
			{
				IsSelf = true;
			}

			// Only O5 navigation sections produce a pair; for any other section type both values
			// stay 0 and the zero check below returns without queuing anything.
			if (self is O5NavigationControlsTableInnerSection)
			{
				if (!IsSelf)//Up Button Feature Selection is Changed.
				{
					UpFeatureSelectionValue = (self as O5NavigationControlsTableInnerSection).RadErgoControlO5NaviControlFeature_A41379.Value;
					// Example: Up set to 20 gives Down 21, and the task below writes 21 into row
					// 1.
					DownFeatureSelectionValue = UpFeatureSelectionValue + 1;

					// -1 Astrick Case
					if (UpFeatureSelectionValue == 38)
						DownFeatureSelectionValue = 38;

					// The partner row gets the plain Up+1 value; the pair remapping further down
					// only changes what is passed to the other control heads.
					task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((self.ParentRecset[1] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInner).O5NavigationControlsTableInnerSection.RadErgoControlO5NaviControlFeature_A41379, DownFeatureSelectionValue));

				}
				else//Down Button Feature Selection is Changed.
				{
					DownFeatureSelectionValue = (self as O5NavigationControlsTableInnerSection).RadErgoControlO5NaviControlFeature_A41379.Value;
					// Example: Down set to 21 gives Up 20, which the task below writes into row 0.
					// Down 0 gives Up -1, which is still queued, and the method then stops at the
					// zero check.
					UpFeatureSelectionValue = DownFeatureSelectionValue - 1;

					// -1 Astrick Case
					if (DownFeatureSelectionValue == 38)
						UpFeatureSelectionValue = 38;

					task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((self.ParentRecset[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInner).O5NavigationControlsTableInnerSection.RadErgoControlO5NaviControlFeature_A41379, UpFeatureSelectionValue));
				}
			}

			// This check runs after the partner task has been queued, so a zero here keeps that
			// task but skips every other head.
			if (UpFeatureSelectionValue == 0 || DownFeatureSelectionValue == 0)
			{
				return;
			}

			// A pair that hits any of these listed values on the matching side is replaced by the
			// fixed pair 143/144. For example, Up 65 (Down 66) and Down 87 (Up 86) both become Up
			// 143 and Down 144.
			if (UpFeatureSelectionValue == 144 || UpFeatureSelectionValue == 65 || UpFeatureSelectionValue == 67 || UpFeatureSelectionValue == 88 ||
				DownFeatureSelectionValue == 143 || DownFeatureSelectionValue == 64 || DownFeatureSelectionValue == 66 || DownFeatureSelectionValue == 87)
			{
				UpFeatureSelectionValue = 143;
				DownFeatureSelectionValue = 144;
			}

			// The same pair is pushed to each other head's navigation controls through the shared
			// task. The O5 rows were handled above, and SyncO5NavigationControls is not called
			// here.
			ControlHeadE5Constraints.SyncNavigationControlsCPField(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			ControlHeadE5Constraints.SyncE5NavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			ControlHeadO2Constraints.SyncO2NavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			ControlHeadO3Constraints.SyncO3NavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			ControlHeadO7Constraints.SyncO7NavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			ControlHeadO9Constraints.SyncO9NavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, UpFeatureSelectionValue, DownFeatureSelectionValue);
			// Runs last, after all tasks are queued; it takes neither the task nor the pair.
			ControlHeadO7Constraints.CalculateValidityForO2O7MFK();
		}

		/// <summary>
		/// Set the Up and Down feature selections of the O5 navigation controls.
		/// 
		/// This Fn update Control Head O5 -> Navigation Controls recordset
		/// CPM logical parameter P_A41379 - Navigate up configed feature
		/// CPM logical parameter P_A41385 - Navigate down configed feature
		/// </summary>
		/// <param name="task"></param>
		/// <param name="upButtonConfigedFeatureValue"></param>
		/// <param name="downButtonConfigedFeatureValue"></param>
		public static void SyncO5NavigationControls(ContainerTask task, Int32 upButtonConfigedFeatureValue, Int32 downButtonConfigedFeatureValue)
		{
			// A null result, or a feature of another type, means nothing is queued.
			ControlHeadO5Recset ControlHeadO5InstFeature = FeatureManager.GetFeature(2130) as ControlHeadO5Recset; //ControlHead Section

			if (ControlHeadO5InstFeature != null)
			{
				// Sync Control Head O5 -> Navigation Controls
				O5NavigationControlsTableInnerRecset NavigationControlsO5InnerRecset = ControlHeadO5InstFeature[0][10735].EmbeddedRecset as O5NavigationControlsTableInnerRecset;
				// Row 0 of the navigation table receives the Up value and row 1 the Down value, so
				// the table must hold at least two rows; both rows are indexed without a count
				// check.
				if(NavigationControlsO5InnerRecset != null)
				{
					//Sync CPM logical parameter P_A41379 - Navigate up configed feature
					AcpBusinessLayer.AcpListField UpButtonConfigedfeatureField = (NavigationControlsO5InnerRecset[0][10736] as O5NavigationControlsTableInnerSection).RadErgoControlO5NaviControlFeature_A41379;
					task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(UpButtonConfigedfeatureField, upButtonConfigedFeatureValue));

					//Sync CPM logical parameter P_A41385 - Navigate down configed feature
					AcpBusinessLayer.AcpListField DownButtonConfigedfeatureField = (NavigationControlsO5InnerRecset[1][10736] as O5NavigationControlsTableInnerSection).RadErgoControlO5NaviControlFeature_A41379;
					task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(DownButtonConfigedfeatureField, downButtonConfigedFeatureValue));
				}

			}
		}



        #region SyncEmergencyButton

		/// <summary>
		/// Copies the emergency button value just set on one control head into every row of all
		/// five control head tables.
		/// </summary>
		public static void ConSyncOrangeBtn(IAcpFeatureSection self, ContainerTask task)
		{
			Int32 emergencyButtonFeatureValue = 0;
			Boolean revalidate = true;

			// The section id chooses which head's inner section type and field supply the new
			// value. An id outside these five cases clears revalidate, and the method returns
			// without changes.
			switch (self.FeatureSectionId)
			{
				case 10901:
					emergencyButtonFeatureValue = (self as E5InnerSection).CHE5EmergencyButtonFeature_43768.Value;
					break;
				case 10716:
					emergencyButtonFeatureValue = (self as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value;
					break;
				case 10211:
					emergencyButtonFeatureValue = (self as O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value;
					break;
				case 10715:
					emergencyButtonFeatureValue = (self as O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value;
					break;
				case 10627:
					emergencyButtonFeatureValue = (self as O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value;
					break;
				default:
					revalidate = false;
					break;
			}

			if (!revalidate)
				return;

			#region Sync Emergency Button
			ControlHeadE5Recset e5FeatureRecSet = null;
			E5InnerRecset e5InnerRecset = null;

			// Each head below follows the same pattern: fetch the feature, take row 0's embedded
			// inner recset, and skip that head when either one is missing.
			e5FeatureRecSet = FeatureManager.GetFeature(4236) as ControlHeadE5Recset;
			if (e5FeatureRecSet != null)
				e5InnerRecset = e5FeatureRecSet[0][10902].EmbeddedRecset as E5InnerRecset;
			if (e5InnerRecset != null)
			{
				foreach (IAcpFeatureNode node in e5InnerRecset)
				{
					// Only rows whose value differs get a task. The row that was just edited, and
					// any row that already matches, add nothing to the container.
					if (emergencyButtonFeatureValue != (node[10901] as E5InnerSection).CHE5EmergencyButtonFeature_43768.Value)
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((node[10901] as E5InnerSection).CHE5EmergencyButtonFeature_43768, emergencyButtonFeatureValue));
				}
			}

			ControlHeadO2Recset o2FeatureRecSet = null;
			O2InnerRecset o2InnerRecset = null;

			o2FeatureRecSet = FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
			if (o2FeatureRecSet != null)
				o2InnerRecset = o2FeatureRecSet[0][10723].EmbeddedRecset as O2InnerRecset;
			if (o2InnerRecset != null)
			{
				foreach (IAcpFeatureNode node in o2InnerRecset)
				{
					if (emergencyButtonFeatureValue != (node[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value)
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((node[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272, emergencyButtonFeatureValue));
				}
			}

			ControlHeadO5Recset o5FeatureRecSet = null;
			O5InnerRecset o5InnerRecset = null;

			o5FeatureRecSet = FeatureManager.GetFeature(2130) as ControlHeadO5Recset;
			if (o5FeatureRecSet != null)
				o5InnerRecset = o5FeatureRecSet[0][10227].EmbeddedRecset as O5InnerRecset;
			if (o5InnerRecset != null)
			{
				foreach (IAcpFeatureNode node in o5InnerRecset)
				{
					if (emergencyButtonFeatureValue != (node[10211] as O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value)
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((node[10211] as O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754, emergencyButtonFeatureValue));
				}
			}

			ControlHeadO7Recset o7FeatureRecSet = null;
			O7InnerRecset o7InnerRecset = null;

			o7FeatureRecSet = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
			if (o7FeatureRecSet != null)
				o7InnerRecset = o7FeatureRecSet[0][10719].EmbeddedRecset as O7InnerRecset;
			if (o7InnerRecset != null)
			{
				foreach (IAcpFeatureNode node in o7InnerRecset)
				{
					if (emergencyButtonFeatureValue != (node[10715] as O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value)
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((node[10715] as O7InnerSection).CHO7EmergencyButtonFeature_A41291, emergencyButtonFeatureValue));
				}
			}

			ControlHeadO9Recset o9FeatureRecSet = null;
			O9InnerRecset o9InnerRecset = null;

			o9FeatureRecSet = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
			if (o9FeatureRecSet != null)
				o9InnerRecset = o9FeatureRecSet[0][10626].EmbeddedRecset as O9InnerRecset;
			if (o9InnerRecset != null)
			{
				foreach (IAcpFeatureNode node in o9InnerRecset)
				{
					if (emergencyButtonFeatureValue != (node[10627] as O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value)
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>((node[10627] as O9InnerSection).CHO9EmergencyButtonFeature_A36682, emergencyButtonFeatureValue));
				}
			}

			#endregion
		}

		/// <summary>
		/// Only the Up Button feature is editable, the Down Button follows it
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static Boolean conDownButtonApplicable(IAcpFeatureSection self)
		{
			// Returns false for row 1 of the parent table and true for every other row.
			// ParentRecset must be non-null and hold at least two rows, because it is indexed
			// without checks.
			IAcpRecordset parentRecset = self.ParentRecset;
			if (parentRecset[1] == self.Parent)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region Control Head Emergency Features on Keypad

		internal static Boolean ConStandaloneRadioSystemEnableApp(IAcpFeatureSection self)
		{
			var section = self.ParentRecset.ParentSection.Parent;

			// Reads the dual radio selection from row 0 of feature 2045 and returns true only when
			// that selection is 0.
			IAcpRecordset radioSystemFeatures = FeatureManager.GetFeature(2045); // Subscriber Features Section
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RadioWideSection = radioSystemFeatures[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.DualRadio RadioWideDualRadioInner = RadioWideSection.DualRadio;

			if(RadioWideDualRadioInner.RadWideDualRadioSelection_A42236.Value == 0)
            {
                return true;
            }

			return false;
			
		}


		/// <summary>
		/// Decides whether the list entry at index is enabled for this O5 section. self must be an
		/// O5InnerSection, because its references are read without a null check. Any index not
		/// listed stays enabled.
		/// </summary>
		internal static Boolean ConControlHeadEmergencyFeaturesSelect(IAcpFeatureSection self, int index)
		{
			Boolean enable = true;

			O5InnerSection section = self as O5InnerSection;
			AcpBusinessLayer.AcpListField MutipleControllerSelection = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
			AcpBusinessLayer.AcpListField DualRadioSelection = section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
			AcpBusinessLayer.AcpField<Boolean> hasMutipleControllerSelection = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

			// Emergency Feature : Subscriber Features
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features RadioWideFeatures = (FeatureManager.GetFeature(2045)[0][10105] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features); // Subscriber Features Section

			switch (index)
			{
				// When the user has selected emergency radio, Fireground Evacuation Tone have to be enabled in TPS or it will be disabled
				case 31://Emergency call without mic
					// Disabled only when all three conditions hold: dual radio selection is 1,
					// emergency radio is 2, and the TPS fireground evacuation tone is on. Any
					// other combination leaves the entry enabled.
					enable = 
						!((DualRadioSelection.Value == 1 && section.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.Value == 2) && section.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.Value == true);
					break;
				case 124://dual radio secure
				case 125://dual radio primary
				case 126://dual radio secondary
					// These three cases and case 140 are opposites: with selection 0 the dual
					// radio entries are enabled and control number is disabled, and with any other
					// selection it is the reverse.
					enable = DualRadioSelection.Value == 0 ? true : false;
					break;
				case 140://control number
					enable = DualRadioSelection.Value == 0 ? false : true;
					break;
				case 138://HOME BTN admin mode
					// Enabled only when the multiple control head flag is on and the style is 0.
					enable = hasMutipleControllerSelection.Value && MutipleControllerSelection.Value == 0;  
					break;
				case 163://Shift Features/Rotary Knobs
					// Because && binds tighter than ||, this entry is enabled when the flag is
					// off, or when it is on and the style is 1. With the flag on and style 0 it is
					// disabled, the opposite of case 138.
					enable = MutipleControllerSelection.Value == 1 && hasMutipleControllerSelection.Value || !hasMutipleControllerSelection.Value; 
					break;
				case 290:// channel mon/scan
				case 291:// channel mon/scan
					// Follows the channel fallback value read from feature 2045's Features section
					// rather than from section.RefRadioWide.
					enable = RadioWideFeatures.RadWideFeaturesChannelFallbackEnableValue;
					break;
				default:
					break;
			}
			return enable;
		}

		#endregion

	}
}
