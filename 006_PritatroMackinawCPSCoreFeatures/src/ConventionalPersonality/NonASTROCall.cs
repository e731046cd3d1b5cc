/*
 * Holds one configuration section of eight settings: three on/off fields, four choice-list fields
 * and one record-reference field. Init builds every field with its default, a read-only-viewable
 * user view and a DataTransferOrder. The Init overload that takes a list rebuilds only the fields
 * whose key strings the list names, and only while AppInfoManager.DropOperation is set.
 * PopulateReferences, SetConstraints and SetupDependencies then bind the record reference, attach
 * rules from ConventionalPersonalityConstraints and register which fields of the parent
 * ConventionalPersonality and of the DVRSWide feature each setting depends on. They dereference
 * the fields, so they can only run once Init has assigned them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	/// <summary>
	/// Serializable, with the protected constructor taking SerializationInfo as its deserialization
	/// path. All per-field state lives in the eight private fields below; the public and internal
	/// properties only forward to them.
	/// </summary>
	[Serializable]
	public class NonASTROCall : FeatureSection
	{

		#region AcpObject declaration
		/// <summary>
		/// Each field object carries its own value, key string, UI name and state flags
		/// (Applicable, Valid, Visible, Editable, hidden flags, _HasDiffs). AcpField&lt;bool&gt;
		/// holds a bool. AcpListField and AcpRecRefField hold an int Value plus a string UIValue.
		/// </summary>
		private AcpField<bool> cnvPerNonASTROCallAutoSelectCallTransmit_A7520;
		private AcpListField cnvPerNonASTROCallCallAlertRxTx_A7588;
		private AcpField<bool> cnvPerNonASTROCallInCallUserAlertEnable_A8252;
		private AcpListField cnvPerNonASTROCallRTTButtonAccess_A8493;
		private AcpListField cnvPerNonASTROCallSelectiveCallRxTx_A9116;
		private AcpField<bool> cnvPerNonASTROCallUnlimitedCalling_A9597;
		private AcpListField cnvPerNonASTROCallUnmuteType_A9601;
		/// <summary>
		/// The only field whose choices come from another feature's recordset, which is attached in
		/// PopulateReferences rather than at construction.
		/// </summary>
		private AcpRecRefField cnvPerLabtoolAnalogHotListItemID_A21918;
		#endregion


		/// <summary>
		/// Calls Init at once, so a section created under a parent node has all eight fields and
		/// its section identity before any other method touches them.
		/// </summary>
		public NonASTROCall(FeatureNode parent): base(parent)
		{
			Init();
		}
		/// <summary>
		/// Does not call Init, so this constructor creates none of the fields or identity values;
		/// they depend on what the base deserialization restores.
		/// </summary>
		protected NonASTROCall(SerializationInfo info, StreamingContext context): base(info, context)
		{

		}

		/// <summary>
		/// Each constructor call passes the initial value, this section as owner, a key string that
		/// is the field name with an upper-case first letter, and a resource for the UI label. List
		/// fields also take their list-of-values strings. The eight DataTransferOrder values are
		/// all distinct (31, 32, 84, 94, 98, 106, 116 and 130), and the section itself takes 10.
		/// </summary>
		public override void Init()
		{
			cnvPerNonASTROCallAutoSelectCallTransmit_A7520 = new AcpField<bool>(false, this, "CnvPerNonASTROCallAutoSelectCallTransmit_A7520", AcgResources.ID_MDCAUTOSELECTCALLTRANSMIT);
			cnvPerNonASTROCallAutoSelectCallTransmit_A7520.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallAutoSelectCallTransmit_A7520.DataTransferOrder = 84;
			// List fields start at 0 here; only UnmuteType starts at 1.
			cnvPerNonASTROCallCallAlertRxTx_A7588 = new AcpListField(0, this, "CnvPerNonASTROCallCallAlertRxTx_A7588", AcgResources.ID_CALLALERTCALLALERTRXTX, LOVs.CnvPerNonASTROCallCallAlertRxTx_A7588LovStrs);
			cnvPerNonASTROCallCallAlertRxTx_A7588.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallCallAlertRxTx_A7588.DataTransferOrder = 31;
			cnvPerNonASTROCallInCallUserAlertEnable_A8252 = new AcpField<bool>(false, this, "CnvPerNonASTROCallInCallUserAlertEnable_A8252", AcgResources.ID_CALLALERTINCALLUSERALERTENABLE);
			cnvPerNonASTROCallInCallUserAlertEnable_A8252.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallInCallUserAlertEnable_A8252.DataTransferOrder = 94;
			cnvPerNonASTROCallRTTButtonAccess_A8493 = new AcpListField(0, this, "CnvPerNonASTROCallRTTButtonAccess_A8493", AcgResources.ID_MDCRTTBUTTONACCESS, LOVs.CnvPerNonASTROCallRTTButtonAccess_A8493LovStrs);
			cnvPerNonASTROCallRTTButtonAccess_A8493.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallRTTButtonAccess_A8493.DataTransferOrder = 116;
			cnvPerNonASTROCallSelectiveCallRxTx_A9116 = new AcpListField(0, this, "CnvPerNonASTROCallSelectiveCallRxTx_A9116", AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, LOVs.CnvPerNonASTROCallSelectiveCallRxTx_A9116LovStrs);
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.DataTransferOrder = 32;
			cnvPerNonASTROCallUnlimitedCalling_A9597 = new AcpField<bool>(false, this, "CnvPerNonASTROCallUnlimitedCalling_A9597", AcgResources.ID_MDCUNLIMITEDCALLING);
			cnvPerNonASTROCallUnlimitedCalling_A9597.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallUnlimitedCalling_A9597.DataTransferOrder = 106;
			// Starts at 1, unlike the other three list fields, and the overload below rebuilds it
			// with the same 1.
			cnvPerNonASTROCallUnmuteType_A9601 = new AcpListField(1, this, "CnvPerNonASTROCallUnmuteType_A9601", AcgResources.ID_SELECTIVECALLUNMUTETYPE, LOVs.CnvPerNonASTROCallUnmuteType_A9601LovStrs);
			cnvPerNonASTROCallUnmuteType_A9601.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerNonASTROCallUnmuteType_A9601.DataTransferOrder = 98;
			// Receives no list-of-values strings; its choices stay unset until PopulateReferences
			// calls SetRecset on it.
			cnvPerLabtoolAnalogHotListItemID_A21918 = new AcpRecRefField(this, "CnvPerLabtoolAnalogHotListItemID_A21918", AcgResources.ID_NONASTROCALLHOTLIST, null, null, true);
			cnvPerLabtoolAnalogHotListItemID_A21918.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
			cnvPerLabtoolAnalogHotListItemID_A21918.DataTransferOrder = 130;
			// The section's name, Id, UIName and DataTransferOrder are assigned after the fields.
			// The other Init overload repeats these four assignments exactly, so both paths leave
			// the section with the same identity.
			this.FeatureSectionName = "Non-ASTRO Call";
			this.Id = 10143;
			this.UIName = AcgResources.ID_NONASTROCALL;
			this.DataTransferOrder = 10;
		}

		/// <summary>
		/// Rebuilds a subset of fields from their defaults. A field is replaced only when
		/// DropOperation is true, producerFields is non-null and the list contains that field's key
		/// string (List.Contains, exact and case-sensitive). Fields not named keep their current
		/// objects and values. A null list or a false DropOperation replaces nothing, and only the
		/// section identity below is set. Example: a list holding just
		/// "CnvPerNonASTROCallUnmuteType_A9601" replaces only that field, back to 1 with order 98.
		/// </summary>
		public override void Init(List<string> producerFields)
		{

			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// The key string tested here must match the one passed to the field's constructor
				// in both Init bodies; if the two differ, this field is silently never rebuilt.
				if (producerFields.Contains("CnvPerNonASTROCallAutoSelectCallTransmit_A7520"))
				{
					// A replacement is a new object, so rules and dependencies attached to the old
					// object by SetConstraints and SetupDependencies are not carried over by this
					// code.
					cnvPerNonASTROCallAutoSelectCallTransmit_A7520 = new AcpField<bool>(false, this, "CnvPerNonASTROCallAutoSelectCallTransmit_A7520", AcgResources.ID_MDCAUTOSELECTCALLTRANSMIT);
					cnvPerNonASTROCallAutoSelectCallTransmit_A7520.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallAutoSelectCallTransmit_A7520.DataTransferOrder = 84;
				}
				if (producerFields.Contains("CnvPerNonASTROCallCallAlertRxTx_A7588"))
				{
					cnvPerNonASTROCallCallAlertRxTx_A7588 = new AcpListField(0, this, "CnvPerNonASTROCallCallAlertRxTx_A7588", AcgResources.ID_CALLALERTCALLALERTRXTX, LOVs.CnvPerNonASTROCallCallAlertRxTx_A7588LovStrs);
					cnvPerNonASTROCallCallAlertRxTx_A7588.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallCallAlertRxTx_A7588.DataTransferOrder = 31;
				}
				if (producerFields.Contains("CnvPerNonASTROCallInCallUserAlertEnable_A8252"))
				{
					cnvPerNonASTROCallInCallUserAlertEnable_A8252 = new AcpField<bool>(false, this, "CnvPerNonASTROCallInCallUserAlertEnable_A8252", AcgResources.ID_CALLALERTINCALLUSERALERTENABLE);
					cnvPerNonASTROCallInCallUserAlertEnable_A8252.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallInCallUserAlertEnable_A8252.DataTransferOrder = 94;
				}
				if (producerFields.Contains("CnvPerNonASTROCallRTTButtonAccess_A8493"))
				{
					cnvPerNonASTROCallRTTButtonAccess_A8493 = new AcpListField(0, this, "CnvPerNonASTROCallRTTButtonAccess_A8493", AcgResources.ID_MDCRTTBUTTONACCESS, LOVs.CnvPerNonASTROCallRTTButtonAccess_A8493LovStrs);
					cnvPerNonASTROCallRTTButtonAccess_A8493.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallRTTButtonAccess_A8493.DataTransferOrder = 116;
				}
				if (producerFields.Contains("CnvPerNonASTROCallSelectiveCallRxTx_A9116"))
				{
					cnvPerNonASTROCallSelectiveCallRxTx_A9116 = new AcpListField(0, this, "CnvPerNonASTROCallSelectiveCallRxTx_A9116", AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, LOVs.CnvPerNonASTROCallSelectiveCallRxTx_A9116LovStrs);
					cnvPerNonASTROCallSelectiveCallRxTx_A9116.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallSelectiveCallRxTx_A9116.DataTransferOrder = 32;
				}
				if (producerFields.Contains("CnvPerNonASTROCallUnlimitedCalling_A9597"))
				{
					cnvPerNonASTROCallUnlimitedCalling_A9597 = new AcpField<bool>(false, this, "CnvPerNonASTROCallUnlimitedCalling_A9597", AcgResources.ID_MDCUNLIMITEDCALLING);
					cnvPerNonASTROCallUnlimitedCalling_A9597.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallUnlimitedCalling_A9597.DataTransferOrder = 106;
				}
				if (producerFields.Contains("CnvPerNonASTROCallUnmuteType_A9601"))
				{
					cnvPerNonASTROCallUnmuteType_A9601 = new AcpListField(1, this, "CnvPerNonASTROCallUnmuteType_A9601", AcgResources.ID_SELECTIVECALLUNMUTETYPE, LOVs.CnvPerNonASTROCallUnmuteType_A9601LovStrs);
					cnvPerNonASTROCallUnmuteType_A9601.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerNonASTROCallUnmuteType_A9601.DataTransferOrder = 98;
				}
				// Rebuilding this field also drops the recordset bound earlier, because the new
				// object starts with none until PopulateReferences runs again.
				if (producerFields.Contains("CnvPerLabtoolAnalogHotListItemID_A21918"))
				{
					cnvPerLabtoolAnalogHotListItemID_A21918 = new AcpRecRefField(this, "CnvPerLabtoolAnalogHotListItemID_A21918", AcgResources.ID_NONASTROCALLHOTLIST, null, null, true);
					cnvPerLabtoolAnalogHotListItemID_A21918.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnlyViewable;
					cnvPerLabtoolAnalogHotListItemID_A21918.DataTransferOrder = 130;
				}
			}
			// Runs whether or not any field was rebuilt, so the section identity is set on every
			// call of this overload.
			this.FeatureSectionName = "Non-ASTRO Call";
			this.Id = 10143;
			this.UIName = AcgResources.ID_NONASTROCALL;
			this.DataTransferOrder = 10;
		}
		/// <summary>
		/// Binds the hot list field to the recordset of feature 2212. GetFeature returns null when
		/// ParentRecset or its ContainerDoc is null, so in that case SetRecset receives null.
		/// </summary>
		public override void PopulateReferences()
		{
			cnvPerLabtoolAnalogHotListItemID_A21918.SetRecset(GetFeature(2212));
		}

		/// <summary>
		/// Left empty: the recordset bound in PopulateReferences is not released here.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Every one of the eight fields gets an applicability rule. Three list fields
		/// (CallAlertRxTx, RTTButtonAccess and SelectiveCallRxTx) also get an index-validity rule,
		/// and UnmuteType gets none. The rules are only assigned here; when they are evaluated
		/// depends on the field classes.
		/// </summary>
		public override void SetConstraints()
		{
			cnvPerNonASTROCallAutoSelectCallTransmit_A7520.IsApplicable = ConventionalPersonalityConstraints.conConventionalPerSignallingIsMDCAndSelCallEncodeEnabled;
			cnvPerNonASTROCallCallAlertRxTx_A7588.IsApplicable = ConventionalPersonalityConstraints.ConRxTypeIsNotAstroAndSigTypeIsMdcOrQciiOrDTMF;
			cnvPerNonASTROCallCallAlertRxTx_A7588.IsIndexValid = ConventionalPersonalityConstraints.ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert;
			cnvPerNonASTROCallInCallUserAlertEnable_A8252.IsApplicable = ConventionalPersonalityConstraints.ConMdcCaDecIsEnabledAndCnvPerRxSigTypeIsNotASTRO;
			cnvPerNonASTROCallRTTButtonAccess_A8493.IsApplicable = ConventionalPersonalityConstraints.ConTxTypeIsNotAstroAndSigTypeIsMdc;
			cnvPerNonASTROCallRTTButtonAccess_A8493.IsIndexValid = ConventionalPersonalityConstraints.conCnvPerMdcRttButtonAccessIsNotAutoOrRepeaterAccessTypeIsNotAuto;
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.IsApplicable = ConventionalPersonalityConstraints.ConSignalingTypeIsMdcORQuikCallIIORDTMF;
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.IsIndexValid = ConventionalPersonalityConstraints.conNonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling;
			// SelectiveCallRxTx is the only field in this section given a ValueSetter in addition
			// to its rules.
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.ValueSetter = ConventionalPersonalityConstraints.ConUpdateCnvSysSelectCallInCallValue;
			cnvPerNonASTROCallUnlimitedCalling_A9597.IsApplicable = ConventionalPersonalityConstraints.ConUnlimitedCalling;
			cnvPerNonASTROCallUnmuteType_A9601.IsApplicable = ConventionalPersonalityConstraints.conCnvPerTypeIsMdcAndMdcBasicSelCallDecodeIsEnabled;
			cnvPerLabtoolAnalogHotListItemID_A21918.IsApplicable = ConventionalPersonalityConstraints.ConRxTypeIsNotAstroAndSigTypeIsNotNone;
		}

		/// <summary>
		/// Registers, for each setting, the fields it is made a dependent of, drawn from the
		/// parent's Signaling, RxOptions, TxOptions, RAC and General sections, from the DVRSWide
		/// feature and from this section itself. Parent is cast with 'as', so a parent that is not
		/// a ConventionalPersonality leaves cp null. In that case only the first registration
		/// succeeds, and the next line throws a NullReferenceException.
		/// </summary>
		public override void SetupDependencies()
		{
			var cp = this.Parent as ConventionalPersonality;
			// Registered before cp is first used, so it completes even when cp is null.
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.AddDependentObject(cnvPerNonASTROCallAutoSelectCallTransmit_A7520);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallAutoSelectCallTransmit_A7520);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallAutoSelectCallTransmit_A7520);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallCallAlertRxTx_A7588);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallCallAlertRxTx_A7588);			
			// RefDVRSWide looks the feature up on every access. This is the only dependency here
			// that comes from outside the parent personality.
			RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(cnvPerNonASTROCallCallAlertRxTx_A7588);
			// This source and the DVRSWide hardware flag above are registered only for
			// CallAlertRxTx, the field whose index rule was attached in SetConstraints.
			cp.General.CnvPerFeaturesDVRSProf_A41794.AddDependentObject(cnvPerNonASTROCallCallAlertRxTx_A7588);
			// Within this section, CallAlertRxTx is made the source for InCallUserAlertEnable,
			// SelectiveCallRxTx and UnlimitedCalling. SelectiveCallRxTx is in turn the source for
			// AutoSelectCallTransmit, UnlimitedCalling and UnmuteType.
			cnvPerNonASTROCallCallAlertRxTx_A7588.AddDependentObject(cnvPerNonASTROCallInCallUserAlertEnable_A8252);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallInCallUserAlertEnable_A8252);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallInCallUserAlertEnable_A8252);
			// RTTButtonAccess has the most sources of any field here: six, all from parent
			// sections (two RAC fields, the signaling type, both voice signal types and the
			// receive-only flag).
			cp.RAC.CnvPerRACAccessType_A7388.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.RAC.CnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerNonASTROCallRTTButtonAccess_A8493);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallSelectiveCallRxTx_A9116);
			cnvPerNonASTROCallCallAlertRxTx_A7588.AddDependentObject(cnvPerNonASTROCallSelectiveCallRxTx_A9116);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallSelectiveCallRxTx_A9116);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallUnlimitedCalling_A9597);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallUnlimitedCalling_A9597);
			// UnlimitedCalling is registered directly under CallAlertRxTx and also under
			// SelectiveCallRxTx, which itself depends on CallAlertRxTx. Whether that yields two
			// notifications is decided inside AddDependentObject.
			cnvPerNonASTROCallCallAlertRxTx_A7588.AddDependentObject(cnvPerNonASTROCallUnlimitedCalling_A9597);
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.AddDependentObject(cnvPerNonASTROCallUnlimitedCalling_A9597);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerNonASTROCallUnmuteType_A9601);
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerNonASTROCallUnmuteType_A9601);
			cnvPerNonASTROCallSelectiveCallRxTx_A9116.AddDependentObject(cnvPerNonASTROCallUnmuteType_A9601);
			// The hot list field depends only on the receive voice signal type and the signaling
			// type, the same two parent fields used by most settings here.
			cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerLabtoolAnalogHotListItemID_A21918);
			cp.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerLabtoolAnalogHotListItemID_A21918);
		}


		/// <summary>
		/// Reports the base section's _HasDiffs. The per-field _HasDiffs properties below read each
		/// field's own flag, so this value is not computed from them here.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }

		/// <summary>
		/// Each of the eight fields has the same accessor set. There is Value, the field object
		/// itself, UIValue, Applicable, Valid, Visible, Editable, an internal UILabel read from the
		/// field's UIName, the internal HiddenStatic and HiddenDynamic flags, and HasDiffs. Every
		/// setter writes straight to the field with no checks of its own.
		/// </summary>
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520Value
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Value; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Value = value; }
		}
		/// <summary>
		/// Gives the field object out so other sections can register it as a dependency source or
		/// dependent, as SetupDependencies does here with other sections' fields.
		/// </summary>
		public AcpField<bool> CnvPerNonASTROCallAutoSelectCallTransmit_A7520 { get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520; } }
		/// <summary>
		/// For the bool fields, UIValue reads and writes the same Value as the property above,
		/// since no text form is kept.
		/// </summary>
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_UIValue
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Value; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Value = value; }
		}
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_Applicable
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Applicable;}
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Applicable = value;}
		}
		/// <summary>
		/// Valid is writable from outside, so a caller can overwrite whatever the field's own
		/// validity handling last set.
		/// </summary>
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_Valid
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Valid;}
			set
			{
				cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Valid = value;}
		}
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_Visible
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Visible; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Visible = value; }
		}
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_Editable
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Editable; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.Editable = value; }
		}
		/// <summary>
		/// Read-only, because the label comes from the resource given to the field's constructor in
		/// Init.
		/// </summary>
		internal string CnvPerNonASTROCallAutoSelectCallTransmit_A7520_UILabel
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.UIName; }
		}
		internal bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_HiddenStatic
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.HiddenStatic; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_HiddenDynamic
		{
			get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520.HiddenDynamic; }
			set { cnvPerNonASTROCallAutoSelectCallTransmit_A7520.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallAutoSelectCallTransmit_A7520_HasDiffs { get { return cnvPerNonASTROCallAutoSelectCallTransmit_A7520._HasDiffs; } }

		/// <summary>
		/// List fields expose an int Value, which Init starts at 0 for this field, alongside a
		/// separate string UIValue.
		/// </summary>
		public int CnvPerNonASTROCallCallAlertRxTx_A7588Value
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.Value; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.Value = value; }
		}
		/// <summary>
		/// Reads and writes the field's own UIValue string. Any conversion between this text and
		/// the int Value happens inside AcpListField.
		/// </summary>
		public string CnvPerNonASTROCallCallAlertRxTx_A7588_UIValue
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.UIValue; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.UIValue = value; }
		}
		public AcpListField CnvPerNonASTROCallCallAlertRxTx_A7588 { get { return cnvPerNonASTROCallCallAlertRxTx_A7588; } }
		public bool CnvPerNonASTROCallCallAlertRxTx_A7588_Applicable
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.Applicable;}
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.Applicable = value;}
		}
		public bool CnvPerNonASTROCallCallAlertRxTx_A7588_Valid
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.Valid;}
			set
			{
				cnvPerNonASTROCallCallAlertRxTx_A7588.Valid = value;}
		}
		public bool CnvPerNonASTROCallCallAlertRxTx_A7588_Visible
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.Visible; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.Visible = value; }
		}
		public bool CnvPerNonASTROCallCallAlertRxTx_A7588_Editable
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.Editable; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.Editable = value; }
		}
		internal string CnvPerNonASTROCallCallAlertRxTx_A7588_UILabel
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.UIName; }
		}
		internal bool CnvPerNonASTROCallCallAlertRxTx_A7588_HiddenStatic
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.HiddenStatic; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallCallAlertRxTx_A7588_HiddenDynamic
		{
			get { return cnvPerNonASTROCallCallAlertRxTx_A7588.HiddenDynamic; }
			set { cnvPerNonASTROCallCallAlertRxTx_A7588.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallCallAlertRxTx_A7588_HasDiffs { get { return cnvPerNonASTROCallCallAlertRxTx_A7588._HasDiffs; } }

		/// <summary>
		/// Starts false in Init. This field is registered as a dependent of CallAlertRxTx and of
		/// two parent fields.
		/// </summary>
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252Value
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Value; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.Value = value; }
		}
		public AcpField<bool> CnvPerNonASTROCallInCallUserAlertEnable_A8252 { get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252; } }
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_UIValue
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Value; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.Value = value; }
		}
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_Applicable
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Applicable;}
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.Applicable = value;}
		}
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_Valid
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Valid;}
			set
			{
				cnvPerNonASTROCallInCallUserAlertEnable_A8252.Valid = value;}
		}
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_Visible
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Visible; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.Visible = value; }
		}
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_Editable
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.Editable; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.Editable = value; }
		}
		internal string CnvPerNonASTROCallInCallUserAlertEnable_A8252_UILabel
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.UIName; }
		}
		internal bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_HiddenStatic
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.HiddenStatic; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_HiddenDynamic
		{
			get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252.HiddenDynamic; }
			set { cnvPerNonASTROCallInCallUserAlertEnable_A8252.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallInCallUserAlertEnable_A8252_HasDiffs { get { return cnvPerNonASTROCallInCallUserAlertEnable_A8252._HasDiffs; } }

		/// <summary>
		/// Starts at 0. This field's index rule and its six dependency sources are attached in
		/// SetConstraints and SetupDependencies.
		/// </summary>
		public int CnvPerNonASTROCallRTTButtonAccess_A8493Value
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.Value; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.Value = value; }
		}
		public string CnvPerNonASTROCallRTTButtonAccess_A8493_UIValue
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.UIValue; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.UIValue = value; }
		}
		public AcpListField CnvPerNonASTROCallRTTButtonAccess_A8493 { get { return cnvPerNonASTROCallRTTButtonAccess_A8493; } }
		public bool CnvPerNonASTROCallRTTButtonAccess_A8493_Applicable
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.Applicable;}
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.Applicable = value;}
		}
		public bool CnvPerNonASTROCallRTTButtonAccess_A8493_Valid
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.Valid;}
			set
			{
				cnvPerNonASTROCallRTTButtonAccess_A8493.Valid = value;}
		}
		public bool CnvPerNonASTROCallRTTButtonAccess_A8493_Visible
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.Visible; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.Visible = value; }
		}
		public bool CnvPerNonASTROCallRTTButtonAccess_A8493_Editable
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.Editable; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.Editable = value; }
		}
		internal string CnvPerNonASTROCallRTTButtonAccess_A8493_UILabel
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.UIName; }
		}
		internal bool CnvPerNonASTROCallRTTButtonAccess_A8493_HiddenStatic
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.HiddenStatic; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallRTTButtonAccess_A8493_HiddenDynamic
		{
			get { return cnvPerNonASTROCallRTTButtonAccess_A8493.HiddenDynamic; }
			set { cnvPerNonASTROCallRTTButtonAccess_A8493.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallRTTButtonAccess_A8493_HasDiffs { get { return cnvPerNonASTROCallRTTButtonAccess_A8493._HasDiffs; } }

		/// <summary>
		/// This field is the source that three other fields in this section depend on, and the only
		/// one here with a ValueSetter. Writes through this property reach the field object, where
		/// that handling lives.
		/// </summary>
		public int CnvPerNonASTROCallSelectiveCallRxTx_A9116Value
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.Value; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.Value = value; }
		}
		public string CnvPerNonASTROCallSelectiveCallRxTx_A9116_UIValue
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.UIValue; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.UIValue = value; }
		}
		public AcpListField CnvPerNonASTROCallSelectiveCallRxTx_A9116 { get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116; } }
		public bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_Applicable
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.Applicable;}
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.Applicable = value;}
		}
		public bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_Valid
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.Valid;}
			set
			{
				cnvPerNonASTROCallSelectiveCallRxTx_A9116.Valid = value;}
		}
		public bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_Visible
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.Visible; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.Visible = value; }
		}
		public bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_Editable
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.Editable; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.Editable = value; }
		}
		internal string CnvPerNonASTROCallSelectiveCallRxTx_A9116_UILabel
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.UIName; }
		}
		internal bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_HiddenStatic
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.HiddenStatic; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_HiddenDynamic
		{
			get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116.HiddenDynamic; }
			set { cnvPerNonASTROCallSelectiveCallRxTx_A9116.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallSelectiveCallRxTx_A9116_HasDiffs { get { return cnvPerNonASTROCallSelectiveCallRxTx_A9116._HasDiffs; } }

		/// <summary>
		/// Starts false. It depends on both list fields of this section as well as on the parent's
		/// signaling and receive voice signal types.
		/// </summary>
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597Value
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Value; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.Value = value; }
		}
		public AcpField<bool> CnvPerNonASTROCallUnlimitedCalling_A9597 { get { return cnvPerNonASTROCallUnlimitedCalling_A9597; } }
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_UIValue
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Value; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.Value = value; }
		}
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_Applicable
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Applicable;}
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.Applicable = value;}
		}
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_Valid
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Valid;}
			set
			{
				cnvPerNonASTROCallUnlimitedCalling_A9597.Valid = value;}
		}
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_Visible
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Visible; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.Visible = value; }
		}
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_Editable
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.Editable; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.Editable = value; }
		}
		internal string CnvPerNonASTROCallUnlimitedCalling_A9597_UILabel
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.UIName; }
		}
		internal bool CnvPerNonASTROCallUnlimitedCalling_A9597_HiddenStatic
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.HiddenStatic; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallUnlimitedCalling_A9597_HiddenDynamic
		{
			get { return cnvPerNonASTROCallUnlimitedCalling_A9597.HiddenDynamic; }
			set { cnvPerNonASTROCallUnlimitedCalling_A9597.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallUnlimitedCalling_A9597_HasDiffs { get { return cnvPerNonASTROCallUnlimitedCalling_A9597._HasDiffs; } }

		/// <summary>
		/// Starts at 1, the only list field not starting at 0, and the only list field here without
		/// an index-validity rule.
		/// </summary>
		public int CnvPerNonASTROCallUnmuteType_A9601Value
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.Value; }
			set { cnvPerNonASTROCallUnmuteType_A9601.Value = value; }
		}
		public string CnvPerNonASTROCallUnmuteType_A9601_UIValue
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.UIValue; }
			set { cnvPerNonASTROCallUnmuteType_A9601.UIValue = value; }
		}
		public AcpListField CnvPerNonASTROCallUnmuteType_A9601 { get { return cnvPerNonASTROCallUnmuteType_A9601; } }
		public bool CnvPerNonASTROCallUnmuteType_A9601_Applicable
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.Applicable;}
			set { cnvPerNonASTROCallUnmuteType_A9601.Applicable = value;}
		}
		public bool CnvPerNonASTROCallUnmuteType_A9601_Valid
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.Valid;}
			set
			{
				cnvPerNonASTROCallUnmuteType_A9601.Valid = value;}
		}
		public bool CnvPerNonASTROCallUnmuteType_A9601_Visible
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.Visible; }
			set { cnvPerNonASTROCallUnmuteType_A9601.Visible = value; }
		}
		public bool CnvPerNonASTROCallUnmuteType_A9601_Editable
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.Editable; }
			set { cnvPerNonASTROCallUnmuteType_A9601.Editable = value; }
		}
		internal string CnvPerNonASTROCallUnmuteType_A9601_UILabel
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.UIName; }
		}
		internal bool CnvPerNonASTROCallUnmuteType_A9601_HiddenStatic
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.HiddenStatic; }
			set { cnvPerNonASTROCallUnmuteType_A9601.HiddenStatic = value; }
		}
		internal bool CnvPerNonASTROCallUnmuteType_A9601_HiddenDynamic
		{
			get { return cnvPerNonASTROCallUnmuteType_A9601.HiddenDynamic; }
			set { cnvPerNonASTROCallUnmuteType_A9601.HiddenDynamic = value; }
		}
		public bool CnvPerNonASTROCallUnmuteType_A9601_HasDiffs { get { return cnvPerNonASTROCallUnmuteType_A9601._HasDiffs; } }

		/// <summary>
		/// Holds an int Value like the list fields, but its choices come from the recordset bound
		/// in PopulateReferences, so a Value set before that binding has no choices to check
		/// against.
		/// </summary>
		public int CnvPerLabtoolAnalogHotListItemID_A21918Value
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.Value; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.Value = value; }
		}
		/// <summary>
		/// The field's own UIValue text; for this field it is tied to the bound recordset rather
		/// than to a fixed list of strings.
		/// </summary>
		public string CnvPerLabtoolAnalogHotListItemID_A21918_UIValue
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.UIValue; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.UIValue = value; }
		}
		/// <summary>
		/// Typed as AcpRecRefField, the only accessor here that exposes a record-reference field
		/// rather than a bool or list field.
		/// </summary>
		public AcpRecRefField CnvPerLabtoolAnalogHotListItemID_A21918 { get { return cnvPerLabtoolAnalogHotListItemID_A21918; } }
		public bool CnvPerLabtoolAnalogHotListItemID_A21918_Applicable
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.Applicable;}
			set { cnvPerLabtoolAnalogHotListItemID_A21918.Applicable = value;}
		}
		public bool CnvPerLabtoolAnalogHotListItemID_A21918_Valid
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.Valid;}
			set
			{
				cnvPerLabtoolAnalogHotListItemID_A21918.Valid = value;}
		}
		public bool CnvPerLabtoolAnalogHotListItemID_A21918_Visible
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.Visible; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.Visible = value; }
		}
		public bool CnvPerLabtoolAnalogHotListItemID_A21918_Editable
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.Editable; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.Editable = value; }
		}
		internal string CnvPerLabtoolAnalogHotListItemID_A21918_UILabel
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.UIName; }
		}
		internal bool CnvPerLabtoolAnalogHotListItemID_A21918_HiddenStatic
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.HiddenStatic; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.HiddenStatic = value; }
		}
		internal bool CnvPerLabtoolAnalogHotListItemID_A21918_HiddenDynamic
		{
			get { return cnvPerLabtoolAnalogHotListItemID_A21918.HiddenDynamic; }
			set { cnvPerLabtoolAnalogHotListItemID_A21918.HiddenDynamic = value; }
		}
		/// <summary>
		/// Each HasDiffs accessor reads only its own field's flag, independent of the section-wide
		/// HasDiffs above.
		/// </summary>
		public bool CnvPerLabtoolAnalogHotListItemID_A21918_HasDiffs { get { return cnvPerLabtoolAnalogHotListItemID_A21918._HasDiffs; } }

		/// <summary>
		/// Looks feature 4142 up through FeatureManager on every read and takes element 0 with an
		/// 'as' cast, so a result of another type yields null. Nothing is cached between reads.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide { get { return FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide; } }
		/// <summary>
		/// Returns the recordset for a feature id from the container document of this section's
		/// parent recordset. It returns null when ParentRecset or its ContainerDoc is null, without
		/// calling the container. Only PopulateReferences calls it here, with id 2212.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			// Starts as null so that the result is null whenever the guard below fails.
			var featureRecset = null as IAcpRecordset;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return featureRecset;
		}

	}
}
