using System;
using System.Linq;
using System.ComponentModel;
using Pritatro.Common.Communication;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
	/// <summary>
	/// Description:
	/// CP3/4500 
	/// 
	/// Constraint Applicability in Record 2 
	/// 
	/// This constraint is applicable to radioWide only.
	/// Also, constraints to be disabled for LCD radios and radio families without this field.
	/// 
	/// No change from CP3.
	/// 
	/// Valid values
	/// Validity is dependent upon what has been configured in record 1.
	/// 
	/// When record 1 is populated with Volume Select, it is able to set this record 
	/// with all the remaining features except Blank.  
	/// When record 1 is not Volume Select, it is able to set this record with only 
	/// Volume Select.
	/// 
	/// Different feature limitations apply for control heads with WIDE area panel.
	/// (e.g.  Remote Monitor, Direct Mode, Talkaround are only PSDR supported)
	/// 
	/// Valid Values for Radios with Narrow Area Panel
	/// Blank, Volume Select, CallSelectPst1, CallSelectPst2, ForceRemoteMonitor,
	/// EmergencyAlarms, CallAlert, EmergencyCancel, MasterTimeDateUpdate, RefreshMotoTRBOFeatures,TXRXTalkaroundSelect
	/// 
	/// Valid Values for Radios with Wide Area Panel
	/// Blank, Volume Select, CallSelectPst1, CallSelectPst2, ForceRemoteMonitor,
	/// EmergencyAlarms, CallAlert, EmergencyCancel, IPSiteScan, RefreshMotoTRBOFeatures, TXRXTalkaroundSelect
	/// </summary>
	[ConstraintSettingClassAttribute("SwitchesMFKAssignmentControl", ConstraintLevel.Record)]
	public static class SwitchesMFKAssignmentControl_Internal
	{
		/// <summary>
		/// Applicability of the second switch MFK record. Record 1, the second in the set, applies
		/// only when record 0 has a feature other than Blank. Record 0 always applies.
		/// </summary>
		[HostNode(ValidatorType.Applicable, "RadErgoControlSwitchsMFKFeatureAssignment_A38514")]
		public static bool conPrimaryFunctionIsNonBlank(INode self)
		{
			bool value = true;
	
			IListField another_MFK_setting = self as IListField;
			IRecord ordinaryRecord = self.Parent as IRecord;
			IRecSet SWMFK_recset = self.Parent.Parent as IRecSet;
			// Record index 1 is compared with the other record's value at index 0, so the set is
			// expected to hold at least two records.
			if(ordinaryRecord.RecNum == 1)
			{
				IRecord bothOrdinaryRecord = SWMFK_recset[0];
				string first_MFK = (((INodePath)bothOrdinaryRecord).GetField("RadErgoControlSwitchsMFKFeatureAssignment_A38514") as IListField).Value;
				value = first_MFK != ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_BLANK.Key;
			}
	
			return value;
		}
	
		/// <summary>
		/// Validates a proposed value for either of the two switch MFK records. Exactly one of the
		/// two records must hold Volume Select. Blank is rejected for the first record, and the
		/// second record is rejected while the first is Blank. Each rejection sends its own error
		/// code before false is returned.
		/// </summary>
		[HostNode(ValidatorType.Valid_ItemValue, "RadErgoControlSwitchsMFKFeatureAssignment_A38514")]
		public static bool conValidityMFKAssignControl(INode self, String value)
		{
			bool retVal = true;
	
			IListField another_MFK_setting = self as IListField;
			IRecord ordinaryRecord = self.Parent as IRecord;
			IRecSet SWMFK_recset = self.Parent.Parent as IRecSet;
	
			// This branch runs for the first record, index 0. Its partner is index 1.
			if(SWMFK_recset[0] == self.Parent)
			{
				IRecord bothOrdinaryRecord = SWMFK_recset[1];
				string first_MFK = (((INodePath)bothOrdinaryRecord).GetField("RadErgoControlSwitchsMFKFeatureAssignment_A38514") as IListField).Value;
				// Blank is rejected for the first record no matter what the second record holds.
				if(value == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_BLANK.Key)
				{
					self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_BLANK);
					retVal = false;
				}
				else if(first_MFK == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key)//mfk2==volume select -> mfk1 cannot be volume select
				{
					// The partner already holds Volume Select, so this record may take any
					// non-Blank feature except Volume Select. For example, partner Volume Select
					// with a proposed Call Alert is accepted, and a proposed Volume Select is
					// rejected.
					retVal = (value != ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key);
					if(!retVal)
					{
						self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_NOT_MFK1_VOL);
					}
				}
				else //mfk2 not volume select -> mfk1 must be volume select
				{
					// The partner holds some other feature, or Blank, so this record must be
					// Volume Select.
					retVal = (value == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key);
					if(!retVal)
					{
						self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_MFK1_NOT_VOL);
					}
				}
			}
			// This is a separate if statement, not an else. A record matching index 1 is checked
			// here, and only its own partner rule applies.
			if(SWMFK_recset[1] == self.Parent)
			{
				IRecord bothOrdinaryRecord = SWMFK_recset[0];
				string first_MFK = (((INodePath)bothOrdinaryRecord).GetField("RadErgoControlSwitchsMFKFeatureAssignment_A38514") as IListField).Value ;

				// The second record is invalid whatever value is proposed while the first record
				// is Blank. This mirrors the applicability rule above.
				if(first_MFK == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_BLANK.Key)
				{
					self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_BLANK);
					retVal = false;
				}
				else if(first_MFK == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key)//mfk1==volume select -> mfk2 cannot be volume select
				{
					// The first record holds Volume Select, so the second record may be anything
					// except Volume Select. Blank is not rejected on this branch.
					retVal = (value != ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key);
					if(!retVal)
					{
						self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_NOT_MFK2_VOL);
					}
				}
				else //mfk1 not volume select -> mfk2 must be volume select
				{
					// The first record holds another feature, so the second record must be Volume
					// Select.
					retVal = (value == ASTRO.RadioFeatures.Consts.RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key);
					if(!retVal)
					{
						self.SendInvalidError(CPSErrorCodes.RADIO_ERGONOMIC_MFK_ASSIGN_MFK2_NOT_VOL);
					}
				}
			}
	
	
	
	
			// True when this record is neither index 0 nor index 1, or when every check above
			// passed.
			return retVal;
		}

	}
}
