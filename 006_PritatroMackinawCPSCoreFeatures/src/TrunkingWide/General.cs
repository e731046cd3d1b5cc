/*
 * Defines a trunking-wide settings section that owns six configuration fields, three integer range
 * fields and three booleans, and exposes each one through a set of pass-through properties for its
 * value, display text, limits and UI flags. Init builds every field with its first argument,
 * display resource, view type and transfer order, then sets the section's own name, Id 10062 and
 * transfer order 1. The overload taking producerFields rebuilds only the fields named in the list,
 * and only while a drop operation is in progress. The parent constructor calls Init, so the
 * properties can be used at once; the serialization constructor does not.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
	/// <summary>
	/// The attribute lets serializers that honour SerializableAttribute persist this section; the
	/// protected constructor taking SerializationInfo is the matching restore path.
	/// </summary>
	[System.SerializableAttribute()]
	public class General : AcpBusinessLayer.FeatureSection
	{
		/// <summary>
		/// Each of the six fields stays null until Init, or a matching producerFields branch,
		/// assigns it; every property below reads through its field without a null check, so that
		/// assignment must come first.
		/// </summary>
		private AcpBusinessLayer.AcpSimpleRangeField trkWideGeneralPhoneAutoDialHoldoffms_A7506;
		private AcpBusinessLayer.AcpField<bool> trkWideGeneralEmergencyBlockedInFailsoft_A7934;
		/// <summary>
		/// Ring-time field whose range starts at 61, with 0 added separately as a custom value in
		/// both Init overloads.
		/// </summary>
		private AcpBusinessLayer.AcpSimpleRangeField trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290;
		/// <summary>
		/// Range field whose constructor receives ID_INFINITE directly rather than through
		/// AddCustomValue.
		/// </summary>
		private AcpBusinessLayer.AcpSimpleRangeField trkWideGeneralPrivateCallMaxInitialRingsec_A8758;
		private AcpBusinessLayer.AcpField<bool> trkWideGeneralAFCDisable_A41850;
		private AcpBusinessLayer.AcpField<bool> trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447;
		/// <summary>
		/// Builds a live section under parent and calls Init straight away, so all six fields exist
		/// before any property is used.
		/// </summary>
		public General(AcpBusinessLayer.FeatureNode parent) : 
				base(parent)
		{
			this.Init();
		}

		/// <summary>
		/// Restore path: hands info and context to the base and does not call Init, so no field is
		/// created by this constructor.
		/// </summary>
		protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Creates all six fields unconditionally, overwriting any existing field objects, then
		/// sets the section identity.
		/// </summary>
		public override void Init()
		{
            // This ten-argument overload passes 0 and 255 after the display resource; the
            // eight-argument overload used when rebuilding from producerFields leaves that pair
            // out, so a rebuilt field does not receive these two numbers from this code.
            this.trkWideGeneralPhoneAutoDialHoldoffms_A7506 = new AcpBusinessLayer.AcpSimpleRangeField(80, this, "TrkWideGeneralPhoneAutoDialHoldoffms_A7506", CommonResources.AcgResources.ID_PHONEAUTODIALHOLDOFFMS, 0, 255, null, null, 0, 25);
            // The first four fields use Check and the last two Ignore; keep the same choice in
            // both Init overloads so a rebuilt field matches a freshly built one.
            this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
            // Transfer orders run 1, 2, 3, 4 and then jump to 34 and 35 for the last two fields;
            // both overloads assign the same numbers, and the section itself takes 1.
            this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.DataTransferOrder = 1;
            // ShowHexValue is switched off for all three range fields; the bool fields do not set
            // it.
            this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.ShowHexValue = false;
            // Bool fields take false as their first argument, the same value in both Init
            // overloads.
            this.trkWideGeneralEmergencyBlockedInFailsoft_A7934 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralEmergencyBlockedInFailsoft_A7934", CommonResources.AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT);
            this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
            this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.DataTransferOrder = 2;
            // First argument 61 equals the lower number of the 61 and 120 pair, unlike the other
            // range fields, whose pair starts at 0.
            this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290 = new AcpBusinessLayer.AcpSimpleRangeField(61, this, "TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290", CommonResources.AcgResources.ID_INDIVIDUALCALLMAXTARGETRINGTIMESEC, 61, 120, null, null, 0, 1);
            this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
            this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.DataTransferOrder = 3;
            // 0 lies below 61, so it is registered on its own as a custom value labelled with the
            // ID_INFINITE resource.
            this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.AddCustomValue(0, CommonResources.AcgResources.ID_INFINITE);
            this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.ShowHexValue = false;
            // Here ID_INFINITE goes into the constructor itself, in the slot the other range
            // fields fill with null; the pair is 0 and 255 and the first argument is 30.
            this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "TrkWideGeneralPrivateCallMaxInitialRingsec_A8758", CommonResources.AcgResources.ID_PRIVATECALLMAXINITIALRINGSEC, 0, 255, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
            this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
            this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.DataTransferOrder = 4;
            this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.ShowHexValue = false;
            // The AFC and quick-key fields use the Ignore view and the high transfer orders 34 and
            // 35.
            this.trkWideGeneralAFCDisable_A41850 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralAFCDisable_A41850", CommonResources.AcgResources.ID_AFCDISABLE);
            this.trkWideGeneralAFCDisable_A41850.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Ignore;
            this.trkWideGeneralAFCDisable_A41850.DataTransferOrder = 34;
            this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447", CommonResources.AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS);
            this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Ignore;
            this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.DataTransferOrder = 35;
            // Identity is set after the fields; both Init overloads assign these same four values,
            // so the name General and Id 10062 hold whichever path ran.
            this.FeatureSectionName = "General";
            this.Id = 10062;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
		
		/// <summary>
		/// Selective rebuild: replaces only the fields named in producerFields, keeps the rest as
		/// they are, then sets the section identity in all cases.
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			// Both conditions must hold; with no drop operation in progress, or a null list, no
			// field is touched and only the identity below is set. An empty list passes the check
			// but matches no name.
			if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null))
			{
				// List.Contains uses ordinal, case-sensitive string equality, so each name must
				// match the constructor's name string exactly; a field whose name is absent keeps
				// its current object, or stays null if none was ever assigned.
				if (producerFields.Contains("TrkWideGeneralPhoneAutoDialHoldoffms_A7506"))
				{
                    // Eight-argument overload: same first argument 80, owner, name and resource as
                    // Init, followed by null, null, 0 and 25.
                    this.trkWideGeneralPhoneAutoDialHoldoffms_A7506 = new AcpBusinessLayer.AcpSimpleRangeField(80, this, "TrkWideGeneralPhoneAutoDialHoldoffms_A7506", CommonResources.AcgResources.ID_PHONEAUTODIALHOLDOFFMS, null, null, 0, 25);
                    this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
                    this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.DataTransferOrder = 1;
                    this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.ShowHexValue = false;
                }
				// Bool fields are rebuilt with exactly the arguments and settings used in Init.
				if (producerFields.Contains("TrkWideGeneralEmergencyBlockedInFailsoft_A7934"))
				{
                    this.trkWideGeneralEmergencyBlockedInFailsoft_A7934 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralEmergencyBlockedInFailsoft_A7934", CommonResources.AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT);
                    this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
                    this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.DataTransferOrder = 2;
                }
				if (producerFields.Contains("TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290"))
				{
                    // Same eight-argument overload; 61 is kept as first argument, and the custom 0
                    // value is added again so the new field carries it as in Init.
                    this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290 = new AcpBusinessLayer.AcpSimpleRangeField(61, this, "TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290", CommonResources.AcgResources.ID_INDIVIDUALCALLMAXTARGETRINGTIMESEC, null, null, 0, 1);
                    this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
                    this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.DataTransferOrder = 3;
                    this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.AddCustomValue(0, CommonResources.AcgResources.ID_INFINITE);
                    this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.ShowHexValue = false;
                }
				if (producerFields.Contains("TrkWideGeneralPrivateCallMaxInitialRingsec_A8758"))
				{
                    // ID_INFINITE is again passed in the constructor slot, as in Init, rather than
                    // through AddCustomValue.
                    this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "TrkWideGeneralPrivateCallMaxInitialRingsec_A8758", CommonResources.AcgResources.ID_PRIVATECALLMAXINITIALRINGSEC, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
                    this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Check;
                    this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.DataTransferOrder = 4;
                    this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.ShowHexValue = false;
                }
				// Rebuilt with Ignore and order 34, the same as in Init.
				if (producerFields.Contains("TrkWideGeneralAFCDisable_A41850"))
				{
                    this.trkWideGeneralAFCDisable_A41850 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralAFCDisable_A41850", CommonResources.AcgResources.ID_AFCDISABLE);
                    this.trkWideGeneralAFCDisable_A41850.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Ignore;
                    this.trkWideGeneralAFCDisable_A41850.DataTransferOrder = 34;
                }
				// Rebuilt with Ignore and order 35, the same as in Init.
				if (producerFields.Contains("TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447"))
				{
                    this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447", CommonResources.AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS);
                    this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Ignore;
                    this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.DataTransferOrder = 35;
                }
			}
            // Runs whether or not any field was rebuilt, so the section identity is always set by
            // this overload.
            this.FeatureSectionName = "General";
            this.Id = 10062;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
		
		/// <summary>
		/// Left empty: none of the six fields reads another feature, so there are no references to
		/// populate.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		
		/// <summary>
		/// Nothing to release, matching the empty PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// No constraints are set here, so the range limits come only from the constructor
		/// arguments and later writes to the internal Min, Max and Step properties.
		/// </summary>
		public override void SetConstraints()
		{
		}
		
		/// <summary>
		/// No dependencies are wired, so within this class changing one field never adjusts
		/// another.
		/// </summary>
		public override void SetupDependencies()
		{
		}
		
		/// <summary>
		/// Returns the section's own _HasDiffs flag from the base; it does not combine the
		/// per-field _HasDiffs properties below.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}
		
		/// <summary>
		/// Integer value of the holdoff field, read and written straight through; this property
		/// adds no range check of its own.
		/// </summary>
		public int TrkWideGeneralPhoneAutoDialHoldoffms_A7506Value
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Value;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Value = value;
			}
		}
		
		/// <summary>
		/// Exposes the field object itself for callers needing members not wrapped here; callers
		/// get the same object this class holds.
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideGeneralPhoneAutoDialHoldoffms_A7506
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506;
			}
		}
		
		/// <summary>
		/// Text form of the value via the field's UIValue, as opposed to the integer in the Value
		/// property; for the bool fields, the matching property maps to Value instead.
		/// </summary>
		public string TrkWideGeneralPhoneAutoDialHoldoffms_A7506_UIValue
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.UIValue;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.UIValue = value;
			}
		}
		
		/// <summary>
		/// Min, Max and Step are internal and writable, so code in this assembly can change the
		/// range at run time; Step maps to the field's StepSize.
		/// </summary>
		internal int TrkWideGeneralPhoneAutoDialHoldoffms_A7506Min
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Min;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Min = value;
			}
		}
		
		internal int TrkWideGeneralPhoneAutoDialHoldoffms_A7506Max
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Max;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Max = value;
			}
		}
		
		internal int TrkWideGeneralPhoneAutoDialHoldoffms_A7506Step
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.StepSize;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.StepSize = value;
			}
		}
		
		/// <summary>
		/// Applicable, Valid, Visible and Editable each forward to the same-named flag on the field
		/// with no logic added.
		/// </summary>
		public bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_Applicable
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Applicable;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_Valid
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Valid;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Valid = value;
			}
		}
		
		public bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_Visible
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Visible;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Visible = value;
			}
		}
		
		public bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_Editable
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Editable;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.Editable = value;
			}
		}
		
		/// <summary>
		/// Label comes from the field's UIName, set from the resource passed at construction; there
		/// is no setter here.
		/// </summary>
		internal string TrkWideGeneralPhoneAutoDialHoldoffms_A7506_UILabel
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.UIName;
			}
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field; this class never
		/// sets either itself, it only forwards them.
		/// </summary>
		internal bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralPhoneAutoDialHoldoffms_A7506.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Per-field difference flag read from the field's _HasDiffs; separate from the
		/// section-level HasDiffs.
		/// </summary>
		public bool TrkWideGeneralPhoneAutoDialHoldoffms_A7506_HasDiffs
		{
			get
			{
				return this.trkWideGeneralPhoneAutoDialHoldoffms_A7506._HasDiffs;
			}
		}
		
		/// <summary>
		/// Bool value of the emergency-in-failsoft field, false after either Init path creates it.
		/// </summary>
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934Value
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Value;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Value = value;
			}
		}
		
		public AcpBusinessLayer.AcpField<bool> TrkWideGeneralEmergencyBlockedInFailsoft_A7934
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934;
			}
		}
		
		/// <summary>
		/// For a bool field the UI value is the bool itself: getter and setter both go to Value, so
		/// this property and the Value property are interchangeable.
		/// </summary>
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_UIValue
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Value;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Value = value;
			}
		}
		
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_Applicable
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Applicable;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_Valid
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Valid;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Valid = value;
			}
		}
		
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_Visible
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Visible;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Visible = value;
			}
		}
		
		/// <summary>
		/// Editable, like the other flags, is forwarded without change.
		/// </summary>
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_Editable
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Editable;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.Editable = value;
			}
		}
		
		internal string TrkWideGeneralEmergencyBlockedInFailsoft_A7934_UILabel
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.UIName;
			}
		}
		
		internal bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralEmergencyBlockedInFailsoft_A7934.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Read-only per-field difference flag for the emergency field.
		/// </summary>
		public bool TrkWideGeneralEmergencyBlockedInFailsoft_A7934_HasDiffs
		{
			get
			{
				return this.trkWideGeneralEmergencyBlockedInFailsoft_A7934._HasDiffs;
			}
		}
		
		/// <summary>
		/// Ring-time value; holds 61 after Init, and the custom value 0 is the one registered
		/// outside the 61 to 120 pair.
		/// </summary>
		public int TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290Value
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Value;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Value = value;
			}
		}
		
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290;
			}
		}
		
		/// <summary>
		/// Text form of the ring-time value; the custom 0 entry carries the ID_INFINITE label.
		/// </summary>
		public string TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_UIValue
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.UIValue;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.UIValue = value;
			}
		}
		
		/// <summary>
		/// Internal limit of the ring-time field; the producerFields rebuild does not pass the 61
		/// and 120 pair to the constructor.
		/// </summary>
		internal int TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290Min
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Min;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Min = value;
			}
		}
		
		internal int TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290Max
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Max;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Max = value;
			}
		}
		
		internal int TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290Step
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.StepSize;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.StepSize = value;
			}
		}
		
		public bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_Applicable
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Applicable;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_Valid
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Valid;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Valid = value;
			}
		}
		
		public bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_Visible
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Visible;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Visible = value;
			}
		}
		
		public bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_Editable
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Editable;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.Editable = value;
			}
		}
		
		internal string TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_UILabel
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.UIName;
			}
		}
		
		internal bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290.HiddenDynamic = value;
			}
		}
		
		public bool TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290_HasDiffs
		{
			get
			{
				return this.trkWideGeneralIndividualCallMaxTargetRingTimesec_A8290._HasDiffs;
			}
		}
		
		/// <summary>
		/// Private-call ring value; holds 30 after either Init path creates it.
		/// </summary>
		public int TrkWideGeneralPrivateCallMaxInitialRingsec_A8758Value
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Value;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Value = value;
			}
		}
		
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideGeneralPrivateCallMaxInitialRingsec_A8758
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758;
			}
		}
		
		/// <summary>
		/// Text form of the private-call value through the field's UIValue.
		/// </summary>
		public string TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_UIValue
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.UIValue;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.UIValue = value;
			}
		}
		
		internal int TrkWideGeneralPrivateCallMaxInitialRingsec_A8758Min
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Min;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Min = value;
			}
		}
		
		/// <summary>
		/// Internal upper limit of the private-call field; Init passes 255 in its pair, the rebuild
		/// overload passes none.
		/// </summary>
		internal int TrkWideGeneralPrivateCallMaxInitialRingsec_A8758Max
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Max;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Max = value;
			}
		}
		
		internal int TrkWideGeneralPrivateCallMaxInitialRingsec_A8758Step
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.StepSize;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.StepSize = value;
			}
		}
		
		public bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_Applicable
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Applicable;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_Valid
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Valid;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Valid = value;
			}
		}
		
		public bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_Visible
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Visible;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Visible = value;
			}
		}
		
		public bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_Editable
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Editable;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.Editable = value;
			}
		}
		
		internal string TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_UILabel
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.UIName;
			}
		}
		
		internal bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758.HiddenDynamic = value;
			}
		}
		
		public bool TrkWideGeneralPrivateCallMaxInitialRingsec_A8758_HasDiffs
		{
			get
			{
				return this.trkWideGeneralPrivateCallMaxInitialRingsec_A8758._HasDiffs;
			}
		}
		
		/// <summary>
		/// AFC value, false after either Init path creates it; this field uses the Ignore view.
		/// </summary>
		public bool TrkWideGeneralAFCDisable_A41850Value
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Value;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Value = value;
			}
		}
		
		public AcpBusinessLayer.AcpField<bool> TrkWideGeneralAFCDisable_A41850
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850;
			}
		}
		
		/// <summary>
		/// Same mapping as the other bool fields: the UI value is Value itself.
		/// </summary>
		public bool TrkWideGeneralAFCDisable_A41850_UIValue
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Value;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Value = value;
			}
		}
		
		public bool TrkWideGeneralAFCDisable_A41850_Applicable
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Applicable;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralAFCDisable_A41850_Valid
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Valid;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Valid = value;
			}
		}
		
		public bool TrkWideGeneralAFCDisable_A41850_Visible
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Visible;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Visible = value;
			}
		}
		
		public bool TrkWideGeneralAFCDisable_A41850_Editable
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.Editable;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.Editable = value;
			}
		}
		
		internal string TrkWideGeneralAFCDisable_A41850_UILabel
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.UIName;
			}
		}
		
		internal bool TrkWideGeneralAFCDisable_A41850_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralAFCDisable_A41850_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralAFCDisable_A41850.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Per-field difference flag for the AFC field.
		/// </summary>
		public bool TrkWideGeneralAFCDisable_A41850_HasDiffs
		{
			get
			{
				return this.trkWideGeneralAFCDisable_A41850._HasDiffs;
			}
		}
		
		/// <summary>
		/// Quick-key bypass value, false after either Init path creates it; Ignore view, transfer
		/// order 35.
		/// </summary>
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447Value
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Value;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Value = value;
			}
		}
		
		public AcpBusinessLayer.AcpField<bool> TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447;
			}
		}
		
		/// <summary>
		/// Same mapping as the other bool fields: getter and setter both use Value.
		/// </summary>
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_UIValue
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Value;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Value = value;
			}
		}
		
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_Applicable
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Applicable;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Applicable = value;
			}
		}
		
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_Valid
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Valid;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Valid = value;
			}
		}
		
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_Visible
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Visible;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Visible = value;
			}
		}
		
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_Editable
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Editable;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.Editable = value;
			}
		}
		
		internal string TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_UILabel
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.UIName;
			}
		}
		
		internal bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_HiddenStatic
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.HiddenStatic;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.HiddenStatic = value;
			}
		}
		
		internal bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_HiddenDynamic
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.HiddenDynamic;
			}
			set
			{
				this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Per-field difference flag for the quick-key bypass field, the last of the six.
		/// </summary>
		public bool TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447_HasDiffs
		{
			get
			{
				return this.trkWideGeneralBypassQuickKeyVoiceChannelAccess_42447._HasDiffs;
			}
		}
		
		/// <summary>
		/// Looks up another feature by id through the parent recordset's container document, and
		/// returns null instead of throwing when either link is missing.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			SeldeTro.IAcpRecordset retFeature = null;
			// The && short-circuits, so ContainerDoc is read only when ParentRecset is not null.
			if (((this.ParentRecset != null) && 
					(this.ParentRecset.ContainerDoc != null)))
			{
				retFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return retFeature;
		}
	}
}
