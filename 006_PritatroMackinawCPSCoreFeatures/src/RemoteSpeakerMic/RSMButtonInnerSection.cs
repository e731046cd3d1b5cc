/*
 * Holds the button configuration fields for the feature section named "Accessory Buttons Table" as
 * a serializable FeatureSection. There are eight fields: two sparse BCO lists, a key, a read-only
 * name, conventional and trunking feature lists, and short and long press times. Init builds every
 * field and sets the section metadata. The overload that takes producerFields rebuilds only the
 * named fields during a drop operation. SetConstraints then attaches rule delegates from
 * RemoteSpeakerMicConstraints, and SetupDependencies links the fields with fields of other
 * recordsets. Both use the fields without null checks, so Init must run first.
 */
using Features.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
	/// <summary>
	/// Serializable, paired with the protected (SerializationInfo, StreamingContext) constructor
	/// below. That is the constructor signature .NET serialization calls for types that implement
	/// ISerializable. Restoring state is left to the base constructor this class forwards to.
	/// </summary>
	[Serializable]
	public class RSMButtonInnerSection : FeatureSection
	{

		/// <summary>
		/// Sparse list field for the conventional BCO value. Init builds it as an AcpSparseLOVField
		/// over the LOVs tables. The TO-ROOT block of SetupDependencies makes it a source for the
		/// five conventional switch position fields.
		/// </summary>
		private AcpListField radErgoCfgRSMConventionalBCO_A19639;
		/// <summary>
		/// Trunking counterpart of the conventional BCO field. SetupDependencies makes it a source
		/// for the five trunking switch position fields.
		/// </summary>
		private AcpListField radErgoCfgRSMTrunkingBCO_A19741;
		/// <summary>
		/// Key field, created as ViewAndEdit. Its Value property setter refuses blank input, but
		/// its UIValue setter does not.
		/// </summary>
		private AcpKeyField radErgoCfgRSMButtonKey_A22526;
		/// <summary>
		/// Declared as AcpCustomRangeField, but Init stores an AcpSimpleRangeField here, so that
		/// type must be assignable to this one. A named custom entry with value 255 is added to it
		/// through AddCustomValue.
		/// </summary>
		private AcpCustomRangeField radErgoCfgRSMlTopButtonShortPressTime;
		/// <summary>
		/// Name field, declared as AcpField&lt;string&gt; and built as AcpStringField.
		/// SetConstraints makes it always non-editable, and SetupDependencies registers it as a
		/// source for the trunking feature field only.
		/// </summary>
		private AcpField<string> radErgoCfgRSMButtonName_A22527;
		/// <summary>
		/// Conventional feature list, built with ZoneBankSparseConverter. It carries the most
		/// constraint delegates and dependency links of the eight fields, including the only
		/// ValueSetter.
		/// </summary>
		private AcpListField radErgoCfgRSMlConventionalFeature_A19640;
		/// <summary>
		/// Trunking feature list. It mirrors the conventional one in construction and links, but
		/// has no ValueSetter and no EmergencyWide source.
		/// </summary>
		private AcpListField radErgoCfgRSMlTrunkingFeature_A19742;
		/// <summary>
		/// Long press time field, built like the short press field but with different range
		/// arguments and DataTransferOrder 6 instead of 5.
		/// </summary>
		private AcpCustomRangeField radErgoCfgRSMlTopButtonLongPressTime;

		#region - Constructor / Deserializer -
		/// <summary>
		/// Produces a fully initialised section: Init creates all eight fields and writes the
		/// section metadata. SetConstraints and SetupDependencies depend on this, because both
		/// dereference the fields directly.
		/// </summary>
		public RSMButtonInnerSection(FeatureNode parent): base(parent)
		{	
			Init();
		}

		/// <summary>
		/// Deserializing constructor. It only passes info and context to the base constructor and
		/// never calls Init, so whatever field state exists afterwards comes from that base path
		/// rather than from this class.
		/// </summary>
		protected RSMButtonInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info, context)
		{
		}

		#endregion // - Constructor / Deserializer -

		#region - Init -
		/// <summary>
		/// Creates every field from scratch, replacing whatever the eight references held, then
		/// writes the section metadata. Each field gets this section as owner, a name string, a
		/// resource label, a DifferentiatedUserView mode and a DataTransferOrder.
		/// Init(List&lt;string&gt;) uses the same name string as its lookup key. The settings are
		/// repeated verbatim in that overload, so a change here must be copied there, or fields
		/// rebuilt during a drop would differ from fields built normally.
		/// </summary>
		public override void Init()
		{
			// The SparseConverter is built from this field's index table and id table in LOVs, and
			// the display strings go in as the last argument. The leading 151 is passed unchanged
			// to AcpSparseLOVField. Both BCO fields use ConstraintHelper.SparseConverter, whereas
			// the two feature fields use ZoneBankSparseConverter.
			radErgoCfgRSMConventionalBCO_A19639 = new AcpSparseLOVField(151, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgRSMConventionalBCO_A19639LovStrs, LOVs.idRadErgoCfgRSMConventionalBCO_A19639LovStrs), this, "RadErgoCfgRSMConventionalBCO_A19639", AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgoCfgRSMConventionalBCO_A19639LovStrs);
			// Both BCO fields and the key field are ViewAndEdit with DataTransferOrder -1. The
			// name, feature and press-time fields use View instead.
			radErgoCfgRSMConventionalBCO_A19639.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
			radErgoCfgRSMConventionalBCO_A19639.DataTransferOrder = -1;

			// Built the same way as the conventional BCO field, differing only in its LOV tables,
			// name string and label resource.
			radErgoCfgRSMTrunkingBCO_A19741 = new AcpSparseLOVField(151, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgRSMTrunkingBCO_A19741LovStrs, LOVs.idRadErgoCfgRSMTrunkingBCO_A19741LovStrs), this, "RadErgoCfgRSMTrunkingBCO_A19741", AcgResources.ID_TRUNKINGBCO, LOVs.RadErgoCfgRSMTrunkingBCO_A19741LovStrs);
			radErgoCfgRSMTrunkingBCO_A19741.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
			radErgoCfgRSMTrunkingBCO_A19741.DataTransferOrder = -1;

			// AcpKeyField takes the owner first and the name second, while the list fields take
			// the converter first. The 14 is passed through as its last argument.
			radErgoCfgRSMButtonKey_A22526 = new AcpKeyField(this, "RadErgoCfgRSMButtonKey_A22526", AcgResources.ID_KEY, 14);
			radErgoCfgRSMButtonKey_A22526.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
			radErgoCfgRSMButtonKey_A22526.DataTransferOrder = -1;
			// AcpStringField takes an extra resource argument ahead of the owner and 100 as its
			// last argument. The name field is the only one created with DifferentiatedUserView
			// View and DataTransferOrder -1 together.
			radErgoCfgRSMButtonName_A22527 = new AcpStringField(AcgResources.ID_ACCYORANGE, this, "RadErgoCfgRSMButtonName_A22527", AcgResources.ID_NAME, 100);
			// View only. SetConstraints additionally binds IsEditable to AcpAlwaysNonEditable for
			// this field.
			radErgoCfgRSMButtonName_A22527.DifferentiatedUserView = DifferentiatedUserViewType.View;
			radErgoCfgRSMButtonName_A22527.DataTransferOrder = -1;

			// The feature lists pass an extra true argument that the BCO fields do not, and 35
			// where the BCO fields pass 151. All other arguments follow the same pattern of
			// converter, owner, name, label and display strings.
			radErgoCfgRSMlConventionalFeature_A19640 = new AcpSparseLOVField(35, new ZoneBankSparseConverter(LOVs.indexRadErgoCfgRSMlConventionalFeature_A19640LovStrs, LOVs.idRadErgoCfgRSMlConventionalFeature_A19640LovStrs), this, "RadErgoCfgRSMlConventionalFeature_A19640", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgoCfgRSMlConventionalFeature_A19640LovStrs);
			radErgoCfgRSMlConventionalFeature_A19640.DifferentiatedUserView = DifferentiatedUserViewType.View;
			// DataTransferOrder values in this section are 2 for the conventional feature, 4 for
			// the trunking feature, 5 for short press and 6 for long press. The four other fields
			// use -1 and the section itself uses 1.
			radErgoCfgRSMlConventionalFeature_A19640.DataTransferOrder = 2;
			// Also set to true again in SetConstraints for both feature fields, so either
			// assignment alone leaves the same final value.
			radErgoCfgRSMlConventionalFeature_A19640.ValidateAcrossRecset = true;

			// Same construction as the conventional feature field, with the trunking LOV tables,
			// name and label, and DataTransferOrder 4.
			radErgoCfgRSMlTrunkingFeature_A19742 = new AcpSparseLOVField(35, new ZoneBankSparseConverter(LOVs.indexRadErgoCfgRSMlTrunkingFeature_A19742LovStrs, LOVs.idRadErgoCfgRSMlTrunkingFeature_A19742LovStrs), this, "RadErgoCfgRSMlTrunkingFeature_A19742", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgoCfgRSMlTrunkingFeature_A19742LovStrs);
			radErgoCfgRSMlTrunkingFeature_A19742.DifferentiatedUserView = DifferentiatedUserViewType.View;
			radErgoCfgRSMlTrunkingFeature_A19742.DataTransferOrder = 4;
			radErgoCfgRSMlTrunkingFeature_A19742.ValidateAcrossRecset = true;
			// Built with 255 as the first argument and the pairs (0, 25) and (0, 250) in its range
			// positions. The short press field uses (0, 124) and (0, 50) in the same positions, so
			// the two fields do not share limits.
			radErgoCfgRSMlTopButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgRSMlTopButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			radErgoCfgRSMlTopButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.View;
			radErgoCfgRSMlTopButtonLongPressTime.DataTransferOrder = 6;
			// Adds 255 as a named custom choice labelled with the ID_RADIOWIDE resource. The short
			// press field gets the same call, and 255 also matches the first constructor argument
			// of both fields.
			radErgoCfgRSMlTopButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
			// Values of this field are displayed without a hexadecimal form, as for the short
			// press field.
			radErgoCfgRSMlTopButtonLongPressTime.ShowHexValue = false;
			radErgoCfgRSMlTopButtonLongPressTime.ValidateAcrossRecset = true;

			// Short press time, constructed after the long press field but given order 5, one
			// below the long press field's 6.
			radErgoCfgRSMlTopButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgRSMlTopButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			radErgoCfgRSMlTopButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.View;
			radErgoCfgRSMlTopButtonShortPressTime.DataTransferOrder = 5;
			radErgoCfgRSMlTopButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
			radErgoCfgRSMlTopButtonShortPressTime.ShowHexValue = false;
			radErgoCfgRSMlTopButtonShortPressTime.ValidateAcrossRecset = true;

			// Section metadata: Id 10080 is the number the constraint comments tag as S@10080. The
			// same four assignments close Init(List<string>), so both overloads always leave
			// identical metadata.
			FeatureSectionName = "Accessory Buttons Table";
			Id = 10080;
			UIName = AcgResources.ID_ACCESSORYBUTTONSTABLE;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Drop path. When AppInfoManager.DropOperation is true and producerFields is not null,
		/// only the fields whose name strings appear in the list are rebuilt, with exactly the
		/// settings of Init(). Every other field keeps its current reference, which could still be
		/// null on an instance where Init() never ran. Callers must make sure all eight fields
		/// exist before SetConstraints or SetupDependencies. Outside a drop, or with a null list,
		/// no field is touched and only the metadata is written.
		/// </summary>
		public override void Init(List <string> producerFields)
		{
			// Both conditions must hold. With DropOperation false, even a list naming all eight
			// fields leaves them as they are.
			if ((AppInfoManager.DropOperation) && (null != producerFields))
			{
				// List<string>.Contains uses ordinal, case-sensitive equality, so these literals
				// must match the names given to the field constructors exactly. For example,
				// "radErgoCfgRSMConventionalBCO_A19639" with a lower-case r would not match, and
				// that field would keep its old reference.
				if(producerFields.Contains("RadErgoCfgRSMConventionalBCO_A19639"))
				{
					radErgoCfgRSMConventionalBCO_A19639 = new AcpSparseLOVField(151, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgRSMConventionalBCO_A19639LovStrs, LOVs.idRadErgoCfgRSMConventionalBCO_A19639LovStrs), this, "RadErgoCfgRSMConventionalBCO_A19639", AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgoCfgRSMConventionalBCO_A19639LovStrs);
					radErgoCfgRSMConventionalBCO_A19639.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
					radErgoCfgRSMConventionalBCO_A19639.DataTransferOrder = -1;
				}

				// Each block is independent and assigns only its own field. A list holding just
				// the trunking BCO name rebuilds that field and leaves the other seven untouched.
				if(producerFields.Contains("RadErgoCfgRSMTrunkingBCO_A19741"))
				{
					radErgoCfgRSMTrunkingBCO_A19741 = new AcpSparseLOVField(151, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgRSMTrunkingBCO_A19741LovStrs, LOVs.idRadErgoCfgRSMTrunkingBCO_A19741LovStrs), this, "RadErgoCfgRSMTrunkingBCO_A19741", AcgResources.ID_TRUNKINGBCO, LOVs.RadErgoCfgRSMTrunkingBCO_A19741LovStrs);
					radErgoCfgRSMTrunkingBCO_A19741.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
					radErgoCfgRSMTrunkingBCO_A19741.DataTransferOrder = -1;
				}

				// The key block rebuilds the key with the same 14 argument and ViewAndEdit mode as
				// Init().
				if(producerFields.Contains("RadErgoCfgRSMButtonKey_A22526"))
				{
					radErgoCfgRSMButtonKey_A22526 = new AcpKeyField(this, "RadErgoCfgRSMButtonKey_A22526", AcgResources.ID_KEY, 14);
					radErgoCfgRSMButtonKey_A22526.DifferentiatedUserView = DifferentiatedUserViewType.ViewAndEdit;
					radErgoCfgRSMButtonKey_A22526.DataTransferOrder = -1;
				}

				// The name block recreates the field as View with order -1. Its
				// AcpAlwaysNonEditable rule comes back only when SetConstraints runs again.
				if(producerFields.Contains("RadErgoCfgRSMButtonName_A22527"))
				{
					radErgoCfgRSMButtonName_A22527 = new AcpStringField(AcgResources.ID_ACCYORANGE, this, "RadErgoCfgRSMButtonName_A22527", AcgResources.ID_NAME, 100);
					radErgoCfgRSMButtonName_A22527.DifferentiatedUserView = DifferentiatedUserViewType.View;
					radErgoCfgRSMButtonName_A22527.DataTransferOrder = -1;
				}

				// Feature fields rebuilt here also get ValidateAcrossRecset true. Their constraint
				// delegates and dependency links are not restored by this method, and a field
				// object created here is not the one any earlier AddDependentObject call received.
				if(producerFields.Contains("RadErgoCfgRSMlConventionalFeature_A19640"))
				{
					radErgoCfgRSMlConventionalFeature_A19640 = new AcpSparseLOVField(35, new ZoneBankSparseConverter(LOVs.indexRadErgoCfgRSMlConventionalFeature_A19640LovStrs, LOVs.idRadErgoCfgRSMlConventionalFeature_A19640LovStrs), this, "RadErgoCfgRSMlConventionalFeature_A19640", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgoCfgRSMlConventionalFeature_A19640LovStrs);
					radErgoCfgRSMlConventionalFeature_A19640.DifferentiatedUserView = DifferentiatedUserViewType.View;
					radErgoCfgRSMlConventionalFeature_A19640.DataTransferOrder = 2;
					radErgoCfgRSMlConventionalFeature_A19640.ValidateAcrossRecset = true;
				}

				if(producerFields.Contains("RadErgoCfgRSMlTrunkingFeature_A19742"))
				{
					radErgoCfgRSMlTrunkingFeature_A19742 = new AcpSparseLOVField(35, new ZoneBankSparseConverter(LOVs.indexRadErgoCfgRSMlTrunkingFeature_A19742LovStrs, LOVs.idRadErgoCfgRSMlTrunkingFeature_A19742LovStrs), this, "RadErgoCfgRSMlTrunkingFeature_A19742", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgoCfgRSMlTrunkingFeature_A19742LovStrs);
					radErgoCfgRSMlTrunkingFeature_A19742.DifferentiatedUserView = DifferentiatedUserViewType.View;
					radErgoCfgRSMlTrunkingFeature_A19742.DataTransferOrder = 4;
					radErgoCfgRSMlTrunkingFeature_A19742.ValidateAcrossRecset = true;
				}

				// The press-time blocks repeat the AddCustomValue(255) and ShowHexValue settings,
				// so drop-created range fields offer the same custom choice as normal ones.
				if(producerFields.Contains("RadErgoCfgRSMlTopButtonLongPressTime"))
				{
					radErgoCfgRSMlTopButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgRSMlTopButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
					radErgoCfgRSMlTopButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.View;
					radErgoCfgRSMlTopButtonLongPressTime.DataTransferOrder = 6;
					radErgoCfgRSMlTopButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
					radErgoCfgRSMlTopButtonLongPressTime.ShowHexValue = false;
					radErgoCfgRSMlTopButtonLongPressTime.ValidateAcrossRecset = true;
				}

				if(producerFields.Contains("RadErgoCfgRSMlTopButtonShortPressTime"))
				{
					radErgoCfgRSMlTopButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgRSMlTopButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
					radErgoCfgRSMlTopButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.View;
					radErgoCfgRSMlTopButtonShortPressTime.DataTransferOrder = 5;
					radErgoCfgRSMlTopButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
					radErgoCfgRSMlTopButtonShortPressTime.ShowHexValue = false;
					radErgoCfgRSMlTopButtonShortPressTime.ValidateAcrossRecset = true;
				}

			}

			// Reached on every call, including when the drop branch was skipped.
			FeatureSectionName = "Accessory Buttons Table";
			Id = 10080;
			UIName = AcgResources.ID_ACCESSORYBUTTONSTABLE;
			DataTransferOrder = 1;

		}        
        #endregion // - Init -

        #region - PopulateReferences -
        /// <summary>
        /// Empty body for this section. Its cross-recordset links are made in SetupDependencies and
        /// through the Ref properties instead.
        /// </summary>
        public override void PopulateReferences()
		{
		}        
        #endregion // - PopulateReferences -

        #region - DropReferences -
        /// <summary>
        /// Empty body. None of the links registered by SetupDependencies is removed by this
        /// override.
        /// </summary>
        public override void DropReferences()
		{
		}        
        #endregion // - DropReferences -

        #region - SetConstraints -
        /// <summary>
        /// Attaches constraint delegates from RemoteSpeakerMicConstraints to the name, feature and
        /// press-time fields. The two BCO fields and the key field receive none here. It must run
        /// after Init, since each line dereferences a field.
        /// </summary>
        public override void SetConstraints()
		{
			// The name's editability is bound to AcpAlwaysNonEditable regardless of any other
			// field.
			radErgoCfgRSMButtonName_A22527.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

			//----------------------FROM-INSTANCE RadErgoCfgRSMlConventionalFeature_A19640(RadErgoCfgRSMlButtonTable[S@10080])----------------------
			radErgoCfgRSMlConventionalFeature_A19640.ValidateAcrossRecset = true;
			// The conventional feature field gets four delegates: applicability, index validity,
			// editability and a ValueSetter. It is the only field in this section with a
			// ValueSetter.
			radErgoCfgRSMlConventionalFeature_A19640.IsApplicable = RemoteSpeakerMicConstraints.conRSMConventionalTriggerProButTableFeature;
			radErgoCfgRSMlConventionalFeature_A19640.IsIndexValid = RemoteSpeakerMicConstraints.ConConventionalRSMFeaturesSelect;
			radErgoCfgRSMlConventionalFeature_A19640.IsEditable = RemoteSpeakerMicConstraints.conSetEditabilityRSMCnvFeature;
			radErgoCfgRSMlConventionalFeature_A19640.ValueSetter = RemoteSpeakerMicConstraints.conSetRSMTrkFeature;
			//----------------------FROM-INSTANCE radErgoCfgRSMlTrunkingFeature_A19742(radErgoCfgRSMlButtonTable[S@10080])----------------------
			radErgoCfgRSMlTrunkingFeature_A19742.ValidateAcrossRecset = true;
			// The trunking feature field gets its own applicability, index-validity and
			// editability delegates but no ValueSetter.
			radErgoCfgRSMlTrunkingFeature_A19742.IsApplicable = RemoteSpeakerMicConstraints.conRSMTrunkingTriggerProButTableFeature;
			radErgoCfgRSMlTrunkingFeature_A19742.IsIndexValid = RemoteSpeakerMicConstraints.ConTrunkingRSMFeaturesSelect;
			radErgoCfgRSMlTrunkingFeature_A19742.IsEditable = RemoteSpeakerMicConstraints.conSetEditabilityRsmTrkFeature;
			//----------------------FROM-INSTANCE RadErgoCfgRSMlTopButtonShortPressTIme----------------------
			radErgoCfgRSMlTopButtonShortPressTime.IsApplicable = RemoteSpeakerMicConstraints.conRadErgoCfgRSMlTopButtonShortPressandLongPressTimeApplicable;
			radErgoCfgRSMlTopButtonShortPressTime.IsValid = RemoteSpeakerMicConstraints.conRadErgoCfgRSMlTopButtonShortPressTimeIsValid;
			//----------------------FROM-INSTANCE RadErgoCfgRSMlTopButtonLongPressTIme----------------------
			radErgoCfgRSMlTopButtonLongPressTime.IsApplicable = RemoteSpeakerMicConstraints.conRadErgoCfgRSMlTopButtonShortPressandLongPressTimeApplicable;
			radErgoCfgRSMlTopButtonLongPressTime.IsValid = RemoteSpeakerMicConstraints.conRadErgoCfgRSMlTopButtonLongPressTimeIsValid;

		}
        #endregion // - SetConstraints -

        #region - Dependencies -        

        /// <summary>
        /// Registers dependency links by calling AddDependentObject on a source field with the
        /// dependent field as argument. The first two blocks make each feature field a dependent of
        /// switch, lock, menu and other fields reached through the Ref properties. The TO-ROOT
        /// block reverses direction: the BCO and feature fields become sources for switch, location
        /// and menu fields fetched by id, so many pairs end up linked both ways. It must run after
        /// Init and needs the referenced recordsets loaded.
        /// </summary>
        public override void SetupDependencies()
        {
			//----------------------TO-INSTANCE RadErgoCfgRSMlConventionalFeature_A19640(RadErgoCfgRSMlButtonTable[S@10080])----------------------			

			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);

			// All five conventional and all five trunking switch positions are registered as
			// sources of the conventional feature field.
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);

			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			
			// The trunking feature field is made a source for the conventional one here, and the
			// reverse link is added further down, so the two feature fields depend on each other.
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);

			// Both selected-menu-item fields feed the conventional feature field. The TO-ROOT
			// block later also makes them its dependents.
			RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);

			// The side-buttons lock and the man-down trigger are further sources. The man-down
			// trigger is registered only for the conventional feature field.
			RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);


			//----------------------TO-INSTANCE radErgoCfgRSMlTrunkingFeature_A19742(radErgoCfgRSMlButtonTable[S@10080])----------------------

			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			// The same ten switch positions now feed the trunking feature field, in the same order
			// as above.
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

			// Reverse of the earlier link, completing the mutual dependency between the two
			// feature fields.
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

			// The button name is linked only to the trunking feature field, not to the
			// conventional one.
			radErgoCfgRSMButtonName_A22527.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

			// Radio lock, both menu selections and the side-buttons lock complete the trunking
			// feature's sources. Unlike the conventional field, it gets no EmergencyWide source.
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);
			RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

			RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);


			//----------------------TO-ROOT radErgo-type controls----------------------
			var techStandard = FeatureManager.GetFeature(2038)[0][10087] as ConventionalSwitches;
			// techStandard is the record at key 10087 of entry 0 in recordset 2038, cast with as
			// to ConventionalSwitches. If the lookup yields another type, the variable is null and
			// this line throws NullReferenceException, so the record must exist. From here the
			// direction flips: the conventional BCO field becomes a source for each conventional
			// switch position.
			radErgoCfgRSMConventionalBCO_A19639.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition1_A7734);
			radErgoCfgRSMConventionalBCO_A19639.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition2_A7735);
			radErgoCfgRSMConventionalBCO_A19639.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition3_A7737);
			radErgoCfgRSMConventionalBCO_A19639.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition4_A21530);
			radErgoCfgRSMConventionalBCO_A19639.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition5_A21531);

			// techTrunking is key 10088 of the same entry. The trunking BCO field feeds trunking
			// positions 1 to 5, registered in the order 2, 3, 1, 4, 5.
			var techTrunking = FeatureManager.GetFeature(2038)[0][10088] as TrunkingSwitches;
			radErgoCfgRSMTrunkingBCO_A19741.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition2_A9467);
			radErgoCfgRSMTrunkingBCO_A19741.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition3_A9468);
			radErgoCfgRSMTrunkingBCO_A19741.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition1_A9466);
			radErgoCfgRSMTrunkingBCO_A19741.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition4_A21534);
			radErgoCfgRSMTrunkingBCO_A19741.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition5_A21535);

			// The conventional feature field becomes a source for conventional positions 1 to 5
			// and trunking positions 1 to 5. These are the same switch fields registered as its
			// sources in the first block.
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition1_A7734);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition2_A7735);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition3_A7737);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition2_A9467);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition3_A9468);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition1_A9466);

			// radiowide is the Location record at key 10100 of recordset 2045. Like the switch
			// records, it is dereferenced without a null check.
			var radiowide = FeatureManager.GetFeature(2045)[0][10100] as Location;
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(radiowide.RadWideLocationUserSelectableLocationEnable_A9605);

			// Positions 4 and 5 of both switch kinds are added after the location link, completing
			// the ten switch dependents of the conventional feature field.
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition4_A21534);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition5_A21535);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition4_A21530);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition5_A21531);

			// Key 10024 of recordset 2088, cast to the MenuItems General class. Both
			// selected-menu-item fields become dependents of the conventional feature field.
			var menytItems = FeatureManager.GetFeature(2088)[0][10024] as CoreFeatures.MenuItems.General;
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(menytItems.DispMenuTrunkingSelectedMenuItems_A21735);
			radErgoCfgRSMlConventionalFeature_A19640.AddDependentObject(menytItems.DispMenuConventionalSelectedMenuItems_A21736);

			// The trunking feature field gets the same thirteen dependents as the conventional
			// one: ten switch positions, the location enable field and two menu selections, in a
			// slightly different order.
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition1_A7734);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition2_A7735);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition3_A7737);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition2_A9467);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition3_A9468);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition1_A9466);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(radiowide.RadWideLocationUserSelectableLocationEnable_A9605);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition4_A21534);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techTrunking.SwitchTrunkingSwitchesPosition5_A21535);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition4_A21530);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(techStandard.SwitchConventionalSwitchesPosition5_A21531);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(menytItems.DispMenuTrunkingSelectedMenuItems_A21735);
			radErgoCfgRSMlTrunkingFeature_A19742.AddDependentObject(menytItems.DispMenuConventionalSelectedMenuItems_A21736);

			// Uses null-conditional indexing. If GetFeature(2045) or its entry 0 yields null, or
			// the value at key 10105 is not a RadioWide Features, then features is null and the
			// two channel fallback links below are skipped.
			CoreFeatures.RadioWide.Features features = FeatureManager.GetFeature(2045)?[0]?[10105] as CoreFeatures.RadioWide.Features;

			// The channel fallback enable field becomes a source for both feature fields. These
			// are the only links in this method that tolerate a missing recordset entry.
			features?.RadWideFeaturesChannelFallbackEnable.AddDependentObject(radErgoCfgRSMlConventionalFeature_A19640);
			features?.RadWideFeaturesChannelFallbackEnable.AddDependentObject(radErgoCfgRSMlTrunkingFeature_A19742);

		}        
        #endregion // - Dependencies -

        #region - Serializable Properties -
        /* Non-nullable; gets the has-diffs flag for the feature section */
        public bool HasDiffs
        {
            // Returns the section-level flag kept by the base class. The per-field HasDiffs
            // properties below read each field's own _HasDiffs instead.
            get { return base._HasDiffs; }
        }

        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public Int32 RadErgoCfgRSMConventionalBCO_A19639Value
        {
            // Value is the integer stored in the list field, while the UIValue property reads and
            // writes its display string. Both act on the same AcpListField object.
            get { return radErgoCfgRSMConventionalBCO_A19639.Value; }
            set { radErgoCfgRSMConventionalBCO_A19639.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public String RadErgoCfgRSMConventionalBCO_A19639_UIValue
        {
            get { return radErgoCfgRSMConventionalBCO_A19639.UIValue; }
            set { radErgoCfgRSMConventionalBCO_A19639.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMConventionalBCO_A19639 */
		public AcpListField RadErgoCfgRSMConventionalBCO_A19639
		{
			// Exposes the field object itself. A reference taken before Init or Init(List<string>)
			// replaces the field keeps pointing at the old object.
			get { return radErgoCfgRSMConventionalBCO_A19639; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public bool RadErgoCfgRSMConventionalBCO_A19639_Applicable
        {
            // Applicable, Valid, Visible and Editable pass straight through to the field with no
            // logic of their own.
            get { return radErgoCfgRSMConventionalBCO_A19639.Applicable; }
            set { radErgoCfgRSMConventionalBCO_A19639.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public bool RadErgoCfgRSMConventionalBCO_A19639_Valid
        {
            get { return radErgoCfgRSMConventionalBCO_A19639.Valid; }
            set { radErgoCfgRSMConventionalBCO_A19639.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public bool RadErgoCfgRSMConventionalBCO_A19639_Visible
        {
            get { return radErgoCfgRSMConventionalBCO_A19639.Visible; }
            set { radErgoCfgRSMConventionalBCO_A19639.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        public bool RadErgoCfgRSMConventionalBCO_A19639_Editable
        {
            get { return radErgoCfgRSMConventionalBCO_A19639.Editable; }
            set { radErgoCfgRSMConventionalBCO_A19639.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMConventionalBCO_A19639 */
        internal String RadErgoCfgRSMConventionalBCO_A19639_UILabel
        {
            // Returns the field's UIName. There is no setter.
            get { return radErgoCfgRSMConventionalBCO_A19639.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        internal bool RadErgoCfgRSMConventionalBCO_A19639_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are internal, unlike the other flags, so only code in
            // this assembly can reach them.
            get { return radErgoCfgRSMConventionalBCO_A19639.HiddenStatic; }
            set { radErgoCfgRSMConventionalBCO_A19639.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMConventionalBCO_A19639 */
        internal bool RadErgoCfgRSMConventionalBCO_A19639_HiddenDynamic
        {
            get { return radErgoCfgRSMConventionalBCO_A19639.HiddenDynamic; }
            set { radErgoCfgRSMConventionalBCO_A19639.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMConventionalBCO_A19639 */
        public bool RadErgoCfgRSMConventionalBCO_A19639_HasDiffs
        {
            // Reads the field's _HasDiffs member directly, so it reflects this one field and not
            // the whole section.
            get { return radErgoCfgRSMConventionalBCO_A19639._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public Int32 RadErgoCfgRSMTrunkingBCO_A19741Value
        {
            // Same forwarding pattern as the conventional BCO properties, applied to the trunking
            // BCO field.
            get { return radErgoCfgRSMTrunkingBCO_A19741.Value; }
            set { radErgoCfgRSMTrunkingBCO_A19741.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public String RadErgoCfgRSMTrunkingBCO_A19741_UIValue
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.UIValue; }
            set { radErgoCfgRSMTrunkingBCO_A19741.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMTrunkingBCO_A19741 */
		public AcpListField RadErgoCfgRSMTrunkingBCO_A19741
		{
			// Returns the live trunking BCO field, the same object SetupDependencies registers
			// links on.
			get { return radErgoCfgRSMTrunkingBCO_A19741; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public bool RadErgoCfgRSMTrunkingBCO_A19741_Applicable
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.Applicable; }
            set { radErgoCfgRSMTrunkingBCO_A19741.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public bool RadErgoCfgRSMTrunkingBCO_A19741_Valid
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.Valid; }
            set { radErgoCfgRSMTrunkingBCO_A19741.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public bool RadErgoCfgRSMTrunkingBCO_A19741_Visible
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.Visible; }
            set { radErgoCfgRSMTrunkingBCO_A19741.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public bool RadErgoCfgRSMTrunkingBCO_A19741_Editable
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.Editable; }
            set { radErgoCfgRSMTrunkingBCO_A19741.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        internal String RadErgoCfgRSMTrunkingBCO_A19741_UILabel
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        internal bool RadErgoCfgRSMTrunkingBCO_A19741_HiddenStatic
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741.HiddenStatic; }
            set { radErgoCfgRSMTrunkingBCO_A19741.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMTrunkingBCO_A19741 */
        internal bool RadErgoCfgRSMTrunkingBCO_A19741_HiddenDynamic
        {
            // Internal like the other hidden flags, forwarding to the trunking BCO field.
            get { return radErgoCfgRSMTrunkingBCO_A19741.HiddenDynamic; }
            set { radErgoCfgRSMTrunkingBCO_A19741.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMTrunkingBCO_A19741 */
        public bool RadErgoCfgRSMTrunkingBCO_A19741_HasDiffs
        {
            get { return radErgoCfgRSMTrunkingBCO_A19741._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMButtonKey_A22526 */
        public String RadErgoCfgRSMButtonKey_A22526Value
        {
            // Returns the key's stored string unchanged.
            get { return radErgoCfgRSMButtonKey_A22526.Value; }
            // Blank or whitespace-only input is ignored and the old key kept. Otherwise the
            // untrimmed string is stored, so " K1 " keeps its spaces, because only the test trims.
            set { if(!String.IsNullOrEmpty(value.Trim()))radErgoCfgRSMButtonKey_A22526.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMButtonKey_A22526 */
        public string RadErgoCfgRSMButtonKey_A22526_UIValue
        {
            // Unlike the list fields, the key's UIValue is its raw Value. Its setter has no blank
            // check, so writing "" through it replaces a key that the Value setter would have
            // kept.
            get { return radErgoCfgRSMButtonKey_A22526.Value; }
            set { radErgoCfgRSMButtonKey_A22526.Value = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMButtonKey_A22526 */
		public AcpKeyField RadErgoCfgRSMButtonKey_A22526
		{
			// Returns the key field object itself.
			get { return radErgoCfgRSMButtonKey_A22526; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        public bool RadErgoCfgRSMButtonKey_A22526_Applicable
        {
            get { return radErgoCfgRSMButtonKey_A22526.Applicable; }
            set { radErgoCfgRSMButtonKey_A22526.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        public bool RadErgoCfgRSMButtonKey_A22526_Valid
        {
            get { return radErgoCfgRSMButtonKey_A22526.Valid; }
            set { radErgoCfgRSMButtonKey_A22526.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        public bool RadErgoCfgRSMButtonKey_A22526_Visible
        {
            get { return radErgoCfgRSMButtonKey_A22526.Visible; }
            set { radErgoCfgRSMButtonKey_A22526.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        public bool RadErgoCfgRSMButtonKey_A22526_Editable
        {
            get { return radErgoCfgRSMButtonKey_A22526.Editable; }
            set { radErgoCfgRSMButtonKey_A22526.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMButtonKey_A22526 */
        internal String RadErgoCfgRSMButtonKey_A22526_UILabel
        {
            get { return radErgoCfgRSMButtonKey_A22526.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        internal bool RadErgoCfgRSMButtonKey_A22526_HiddenStatic
        {
            get { return radErgoCfgRSMButtonKey_A22526.HiddenStatic; }
            set { radErgoCfgRSMButtonKey_A22526.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMButtonKey_A22526 */
        internal bool RadErgoCfgRSMButtonKey_A22526_HiddenDynamic
        {
            get { return radErgoCfgRSMButtonKey_A22526.HiddenDynamic; }
            set { radErgoCfgRSMButtonKey_A22526.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMButtonKey_A22526 */
        public bool RadErgoCfgRSMButtonKey_A22526_HasDiffs
        {
            get { return radErgoCfgRSMButtonKey_A22526._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public Int32 RadErgoCfgRSMlTopButtonShortPressTimeValue
        {
            // Reads and writes the short press field's integer Value. UIValue below gives the
            // field's display string instead.
            get { return radErgoCfgRSMlTopButtonShortPressTime.Value; }
            set { radErgoCfgRSMlTopButtonShortPressTime.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public String RadErgoCfgRSMlTopButtonShortPressTime_UIValue
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.UIValue; }
            set { radErgoCfgRSMlTopButtonShortPressTime.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMlTopButtonShortPressTime */
		public AcpCustomRangeField RadErgoCfgRSMlTopButtonShortPressTime
		{
			// Returned as AcpCustomRangeField, the declared type, although Init stores an
			// AcpSimpleRangeField in it.
			get { return radErgoCfgRSMlTopButtonShortPressTime; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public bool RadErgoCfgRSMlTopButtonShortPressTime_Applicable
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.Applicable; }
            // Forwards to the field's Applicable flag, the same flag the shared applicability
            // delegate from SetConstraints concerns.
            set { radErgoCfgRSMlTopButtonShortPressTime.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public bool RadErgoCfgRSMlTopButtonShortPressTime_Valid
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.Valid; }
            set { radErgoCfgRSMlTopButtonShortPressTime.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public bool RadErgoCfgRSMlTopButtonShortPressTime_Visible
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.Visible; }
            set { radErgoCfgRSMlTopButtonShortPressTime.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        public bool RadErgoCfgRSMlTopButtonShortPressTime_Editable
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.Editable; }
            set { radErgoCfgRSMlTopButtonShortPressTime.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMlTopButtonShortPressTime */
        internal String RadErgoCfgRSMlTopButtonShortPressTime_UILabel
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        internal bool RadErgoCfgRSMlTopButtonShortPressTime_HiddenStatic
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.HiddenStatic; }
            set { radErgoCfgRSMlTopButtonShortPressTime.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMlTopButtonShortPressTime */
        internal bool RadErgoCfgRSMlTopButtonShortPressTime_HiddenDynamic
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime.HiddenDynamic; }
            set { radErgoCfgRSMlTopButtonShortPressTime.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMlTopButtonShortPressTime */
        public bool RadErgoCfgRSMlTopButtonShortPressTime_HasDiffs
        {
            get { return radErgoCfgRSMlTopButtonShortPressTime._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMButtonName_A22527 */
        public String RadErgoCfgRSMButtonName_A22527Value
        {
            // Writes go to the field directly. This setter performs no editability check of its
            // own, even though SetConstraints binds the name's IsEditable to AcpAlwaysNonEditable.
            get { return radErgoCfgRSMButtonName_A22527.Value; }
            set { radErgoCfgRSMButtonName_A22527.Value = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMButtonName_A22527 */
		public AcpField<string> RadErgoCfgRSMButtonName_A22527
		{
			get { return radErgoCfgRSMButtonName_A22527; }
		}
        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMButtonName_A22527 */
        public string RadErgoCfgRSMButtonName_A22527_UIValue
        {
            // The name's UIValue is its plain Value, the same string the Value property returns.
            get { return radErgoCfgRSMButtonName_A22527.Value; }
            set { radErgoCfgRSMButtonName_A22527.Value = value; }
        }

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMButtonName_A22527 */
        public bool RadErgoCfgRSMButtonName_A22527_Applicable
        {
            get { return radErgoCfgRSMButtonName_A22527.Applicable; }
            set { radErgoCfgRSMButtonName_A22527.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMButtonName_A22527 */
        public bool RadErgoCfgRSMButtonName_A22527_Valid
        {
            get { return radErgoCfgRSMButtonName_A22527.Valid; }
            set { radErgoCfgRSMButtonName_A22527.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMButtonName_A22527 */
        public bool RadErgoCfgRSMButtonName_A22527_Visible
        {
            get { return radErgoCfgRSMButtonName_A22527.Visible; }
            set { radErgoCfgRSMButtonName_A22527.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMButtonName_A22527 */
        public bool RadErgoCfgRSMButtonName_A22527_Editable
        {
            get { return radErgoCfgRSMButtonName_A22527.Editable; }
            set { radErgoCfgRSMButtonName_A22527.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMButtonName_A22527 */
        internal String RadErgoCfgRSMButtonName_A22527_UILabel
        {
            get { return radErgoCfgRSMButtonName_A22527.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMButtonName_A22527 */
        internal bool RadErgoCfgRSMButtonName_A22527_HiddenStatic
        {
            get { return radErgoCfgRSMButtonName_A22527.HiddenStatic; }
            set { radErgoCfgRSMButtonName_A22527.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMButtonName_A22527 */
        internal bool RadErgoCfgRSMButtonName_A22527_HiddenDynamic
        {
            get { return radErgoCfgRSMButtonName_A22527.HiddenDynamic; }
            set { radErgoCfgRSMButtonName_A22527.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMButtonName_A22527 */
        public bool RadErgoCfgRSMButtonName_A22527_HasDiffs
        {
            get { return radErgoCfgRSMButtonName_A22527._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public Int32 RadErgoCfgRSMlConventionalFeature_A19640Value
        {
            // Integer value of the conventional feature list, the field that also carries the
            // ValueSetter delegate from SetConstraints.
            get { return radErgoCfgRSMlConventionalFeature_A19640.Value; }
            set { radErgoCfgRSMlConventionalFeature_A19640.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public String RadErgoCfgRSMlConventionalFeature_A19640_UIValue
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.UIValue; }
            set { radErgoCfgRSMlConventionalFeature_A19640.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMlConventionalFeature_A19640 */
		public AcpListField RadErgoCfgRSMlConventionalFeature_A19640
		{
			// Returns the conventional feature field object, the one SetupDependencies links to
			// switch, menu and location fields.
			get { return radErgoCfgRSMlConventionalFeature_A19640; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public bool RadErgoCfgRSMlConventionalFeature_A19640_Applicable
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.Applicable; }
            set { radErgoCfgRSMlConventionalFeature_A19640.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public bool RadErgoCfgRSMlConventionalFeature_A19640_Valid
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.Valid; }
            set { radErgoCfgRSMlConventionalFeature_A19640.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public bool RadErgoCfgRSMlConventionalFeature_A19640_Visible
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.Visible; }
            set { radErgoCfgRSMlConventionalFeature_A19640.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public bool RadErgoCfgRSMlConventionalFeature_A19640_Editable
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.Editable; }
            set { radErgoCfgRSMlConventionalFeature_A19640.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        internal String RadErgoCfgRSMlConventionalFeature_A19640_UILabel
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        internal bool RadErgoCfgRSMlConventionalFeature_A19640_HiddenStatic
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.HiddenStatic; }
            set { radErgoCfgRSMlConventionalFeature_A19640.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMlConventionalFeature_A19640 */
        internal bool RadErgoCfgRSMlConventionalFeature_A19640_HiddenDynamic
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640.HiddenDynamic; }
            set { radErgoCfgRSMlConventionalFeature_A19640.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMlConventionalFeature_A19640 */
        public bool RadErgoCfgRSMlConventionalFeature_A19640_HasDiffs
        {
            get { return radErgoCfgRSMlConventionalFeature_A19640._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public Int32 RadErgoCfgRSMlTrunkingFeature_A19742Value
        {
            // Integer value of the trunking feature list.
            get { return radErgoCfgRSMlTrunkingFeature_A19742.Value; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public String RadErgoCfgRSMlTrunkingFeature_A19742_UIValue
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.UIValue; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
		public AcpListField RadErgoCfgRSMlTrunkingFeature_A19742
		{
			// Returns the trunking feature field object.
			get { return radErgoCfgRSMlTrunkingFeature_A19742; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public bool RadErgoCfgRSMlTrunkingFeature_A19742_Applicable
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.Applicable; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public bool RadErgoCfgRSMlTrunkingFeature_A19742_Valid
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.Valid; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public bool RadErgoCfgRSMlTrunkingFeature_A19742_Visible
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.Visible; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public bool RadErgoCfgRSMlTrunkingFeature_A19742_Editable
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.Editable; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        internal String RadErgoCfgRSMlTrunkingFeature_A19742_UILabel
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        internal bool RadErgoCfgRSMlTrunkingFeature_A19742_HiddenStatic
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.HiddenStatic; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        internal bool RadErgoCfgRSMlTrunkingFeature_A19742_HiddenDynamic
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742.HiddenDynamic; }
            set { radErgoCfgRSMlTrunkingFeature_A19742.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMlTrunkingFeature_A19742 */
        public bool RadErgoCfgRSMlTrunkingFeature_A19742_HasDiffs
        {
            get { return radErgoCfgRSMlTrunkingFeature_A19742._HasDiffs; }
        }
        
        /* Non-nullable; gets/sets the value of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public Int32 RadErgoCfgRSMlTopButtonLongPressTimeValue
        {
            // Integer value of the long press field.
            get { return radErgoCfgRSMlTopButtonLongPressTime.Value; }
            set { radErgoCfgRSMlTopButtonLongPressTime.Value = value; }
        }

        /* Non-nullable; get the UIValue of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public String RadErgoCfgRSMlTopButtonLongPressTime_UIValue
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.UIValue; }
            set { radErgoCfgRSMlTopButtonLongPressTime.UIValue = value; }
        }

		/* Non-nullable; gets the value of the field RadErgoCfgRSMlTopButtonLongPressTime */
		public AcpCustomRangeField RadErgoCfgRSMlTopButtonLongPressTime
		{
			// Declared as AcpCustomRangeField, like the short press accessor, though an
			// AcpSimpleRangeField is stored.
			get { return radErgoCfgRSMlTopButtonLongPressTime; }
		}

        /* Non-nullable; gets/sets the applicable-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public bool RadErgoCfgRSMlTopButtonLongPressTime_Applicable
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.Applicable; }
            set { radErgoCfgRSMlTopButtonLongPressTime.Applicable = value; }
        }        

        /* Non-nullable; gets/sets the valid-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public bool RadErgoCfgRSMlTopButtonLongPressTime_Valid
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.Valid; }
            set { radErgoCfgRSMlTopButtonLongPressTime.Valid = value; }
        }

        /* Non-nullable; gets/sets the visible-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public bool RadErgoCfgRSMlTopButtonLongPressTime_Visible
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.Visible; }
            set { radErgoCfgRSMlTopButtonLongPressTime.Visible = value; }
        }

        /* Non-nullable; gets/sets the editable-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        public bool RadErgoCfgRSMlTopButtonLongPressTime_Editable
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.Editable; }
            set { radErgoCfgRSMlTopButtonLongPressTime.Editable = value; }
        }

        /* Non-nullable; get the UI-Label of the field RadErgoCfgRSMlTopButtonLongPressTime */
        internal String RadErgoCfgRSMlTopButtonLongPressTime_UILabel
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.UIName; }
        }

        /* Non-nullable; gets/sets the hidden-static-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        internal bool RadErgoCfgRSMlTopButtonLongPressTime_HiddenStatic
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.HiddenStatic; }
            set { radErgoCfgRSMlTopButtonLongPressTime.HiddenStatic = value; }
        }

        /* Non-nullable; gets/sets the hidden-dynamic-flag of the field RadErgoCfgRSMlTopButtonLongPressTime */
        internal bool RadErgoCfgRSMlTopButtonLongPressTime_HiddenDynamic
        {
            get { return radErgoCfgRSMlTopButtonLongPressTime.HiddenDynamic; }
            set { radErgoCfgRSMlTopButtonLongPressTime.HiddenDynamic = value; }
        }

        /* Non-nullable; gets the has-diffs flag for the field RadErgoCfgRSMlTopButtonLongPressTime */
        public bool RadErgoCfgRSMlTopButtonLongPressTime_HasDiffs
        {
            // Per-field diff flag of the long press field, read from its _HasDiffs member.
            get { return radErgoCfgRSMlTopButtonLongPressTime._HasDiffs; }
        }
        #endregion // - Serializable Properties -

        #region -- Reference shortcuts --
		/// <summary>
		/// Cross feature reference to the RadioWide recordset:2045.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			// Each access calls FeatureManager.GetFeature(2045) and takes entry 0. The as cast
			// yields null if that entry is not a RadioWide, so code chaining members onto it needs
			// the recordset loaded.
			get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
		}

		/// <summary>
		/// Cross feature reference to the Switches recordset:2038.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.Switches.Switches RefSwitches
		{
			// Switches record from recordset 2038, entry 0. SetupDependencies reads ten switch
			// position fields through it.
			get { return FeatureManager.GetFeature(2038)[0] as Pritatro.MackinawCPS.CoreFeatures.Switches.Switches; }
		}

		/// <summary>
		/// Cross feature reference to the MenuItems recordset:2088.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems RefMenuItems
		{
			// MenuItems record from recordset 2088, entry 0, used for the two selected-menu-item
			// fields.
			get { return FeatureManager.GetFeature(2088)[0] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems; }
		}

		/// <summary>
		/// Cross feature reference to the RadioErgonomicsWide recordset:2033.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			// RadioErgonomicsWide record from recordset 2033, entry 0, used for the side-buttons
			// lock field.
			get { return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
		}

		/// <summary>
		/// Cross feature reference to the EmergencyWide recordset:2032.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
		{
			// EmergencyWide record from recordset 2032, entry 0, used for the man-down trigger
			// field.
			get { return FeatureManager.GetFeature(2032)[0] as Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide; }
		}


        /// <summary>
        /// Returns the recordset with the given id from the parent recordset's container document.
        /// It returns null when either ParentRecset or its ContainerDoc is null, and both are
        /// checked before the call.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            // Starts as null so that a missing parent or document returns null rather than
            // throwing.
            IAcpRecordset f = null;
            if ((null != ParentRecset) &&
                (null != ParentRecset.ContainerDoc))
            {
                // Reached only when both links exist. The result is whatever the container
                // document returns for this id.
                f = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return f;
        }
        #endregion // ---- Reference shortcuts ----
	}
}
