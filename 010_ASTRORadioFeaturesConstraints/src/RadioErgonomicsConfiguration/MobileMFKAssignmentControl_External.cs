using System.Linq;
using System.ComponentModel;
using Pritatro.Common.Communication;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
	/// <summary>
	/// Description:
	/// 
	/// Constraint Applicability in Record 2 .ASTRO.CP4500
	/// 
	/// Valid values
	/// Validity is dependent upon what has been configured in record 1(see below for details)
	/// 
	/// Logic:
	/// 
	/// Applicable to MFK2 which corresponds to the left MFK on the control head
	/// when record 1 (MFK1) is populated with a feature other than Blank.
	/// 
	/// This constraint does not apply when record 1 (MFK1) is configured with Emergency.
	/// See MobileEmergencyMFKAssigmnentControl_External for GUI constraint to prevent
	/// MFK1 from being set as Emergency if MFK2 is configured with another feature.
	/// 
	/// Valid values are driven by the value configured in record 1 (MFK1).
	/// 
	/// Different feature limitations apply for control heads with WIDE area panel.
	/// (e.g.  Remote Monitor, Direct Mode, Talkaround are only PSDR supported)
	/// 
	/// Valid Values for Radios with Narrow Area Panel
	///	Feature Selected--Extension
	///
	///	Also, additional constraints for NAP radio are added.
	/// .ASTRO.CP4500 Valid Values for NAP Radios
	///
	///	Valid Values for Radios with Wide Area Panel
	///	Feature Selected--Extention
	///
	///	The constraints should be disabled if the radio system does
	/// not support Stand Alone Radio.
	/// </summary>
	[ConstraintSettingClassAttribute("MobileMFKAssignmentControl", ConstraintLevel.Application)]
	public static class MobileMFKAssignmentControl_External
	{
		/// <summary>
		/// Decides whether the feature assignment in the second MFK record applies. The first
		/// record always applies when the stand-alone radio system is enabled. The second applies
		/// only when the MFK2 button press is not Emergency and the first record's feature is not
		/// Blank.
		/// </summary>
		[ReferSet("RadioWide")]
		[HostNode(ValidatorType.Applicable, "RadErgoControlO2MFKFeatureAssignment_A41275")]
		public static bool ConPrimaryFunctionIsNonBlankO2(INode self)
		{
			bool value = true;
			IRecord mobileCtrlRecord = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
			IListField mfk2ButtonFeature = ((INodePath)mobileCtrlRecord).GetField("RadErgoControlO2MFKButtonPress_A42217") as IListField;

			// The stand-alone check runs before the record number is read, so every record is
			// inapplicable when stand-alone radio is disabled.
			if(!RadioErgoBase.ConStandaloneRadioSystemEnable(self))
			{
				return false;
			}

			IRecord ordinaryRecord = self.Parent as IRecord;
	
			// RecNum 1 is the second record of the set, because the first record is read from
			// index 0 below.
			if(ordinaryRecord.RecNum == 1)
			{
				// An Emergency button press on MFK2 makes the second feature assignment
				// inapplicable, whatever record 1 holds.
				if (mfk2ButtonFeature.Value == ASTRO.RadioFeatures.Consts.RadErgoControlO2MFKButtonPress_A42217_Lov.ID_EMERGENCY.Key) //means it's Emergency MFK 2
				{
					return false;
				}

				IRecSet recset = self.Parent.Parent as IRecSet;
				// Index 0 is the first MFK record in the same record set as this field.
				IRecord mfk1OrdinaryrRecord = recset[0];


				IListField mfk1offeature = ((INodePath)mfk1OrdinaryrRecord).GetField("RadErgoControlO2MFKFeatureAssignment_A41275") as IListField;
				// True when the first record's feature is anything other than Blank.
				bool IsMfk1FuncBlank = mfk1offeature.Value
					!= ASTRO.RadioFeatures.Consts.RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_BLANK.Key;
				return IsMfk1FuncBlank;
			}

			// The first record keeps the default of true.
			return value;
		}
	
	}
}
