/*
 * Holds the settings of a Top Function Programmable Button section as nineteen field objects and
 * exposes each one through thin wrapper properties for its value, UI value, flags and diff state.
 * The public constructor runs Init, which builds every field with its view type, transfer order,
 * range or list. Init(List<string>) rebuilds only the fields a producer names, and only when
 * AppInfoManager.DropOperation is set. PopulateReferences binds the zone fields and the Cnv
 * feature/index buddy pair to recordsets of features 2051, 4008 and 2045. SetConstraints attaches
 * rules from ControlHeadO9Constraints, and SetupDependencies records which fields depend on fields
 * here and in RadioWide and RadioErgonomicsWide. All three dereference the fields without null
 * checks, so Init must have run first, and a field replaced later has none of those links until
 * they run again.
 */
#pragma warning disable
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using ConstraintHelper;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9 
{ 
	/// <summary>
	/// Marked [Serializable], and the protected (SerializationInfo, StreamingContext) constructor
	/// below gives the runtime a deserialization path that does not go through Init.
	/// </summary>
	[Serializable] public class TopFunctionProgrammableButtonListInnerSection : FeatureSection
	{
		/// <summary>
		/// Nineteen field objects, each declared by a base type: AcpField&lt;string&gt;,
		/// AcpListField, AcpRecRefField, AcpSimpleRangeField or AcpCustomRangeField. Init assigns
		/// concrete objects such as AcpStringField and AcpSparseLOVField. Every wrapper property
		/// further down reads or writes through these references, so none may be null when a
		/// wrapper is used.
		/// </summary>
		AcpField<string> cHO9TopFunctionButton_A36618;
		AcpField<string> cHO9CnvTopFunctionButtonLabelLine1_A36626;
		AcpField<string> cHO9CnvTopFunctionButtonLabelLine2_A36627;
		/// <summary>
		/// The two BCO lists are PreCps fields built from paired LOVs index and id arrays through a
		/// SparseConverter. This class gives them no constraints and no dependencies.
		/// </summary>
		AcpListField cnvTopFunctionButtonBCO_A36628;
		/// <summary>
		/// Only this index field has the Cnv feature list as its buddy, set in PopulateReferences.
		/// ActionConsolidationForO9CHCnvTopFunctionButtonIndex_A36634 casts whatever node it
		/// references.
		/// </summary>
		AcpRecRefField o9CHCnvTopFunctionButtonIndex_A36634;
		AcpListField o9CHTrkTopFunctionButtonBCO_A36636;
		/// <summary>
		/// Unlike the Cnv index, the Trk index is a plain range field: it has no ReferencedNode
		/// accessor in this class and no buddy link.
		/// </summary>
		AcpSimpleRangeField o9CHTrkTopFunctionButtonIndex_A36639;
		AcpField<string> cHO9TrkTopFunctionButtonLabelLine1_A36650;
		AcpField<string> cHO9TrkTopFunctionButtonLabelLine2_A36651;
		/// <summary>
		/// Zone and channel fields come in a Cnv pair and a Trk pair. PopulateReferences binds each
		/// zone to feature 2051's recordset and attaches the matching channel as its slave, and the
		/// four typed accessors near the end cast their ReferencedNode.
		/// </summary>
		AcpRecRefField topFunctionBtnCnvZone_A36942;
		AcpRecRefField topFunctionBtnCnvChannel_A36943;
		AcpRecRefField topFunctionBtnTrkZone_A36944;
		AcpRecRefField topFunctionBtnTrkChannel_A36945;
		/// <summary>
		/// The Cnv feature list is the hub of this section: it owns the buddy link to the Cnv index
		/// and is the source for eight dependents in SetupDependencies.
		/// </summary>
		AcpListField o9CHCnvTopFunctionButtonFeature_A36629;
		AcpListField o9CHTrkTopFunctionButtonFeature_A36637;
		/// <summary>
		/// Status-message indexes are range fields over 1..16 with default 1; only the Cnv one is
		/// validated across the recordset.
		/// </summary>
		AcpSimpleRangeField o9CHCnvTopFunctionButtonStsMsgIndex_A36781;
		AcpSimpleRangeField o9CHTrkTopFunctionButtonStsMsgIndex_A36782;
		/// <summary>
		/// The key-press times are declared as AcpCustomRangeField yet built as
		/// AcpSimpleRangeField, and each one gets an extra 0xFF custom value in Init.
		/// </summary>
		AcpCustomRangeField o9CHTopFunctionProgrammableButtonShortKeyPressTime;
		AcpCustomRangeField o9CHTopFunctionProgrammableButtonLongKeyPressTime;
		/// <summary>
		/// Builds a ready section under the given parent by calling Init, so all field references
		/// are set before any other member of this class runs.
		/// </summary>
		public TopFunctionProgrammableButtonListInnerSection(FeatureNode parent) : base(parent)
		{
			Init();
		}

		/// <summary>
		/// Deserialization constructor: it only forwards to the base constructor and does not call
		/// Init, so this class creates no field objects on this path.
		/// </summary>
		protected TopFunctionProgrammableButtonListInnerSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override void Init()
		{
			// The button name defaults to the ID_BUTTON1 resource string, and SetConstraints makes
			// it always non-editable. Its view is Cps, but like the PreCps fields it has transfer
			// order -1.
			cHO9TopFunctionButton_A36618 = new AcpStringField(AcgResources.ID_BUTTON1, this, "CHO9TopFunctionButton_A36618", AcgResources.ID_NAME, 100);
			cHO9TopFunctionButton_A36618.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			cHO9TopFunctionButton_A36618.DataTransferOrder = -1;
			// Cnv label lines start empty and take 6 as their last constructor argument, while the
			// Trk label lines take 14.
			cHO9CnvTopFunctionButtonLabelLine1_A36626 = new AcpStringField("", this, "CHO9CnvTopFunctionButtonLabelLine1_A36626", AcgResources.ID_LABELLINE1, 6);
			cHO9CnvTopFunctionButtonLabelLine1_A36626.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			cHO9CnvTopFunctionButtonLabelLine1_A36626.DataTransferOrder = 6;
			cHO9CnvTopFunctionButtonLabelLine2_A36627 = new AcpStringField("", this, "CHO9CnvTopFunctionButtonLabelLine2_A36627", AcgResources.ID_LABELLINE2, 6);
			cHO9CnvTopFunctionButtonLabelLine2_A36627.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			cHO9CnvTopFunctionButtonLabelLine2_A36627.DataTransferOrder = 7;
			// Both BCO lists pass 160 as their first argument. IgnoreOnCompare is set true on both
			// BCO lists and on every Trk field, and it is not set on the Cps fields or on the
			// key-press times.
			cnvTopFunctionButtonBCO_A36628 = new AcpSparseLOVField(160, new SparseConverter(LOVs.indexCnvTopFunctionButtonBCO_A36628LovStrs, LOVs.idCnvTopFunctionButtonBCO_A36628LovStrs), this, "CnvTopFunctionButtonBCO_A36628", AcgResources.ID_BCO, LOVs.CnvTopFunctionButtonBCO_A36628LovStrs);
			cnvTopFunctionButtonBCO_A36628.IgnoreOnCompare = true;
			cnvTopFunctionButtonBCO_A36628.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			cnvTopFunctionButtonBCO_A36628.DataTransferOrder = -1;
			// The index offers one extra entry, ID_UNASSIGNED paired with the value 0, alongside
			// whatever the buddy link in PopulateReferences supplies.
			o9CHCnvTopFunctionButtonIndex_A36634 = new AcpRecRefField(this, "O9CHCnvTopFunctionButtonIndex_A36634", AcgResources.ID_INDEX, new []{AcgResources.ID_UNASSIGNED}, new []{0}, true, false);
			o9CHCnvTopFunctionButtonIndex_A36634.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			o9CHCnvTopFunctionButtonIndex_A36634.DataTransferOrder = 9;
			o9CHCnvTopFunctionButtonIndex_A36634.ValidateAcrossRecset = true;
			o9CHTrkTopFunctionButtonBCO_A36636 = new AcpSparseLOVField(160, new SparseConverter(LOVs.indexO9CHTrkTopFunctionButtonBCO_A36636LovStrs, LOVs.idO9CHTrkTopFunctionButtonBCO_A36636LovStrs), this, "O9CHTrkTopFunctionButtonBCO_A36636", AcgResources.ID_TRUNKINGBCO, LOVs.O9CHTrkTopFunctionButtonBCO_A36636LovStrs);
			o9CHTrkTopFunctionButtonBCO_A36636.IgnoreOnCompare = true;
			o9CHTrkTopFunctionButtonBCO_A36636.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTrkTopFunctionButtonBCO_A36636.DataTransferOrder = -1;
			// The Trk index has default 0 in the range 0..25. The trailing 0 and 1 appear in every
			// range field here except the key-press times, which use 0/50 and 0/250.
			o9CHTrkTopFunctionButtonIndex_A36639 = new AcpSimpleRangeField(0, this, "O9CHTrkTopFunctionButtonIndex_A36639", AcgResources.ID_TRUNKINGINDEX, 0, 25, null, null, 0, 1);
			o9CHTrkTopFunctionButtonIndex_A36639.IgnoreOnCompare = true;
			o9CHTrkTopFunctionButtonIndex_A36639.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTrkTopFunctionButtonIndex_A36639.DataTransferOrder = -1;
			o9CHTrkTopFunctionButtonIndex_A36639.ShowHexValue = false;
			// Trk label lines are PreCps with IgnoreOnCompare and no constraints of their own.
			// SetupDependencies uses each one as the source for the matching Cnv label line.
			cHO9TrkTopFunctionButtonLabelLine1_A36650 = new AcpStringField("", this, "CHO9TrkTopFunctionButtonLabelLine1_A36650", AcgResources.ID_TRUNKINGLABELLINE1, 14);
			cHO9TrkTopFunctionButtonLabelLine1_A36650.IgnoreOnCompare = true;
			cHO9TrkTopFunctionButtonLabelLine1_A36650.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			cHO9TrkTopFunctionButtonLabelLine1_A36650.DataTransferOrder = -1;
			cHO9TrkTopFunctionButtonLabelLine2_A36651 = new AcpStringField("", this, "CHO9TrkTopFunctionButtonLabelLine2_A36651", AcgResources.ID_TRUNKINGLABELLINE2, 14);
			cHO9TrkTopFunctionButtonLabelLine2_A36651.IgnoreOnCompare = true;
			cHO9TrkTopFunctionButtonLabelLine2_A36651.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			cHO9TrkTopFunctionButtonLabelLine2_A36651.DataTransferOrder = -1;
			// Zone and channel references start with null label and value arrays, so unlike the
			// Cnv index they add no extra entry. Their recordset comes only from
			// PopulateReferences.
			topFunctionBtnCnvZone_A36942 = new AcpRecRefField(this, "TopFunctionBtnCnvZone_A36942", AcgResources.ID_ZONE, null, null, false, false);
			topFunctionBtnCnvZone_A36942.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			topFunctionBtnCnvZone_A36942.DataTransferOrder = 11;
			topFunctionBtnCnvChannel_A36943 = new AcpRecRefField(this, "TopFunctionBtnCnvChannel_A36943", AcgResources.ID_CHANNEL, null, null, false, false);
			topFunctionBtnCnvChannel_A36943.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			topFunctionBtnCnvChannel_A36943.DataTransferOrder = 12;
			topFunctionBtnTrkZone_A36944 = new AcpRecRefField(this, "TopFunctionBtnTrkZone_A36944", AcgResources.ID_TRUNKINGZONE, null, null, false, false);
			topFunctionBtnTrkZone_A36944.IgnoreOnCompare = true;
			topFunctionBtnTrkZone_A36944.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			topFunctionBtnTrkZone_A36944.DataTransferOrder = -1;
			topFunctionBtnTrkChannel_A36945 = new AcpRecRefField(this, "TopFunctionBtnTrkChannel_A36945", AcgResources.ID_TRUNKINGCHANNEL, null, null, false, false);
			topFunctionBtnTrkChannel_A36945.IgnoreOnCompare = true;
			topFunctionBtnTrkChannel_A36945.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			topFunctionBtnTrkChannel_A36945.DataTransferOrder = -1;
			// Both feature lists use 38 and pass an extra true that the BCO lists do not. Only the
			// Cnv list gets constraints, dependents and a buddy link.
			o9CHCnvTopFunctionButtonFeature_A36629 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexO9CHCnvTopFunctionButtonFeature_A36629LovStrs, LOVs.idO9CHCnvTopFunctionButtonFeature_A36629LovStrs), this, "O9CHCnvTopFunctionButtonFeature_A36629", AcgResources.ID_FEATURE, true, LOVs.O9CHCnvTopFunctionButtonFeature_A36629LovStrs);
			o9CHCnvTopFunctionButtonFeature_A36629.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			o9CHCnvTopFunctionButtonFeature_A36629.DataTransferOrder = 8;
			o9CHTrkTopFunctionButtonFeature_A36637 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexO9CHTrkTopFunctionButtonFeature_A36637LovStrs, LOVs.idO9CHTrkTopFunctionButtonFeature_A36637LovStrs), this, "O9CHTrkTopFunctionButtonFeature_A36637", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.O9CHTrkTopFunctionButtonFeature_A36637LovStrs);
			o9CHTrkTopFunctionButtonFeature_A36637.IgnoreOnCompare = true;
			o9CHTrkTopFunctionButtonFeature_A36637.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTrkTopFunctionButtonFeature_A36637.DataTransferOrder = -1;
			// The Cnv status-message index has default 1 within 1..16 and transfer order 10.
			// ValidateAcrossRecset is set here and again in SetConstraints, next to its IsValid
			// rule.
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781 = new AcpSimpleRangeField(1, this, "O9CHCnvTopFunctionButtonStsMsgIndex_A36781", AcgResources.ID_STSMSGINDEX, 1, 16, null, null, 0, 1);
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.DataTransferOrder = 10;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ValidateAcrossRecset = true;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ShowHexValue = false;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782 = new AcpSimpleRangeField(1, this, "O9CHTrkTopFunctionButtonStsMsgIndex_A36782", AcgResources.ID_TRUNKINGSTSMSGINDEX, 1, 16, null, null, 0, 1);
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.IgnoreOnCompare = true;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.DataTransferOrder = -1;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.ShowHexValue = false;
			// The short press time defaults to 0xFF, which is 255 and outside its 0..124 range.
			// AddCustomValue then registers 0xFF with the ID_RADIOWIDE label, so the starting
			// value is that custom entry rather than a number in range. The field is PreCps with
			// transfer order -1 but, unlike the Trk fields, IgnoreOnCompare is not set.
			o9CHTopFunctionProgrammableButtonShortKeyPressTime = new AcpSimpleRangeField(0xFF, this, "O9CHTopFunctionProgrammableButtonShortKeyPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			o9CHTopFunctionProgrammableButtonShortKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTopFunctionProgrammableButtonShortKeyPressTime.DataTransferOrder = -1;
			o9CHTopFunctionProgrammableButtonShortKeyPressTime.AddCustomValue(0xFF, AcgResources.ID_RADIOWIDE);
			o9CHTopFunctionProgrammableButtonShortKeyPressTime.ShowHexValue = false;
			o9CHTopFunctionProgrammableButtonShortKeyPressTime.ValidateAcrossRecset = true;
			// The long press time repeats the pattern with range 0..25 and trailing 0 and 250. 255
			// is far above 25, so again only the 0xFF custom entry holds the default.
			o9CHTopFunctionProgrammableButtonLongKeyPressTime = new AcpSimpleRangeField(0xFF, this, "O9CHTopFunctionProgrammableButtonLongKeyPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			o9CHTopFunctionProgrammableButtonLongKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
			o9CHTopFunctionProgrammableButtonLongKeyPressTime.DataTransferOrder = -1;
			o9CHTopFunctionProgrammableButtonLongKeyPressTime.AddCustomValue(0xFF, AcgResources.ID_RADIOWIDE);
			o9CHTopFunctionProgrammableButtonLongKeyPressTime.ShowHexValue = false;
			o9CHTopFunctionProgrammableButtonLongKeyPressTime.ValidateAcrossRecset = true;
			// Section identity: display name, Id 10617, UI name resource and section-level
			// DataTransferOrder 1. Init(List<string>) assigns the same four values, so both must
			// change together.
			FeatureSectionName = "Top Function Programmable Button";
			Id = 10617;
			UIName = AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Rebuilds selected fields when AppInfoManager.DropOperation is true and producerFields is
		/// not null. Each field whose name string is in the list is replaced by a new object with
		/// the same view type and transfer order as in Init, and unlisted fields keep their current
		/// objects. An empty list, a null list or a false flag rebuilds nothing, yet the section
		/// identity at the end is assigned in every case. Duplicate names change nothing, because
		/// each field is tested once with Contains.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation)
			{
				if (producerFields != null)
				{
					// Matching is by exact, case-sensitive string against the name passed to the
					// field's constructor, so a renamed field needs its Contains string changed as
					// well.
					if (producerFields.Contains("CHO9TopFunctionButton_A36618"))
					{
						cHO9TopFunctionButton_A36618 = new AcpStringField(AcgResources.ID_BUTTON1, this, "CHO9TopFunctionButton_A36618", AcgResources.ID_NAME, 100);
						cHO9TopFunctionButton_A36618.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						cHO9TopFunctionButton_A36618.DataTransferOrder = -1;
					}
					if (producerFields.Contains("CHO9CnvTopFunctionButtonLabelLine1_A36626"))
					{
						cHO9CnvTopFunctionButtonLabelLine1_A36626 = new AcpStringField("", this, "CHO9CnvTopFunctionButtonLabelLine1_A36626", AcgResources.ID_LABELLINE1, 6);
						cHO9CnvTopFunctionButtonLabelLine1_A36626.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						cHO9CnvTopFunctionButtonLabelLine1_A36626.DataTransferOrder = 6;
					}
					if (producerFields.Contains("CHO9CnvTopFunctionButtonLabelLine2_A36627"))
					{
						cHO9CnvTopFunctionButtonLabelLine2_A36627 = new AcpStringField("", this, "CHO9CnvTopFunctionButtonLabelLine2_A36627", AcgResources.ID_LABELLINE2, 6);
						cHO9CnvTopFunctionButtonLabelLine2_A36627.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						cHO9CnvTopFunctionButtonLabelLine2_A36627.DataTransferOrder = 7;
					}
					// A rebuilt BCO list gets a new SparseConverter over the same LOVs arrays and
					// keeps IgnoreOnCompare and PreCps.
					if (producerFields.Contains("CnvTopFunctionButtonBCO_A36628"))
					{
						cnvTopFunctionButtonBCO_A36628 = new AcpSparseLOVField(160, new SparseConverter(LOVs.indexCnvTopFunctionButtonBCO_A36628LovStrs, LOVs.idCnvTopFunctionButtonBCO_A36628LovStrs), this, "CnvTopFunctionButtonBCO_A36628", AcgResources.ID_BCO, LOVs.CnvTopFunctionButtonBCO_A36628LovStrs);
						cnvTopFunctionButtonBCO_A36628.IgnoreOnCompare = true;
						cnvTopFunctionButtonBCO_A36628.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						cnvTopFunctionButtonBCO_A36628.DataTransferOrder = -1;
					}
					// A rebuilt Cnv index has none of the buddy link, constraints or dependency
					// registrations the old object had until PopulateReferences, SetConstraints
					// and SetupDependencies run again.
					if (producerFields.Contains("O9CHCnvTopFunctionButtonIndex_A36634"))
					{
						o9CHCnvTopFunctionButtonIndex_A36634 = new AcpRecRefField(this, "O9CHCnvTopFunctionButtonIndex_A36634", AcgResources.ID_INDEX, new []{AcgResources.ID_UNASSIGNED}, new []{0}, true, false);
						o9CHCnvTopFunctionButtonIndex_A36634.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						o9CHCnvTopFunctionButtonIndex_A36634.DataTransferOrder = 9;
						o9CHCnvTopFunctionButtonIndex_A36634.ValidateAcrossRecset = true;
					}
					if (producerFields.Contains("O9CHTrkTopFunctionButtonBCO_A36636"))
					{
						o9CHTrkTopFunctionButtonBCO_A36636 = new AcpSparseLOVField(160, new SparseConverter(LOVs.indexO9CHTrkTopFunctionButtonBCO_A36636LovStrs, LOVs.idO9CHTrkTopFunctionButtonBCO_A36636LovStrs), this, "O9CHTrkTopFunctionButtonBCO_A36636", AcgResources.ID_TRUNKINGBCO, LOVs.O9CHTrkTopFunctionButtonBCO_A36636LovStrs);
						o9CHTrkTopFunctionButtonBCO_A36636.IgnoreOnCompare = true;
						o9CHTrkTopFunctionButtonBCO_A36636.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTrkTopFunctionButtonBCO_A36636.DataTransferOrder = -1;
					}
					if (producerFields.Contains("O9CHTrkTopFunctionButtonIndex_A36639"))
					{
						o9CHTrkTopFunctionButtonIndex_A36639 = new AcpSimpleRangeField(0, this, "O9CHTrkTopFunctionButtonIndex_A36639", AcgResources.ID_TRUNKINGINDEX, null, null, 0, 1);
						o9CHTrkTopFunctionButtonIndex_A36639.IgnoreOnCompare = true;
						o9CHTrkTopFunctionButtonIndex_A36639.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTrkTopFunctionButtonIndex_A36639.DataTransferOrder = -1;
						o9CHTrkTopFunctionButtonIndex_A36639.ShowHexValue = false;
					}
					if (producerFields.Contains("CHO9TrkTopFunctionButtonLabelLine1_A36650"))
					{
						cHO9TrkTopFunctionButtonLabelLine1_A36650 = new AcpStringField("", this, "CHO9TrkTopFunctionButtonLabelLine1_A36650", AcgResources.ID_TRUNKINGLABELLINE1, 14);
						cHO9TrkTopFunctionButtonLabelLine1_A36650.IgnoreOnCompare = true;
						cHO9TrkTopFunctionButtonLabelLine1_A36650.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						cHO9TrkTopFunctionButtonLabelLine1_A36650.DataTransferOrder = -1;
					}
					if (producerFields.Contains("CHO9TrkTopFunctionButtonLabelLine2_A36651"))
					{
						cHO9TrkTopFunctionButtonLabelLine2_A36651 = new AcpStringField("", this, "CHO9TrkTopFunctionButtonLabelLine2_A36651", AcgResources.ID_TRUNKINGLABELLINE2, 14);
						cHO9TrkTopFunctionButtonLabelLine2_A36651.IgnoreOnCompare = true;
						cHO9TrkTopFunctionButtonLabelLine2_A36651.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						cHO9TrkTopFunctionButtonLabelLine2_A36651.DataTransferOrder = -1;
					}
					// Replacing a zone field here does not carry over the channel slave or the
					// 2051 recordset that PopulateReferences set on the old object.
					if (producerFields.Contains("TopFunctionBtnCnvZone_A36942"))
					{
						topFunctionBtnCnvZone_A36942 = new AcpRecRefField(this, "TopFunctionBtnCnvZone_A36942", AcgResources.ID_ZONE, null, null, false, false);
						topFunctionBtnCnvZone_A36942.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						topFunctionBtnCnvZone_A36942.DataTransferOrder = 11;
					}
					if (producerFields.Contains("TopFunctionBtnCnvChannel_A36943"))
					{
						topFunctionBtnCnvChannel_A36943 = new AcpRecRefField(this, "TopFunctionBtnCnvChannel_A36943", AcgResources.ID_CHANNEL, null, null, false, false);
						topFunctionBtnCnvChannel_A36943.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						topFunctionBtnCnvChannel_A36943.DataTransferOrder = 12;
					}
					if (producerFields.Contains("TopFunctionBtnTrkZone_A36944"))
					{
						topFunctionBtnTrkZone_A36944 = new AcpRecRefField(this, "TopFunctionBtnTrkZone_A36944", AcgResources.ID_TRUNKINGZONE, null, null, false, false);
						topFunctionBtnTrkZone_A36944.IgnoreOnCompare = true;
						topFunctionBtnTrkZone_A36944.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						topFunctionBtnTrkZone_A36944.DataTransferOrder = -1;
					}
					if (producerFields.Contains("TopFunctionBtnTrkChannel_A36945"))
					{
						topFunctionBtnTrkChannel_A36945 = new AcpRecRefField(this, "TopFunctionBtnTrkChannel_A36945", AcgResources.ID_TRUNKINGCHANNEL, null, null, false, false);
						topFunctionBtnTrkChannel_A36945.IgnoreOnCompare = true;
						topFunctionBtnTrkChannel_A36945.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						topFunctionBtnTrkChannel_A36945.DataTransferOrder = -1;
					}
					if (producerFields.Contains("O9CHCnvTopFunctionButtonFeature_A36629"))
					{
						o9CHCnvTopFunctionButtonFeature_A36629 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexO9CHCnvTopFunctionButtonFeature_A36629LovStrs, LOVs.idO9CHCnvTopFunctionButtonFeature_A36629LovStrs), this, "O9CHCnvTopFunctionButtonFeature_A36629", AcgResources.ID_FEATURE, true, LOVs.O9CHCnvTopFunctionButtonFeature_A36629LovStrs);
						o9CHCnvTopFunctionButtonFeature_A36629.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						o9CHCnvTopFunctionButtonFeature_A36629.DataTransferOrder = 8;
					}
					if (producerFields.Contains("O9CHTrkTopFunctionButtonFeature_A36637"))
					{
						o9CHTrkTopFunctionButtonFeature_A36637 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexO9CHTrkTopFunctionButtonFeature_A36637LovStrs, LOVs.idO9CHTrkTopFunctionButtonFeature_A36637LovStrs), this, "O9CHTrkTopFunctionButtonFeature_A36637", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.O9CHTrkTopFunctionButtonFeature_A36637LovStrs);
						o9CHTrkTopFunctionButtonFeature_A36637.IgnoreOnCompare = true;
						o9CHTrkTopFunctionButtonFeature_A36637.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTrkTopFunctionButtonFeature_A36637.DataTransferOrder = -1;
					}
					if (producerFields.Contains("O9CHCnvTopFunctionButtonStsMsgIndex_A36781"))
					{
						o9CHCnvTopFunctionButtonStsMsgIndex_A36781 = new AcpSimpleRangeField(1, this, "O9CHCnvTopFunctionButtonStsMsgIndex_A36781", AcgResources.ID_STSMSGINDEX, null, null, 0, 1);
						o9CHCnvTopFunctionButtonStsMsgIndex_A36781.DifferentiatedUserView = DifferentiatedUserViewType.Cps;
						o9CHCnvTopFunctionButtonStsMsgIndex_A36781.DataTransferOrder = 10;
						o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ValidateAcrossRecset = true;
						o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ShowHexValue = false;
					}
					if (producerFields.Contains("O9CHTrkTopFunctionButtonStsMsgIndex_A36782"))
					{
						o9CHTrkTopFunctionButtonStsMsgIndex_A36782 = new AcpSimpleRangeField(1, this, "O9CHTrkTopFunctionButtonStsMsgIndex_A36782", AcgResources.ID_TRUNKINGSTSMSGINDEX, null, null, 0, 1);
						o9CHTrkTopFunctionButtonStsMsgIndex_A36782.IgnoreOnCompare = true;
						o9CHTrkTopFunctionButtonStsMsgIndex_A36782.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTrkTopFunctionButtonStsMsgIndex_A36782.DataTransferOrder = -1;
						o9CHTrkTopFunctionButtonStsMsgIndex_A36782.ShowHexValue = false;
					}
					// AddCustomValue is called on the new key-press object as well, because the
					// 0xFF entry from Init was added to the object being replaced.
					if (producerFields.Contains("O9CHTopFunctionProgrammableButtonShortKeyPressTime"))
					{
						o9CHTopFunctionProgrammableButtonShortKeyPressTime = new AcpSimpleRangeField(0xFF, this, "O9CHTopFunctionProgrammableButtonShortKeyPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
						o9CHTopFunctionProgrammableButtonShortKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTopFunctionProgrammableButtonShortKeyPressTime.DataTransferOrder = -1;
						o9CHTopFunctionProgrammableButtonShortKeyPressTime.AddCustomValue(0xFF, AcgResources.ID_RADIOWIDE);
						o9CHTopFunctionProgrammableButtonShortKeyPressTime.ShowHexValue = false;
						o9CHTopFunctionProgrammableButtonShortKeyPressTime.ValidateAcrossRecset = true;
					}
					if (producerFields.Contains("O9CHTopFunctionProgrammableButtonLongKeyPressTime"))
					{
						o9CHTopFunctionProgrammableButtonLongKeyPressTime = new AcpSimpleRangeField(0xFF, this, "O9CHTopFunctionProgrammableButtonLongKeyPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
						o9CHTopFunctionProgrammableButtonLongKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.PreCps;
						o9CHTopFunctionProgrammableButtonLongKeyPressTime.DataTransferOrder = -1;
						o9CHTopFunctionProgrammableButtonLongKeyPressTime.AddCustomValue(0xFF, AcgResources.ID_RADIOWIDE);
						o9CHTopFunctionProgrammableButtonLongKeyPressTime.ShowHexValue = false;
						o9CHTopFunctionProgrammableButtonLongKeyPressTime.ValidateAcrossRecset = true;
					}
				}
			}
			// These assignments run whether or not any field was rebuilt, so the section always
			// ends with the same identity values as after Init.
			FeatureSectionName = "Top Function Programmable Button";
			Id = 10617;
			UIName = AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Wires fields to recordsets owned by other features. Both zone fields read feature 2051
		/// through the private GetFeature, and each channel field is registered as a slave of its
		/// own zone. The Cnv feature list then gets a buddy link to the Cnv index over two
		/// candidate recordsets. Every field used here is dereferenced without a check, so Init
		/// must have run first.
		/// </summary>
		public override void PopulateReferences()
		{
			// Both zone fields get the recordset of feature 2051 from the container document. If
			// there is no container, GetFeature returns null, and that null is what SetRecset
			// receives.
			topFunctionBtnCnvZone_A36942.SetRecset(GetFeature(2051));
			topFunctionBtnTrkZone_A36944.SetRecset(GetFeature(2051));
			// Each channel becomes a slave of its own zone with the same 10114, Cnv to Cnv and Trk
			// to Trk, so the two pairs never share a master.
			topFunctionBtnCnvZone_A36942.AddSlaveField(topFunctionBtnCnvChannel_A36943, 10114);
			topFunctionBtnTrkZone_A36944.AddSlaveField(topFunctionBtnTrkChannel_A36945, 10114);
			// Parallel lists: entry i of possibleBuddyRecsets_A36637 is labeled by entry i of
			// listItemPairs_A36637, which is why each recordset Add sits beside its label Add.
			// With two entries, entry 0 is feature 4008 labeled ID_ACTIONCONSOLIDATION and entry 1
			// is the recordset labeled ID_RELAYPATTERN. Both lists go to SetBuddyRecRefField on
			// the Cnv feature list with the Cnv index as buddy; the Trk feature list gets no
			// buddy.
			var listItemPairs_A36637 = new List<string>();
			var possibleBuddyRecsets_A36637 = new List<Recordset>();
			// The explicit (Recordset) cast throws InvalidCastException if feature 4008 is some
			// other IAcpRecordset type. A null result passes the cast and is added as a null
			// entry.
			possibleBuddyRecsets_A36637.Add((Recordset) GetFeature(4008)); listItemPairs_A36637.Add(AcgResources.ID_ACTIONCONSOLIDATION);
			// Takes record 0 of feature 2045 from the container document and reads field 10604's
			// EmbeddedRecset. If GetFeature returns null because there is no parent recordset or
			// container document, the [0] indexer throws NullReferenceException. RefRadioWide
			// reaches the same feature id through FeatureManager instead.
			possibleBuddyRecsets_A36637.Add((Recordset)this.GetFeature(2045)[0][10604].EmbeddedRecset); listItemPairs_A36637.Add(AcgResources.ID_RELAYPATTERN);
			((AcpSparseLOVField)o9CHCnvTopFunctionButtonFeature_A36629).SetBuddyRecRefField(o9CHCnvTopFunctionButtonIndex_A36634, possibleBuddyRecsets_A36637, listItemPairs_A36637);
		}

		/// <summary>
		/// Empty: the zone recordsets, slave channels and buddy link set in PopulateReferences are
		/// left in place.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Fills each field's IsApplicable, IsValid or IsIndexValid, IsEditable and ValueSetter
		/// slots from ControlHeadO9Constraints. Most Cnv fields get all four kinds, and the Cnv
		/// channel gets all but a validity rule. Trk fields get only applicability and editability,
		/// plus index validity for the Trk zone. The BCO lists, Trk label lines, Trk feature list
		/// and both key-press times get nothing here.
		/// </summary>
		public override void SetConstraints()
		{
			// The button name is the only field whose rule comes from AcpConstraints rather than
			// ControlHeadO9Constraints, and it gets no applicability or validity rule.
			cHO9TopFunctionButton_A36618.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// ConStandaloneRadioSystemEnableApp is shared by both Cnv label lines and the Cnv
			// feature list. The index, zone, channel and status-message fields have their own
			// applicability members.
			cHO9CnvTopFunctionButtonLabelLine1_A36626.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
			cHO9CnvTopFunctionButtonLabelLine1_A36626.IsValid = ControlHeadO9Constraints.ConTopFunctionButtonLabel1Valid;
			// ConStandaloneRadioSystemEnableEditable is the editability rule of all seven Cnv
			// fields: both label lines, index, zone, channel, feature and status-message index. A
			// change to it moves all of them together.
			cHO9CnvTopFunctionButtonLabelLine1_A36626.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			// Each Cnv label line gets its own ValueSetter member, and SetupDependencies makes
			// each Cnv label a dependent of the matching Trk label line.
			cHO9CnvTopFunctionButtonLabelLine1_A36626.ValueSetter = ControlHeadO9Constraints.ConSyncTrkTopButtonLabel1WithCnvTopButtonLabel1inO9;
			cHO9CnvTopFunctionButtonLabelLine2_A36627.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
			cHO9CnvTopFunctionButtonLabelLine2_A36627.IsValid = ControlHeadO9Constraints.ConTopFunctionButtonLabel2Valid;
			cHO9CnvTopFunctionButtonLabelLine2_A36627.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			cHO9CnvTopFunctionButtonLabelLine2_A36627.ValueSetter = ControlHeadO9Constraints.ConSyncTrkTopButtonLabel2WithCnvTopButtonLabel2inO9;
			// ValidateAcrossRecset is assigned again as in Init, so it is true on whichever index
			// object is current when this runs.
			o9CHCnvTopFunctionButtonIndex_A36634.ValidateAcrossRecset = true;
			// The Cnv and Trk index fields share ConTopFunctionButtonIndexApplicable but have
			// different editability members.
			o9CHCnvTopFunctionButtonIndex_A36634.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonIndexApplicable;
			// Record-reference and list fields here use IsIndexValid (Cnv index, both zones, Cnv
			// feature), while string and range fields use IsValid (label lines, Cnv status-message
			// index).
			o9CHCnvTopFunctionButtonIndex_A36634.IsIndexValid = ControlHeadO9Constraints.ConACorRelayPatternUniqueinTopandBottomandDirLightTBL;
			o9CHCnvTopFunctionButtonIndex_A36634.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			o9CHCnvTopFunctionButtonIndex_A36634.ValueSetter = ControlHeadO9Constraints.ConValueSetIfTopButtomACOrLBIndexChanged;
			// Trk fields take their editability from members distinct from the shared Cnv rule,
			// and none of them gets a ValueSetter.
			o9CHTrkTopFunctionButtonIndex_A36639.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonIndexApplicable;
			o9CHTrkTopFunctionButtonIndex_A36639.IsEditable = ControlHeadO9Constraints.ConTopFunctionButtonIndexEditbl;
			// The Cnv zone gets applicability, index validity, the shared editability rule and a
			// ValueSetter; the Cnv channel below gets the same minus any validity rule.
			topFunctionBtnCnvZone_A36942.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonCnvZoneApplicable;
			topFunctionBtnCnvZone_A36942.IsIndexValid = ControlHeadO9Constraints.ConIsDynamicZoneValidInO9TopButtonCnvZone;
			topFunctionBtnCnvZone_A36942.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			topFunctionBtnCnvZone_A36942.ValueSetter = ControlHeadO9Constraints.ConTopFunctionButtonModeZoneSelect;
			topFunctionBtnCnvChannel_A36943.IsApplicable = ControlHeadO9Constraints.ConTopFunctionBtnCnvChannelApplicable;
			topFunctionBtnCnvChannel_A36943.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			topFunctionBtnCnvChannel_A36943.ValueSetter = ControlHeadO9Constraints.ConTopFunctionButtonModeChannelSelect;
			// The Trk zone has an IsIndexValid rule like the Cnv zone but no ValueSetter, and the
			// Trk channel has only applicability and editability.
			topFunctionBtnTrkZone_A36944.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonTrkZoneApplicable;
			topFunctionBtnTrkZone_A36944.IsIndexValid = ControlHeadO9Constraints.ConIsDynamicZoneValidInO9TopButtonTrkZone;
			topFunctionBtnTrkZone_A36944.IsEditable = ControlHeadO9Constraints.ConTopFunctionButtonTrkZoneEditbl;
			topFunctionBtnTrkChannel_A36945.IsApplicable = ControlHeadO9Constraints.ConTopFunctionBtnTrkChannelApplicable;
			topFunctionBtnTrkChannel_A36945.IsEditable = ControlHeadO9Constraints.ConTopFunctionBtnTrkChannelEditabl;
			// The Cnv feature list uses ConCHO9ButtonFeaturesSelect as its index validity rule and
			// has its own ValueSetter.
			o9CHCnvTopFunctionButtonFeature_A36629.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
			o9CHCnvTopFunctionButtonFeature_A36629.IsIndexValid = ControlHeadO9Constraints.ConCHO9ButtonFeaturesSelect;
			o9CHCnvTopFunctionButtonFeature_A36629.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			o9CHCnvTopFunctionButtonFeature_A36629.ValueSetter = ControlHeadO9Constraints.ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB;
			// ValidateAcrossRecset is set again beside the IsValid rule. The Trk status-message
			// index below gets no validity rule and no ValueSetter.
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ValidateAcrossRecset = true;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonStsMsgIndexApplicable;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.IsValid = ControlHeadO9Constraints.ConTopFunStsOrMsgIndexPairUniqueConstraint;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.ValueSetter = ControlHeadO9Constraints.ConValueSetIfTopButtomStxOrMsgIndexChanged;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.IsApplicable = ControlHeadO9Constraints.ConTopFunctionButtonStsMsgIndexApplicable;
			o9CHTrkTopFunctionButtonStsMsgIndex_A36782.IsEditable = ControlHeadO9Constraints.ConTopFunctionButtonStsMsgIndexEditbl;
		}

		/// <summary>
		/// Registers dependents: each call X.AddDependentObject(Y) makes Y a dependent of X.
		/// Sources are this section's Cnv feature list, Cnv index, Cnv status-message index and Trk
		/// label lines, plus fields of RadioWide and RadioErgonomicsWide reached through
		/// RefRadioWide and RefRadioErgonomicsWide. Each of those property reads is a fresh
		/// FeatureManager lookup, and a null result makes the next member access throw
		/// NullReferenceException.
		/// </summary>
		public override void SetupDependencies()
		{
			// RadWideDualRadioSelection_A42236 is the source for nine fields: both Cnv label
			// lines, Cnv and Trk index, Cnv zone and channel, the Cnv feature list and both
			// status-message indexes.
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9CnvTopFunctionButtonLabelLine1_A36626);
			// Here the Trk label line is the source and the Cnv label line the dependent. This is
			// the reverse of the Cnv-to-Trk direction used for the index and status-message pairs.
			cHO9TrkTopFunctionButtonLabelLine1_A36650.AddDependentObject(cHO9CnvTopFunctionButtonLabelLine1_A36626);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9CnvTopFunctionButtonLabelLine2_A36627);
			cHO9TrkTopFunctionButtonLabelLine2_A36651.AddDependentObject(cHO9CnvTopFunctionButtonLabelLine2_A36627);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(o9CHCnvTopFunctionButtonIndex_A36634);
			// The Cnv feature list is the source for eight dependents: Cnv and Trk index, both
			// zones, both channels and both status-message indexes.
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(o9CHCnvTopFunctionButtonIndex_A36634);
			// UniversalRelayControllerEquipped_A37191 under RefRadioWide.LightbarPattern is the
			// source for three fields: Cnv index, Trk index and the Cnv feature list.
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(o9CHCnvTopFunctionButtonIndex_A36634);
			// Cnv index to Trk index is one of two direct Cnv-to-Trk links from fields other than
			// the feature list; the other is the status-message pair below.
			o9CHCnvTopFunctionButtonIndex_A36634.AddDependentObject(o9CHTrkTopFunctionButtonIndex_A36639);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(o9CHTrkTopFunctionButtonIndex_A36639);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(o9CHTrkTopFunctionButtonIndex_A36639);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(o9CHTrkTopFunctionButtonIndex_A36639);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(topFunctionBtnCnvZone_A36942);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(topFunctionBtnCnvZone_A36942);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(topFunctionBtnCnvChannel_A36943);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(topFunctionBtnCnvChannel_A36943);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(topFunctionBtnTrkZone_A36944);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(topFunctionBtnTrkChannel_A36945);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(o9CHCnvTopFunctionButtonFeature_A36629);
			// The two PASiren fields of RadioErgonomicsWide are sources only for the Cnv feature
			// list.
			RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(o9CHCnvTopFunctionButtonFeature_A36629);
			RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139.AddDependentObject(o9CHCnvTopFunctionButtonFeature_A36629);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(o9CHCnvTopFunctionButtonFeature_A36629);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(o9CHCnvTopFunctionButtonStsMsgIndex_A36781);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(o9CHCnvTopFunctionButtonStsMsgIndex_A36781);
			o9CHCnvTopFunctionButtonFeature_A36629.AddDependentObject(o9CHTrkTopFunctionButtonStsMsgIndex_A36782);
			// No registration here names the BCO lists, the Trk feature list, the button name or
			// either key-press time, so those fields are neither sources nor dependents in this
			// method.
			o9CHCnvTopFunctionButtonStsMsgIndex_A36781.AddDependentObject(o9CHTrkTopFunctionButtonStsMsgIndex_A36782);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(o9CHTrkTopFunctionButtonStsMsgIndex_A36782);
		}

		/// <summary>
		/// Returns the node the Cnv index currently references, cast with as, so the result is null
		/// whenever the reference is empty or points at a node of another type.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForO9CHCnvTopFunctionButtonIndex_A36634
		{
			get { return o9CHCnvTopFunctionButtonIndex_A36634.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation; }
		}

		/// <summary>
		/// Same as-cast pattern for the Cnv zone: the result is null unless the referenced node is
		/// a ZoneChannelAssignment.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForTopFunctionBtnCnvZone_A36942
		{
			get { return topFunctionBtnCnvZone_A36942.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment; }
		}

		/// <summary>
		/// Returns the Cnv channel's referenced node as ChannelAssignmentListInner, or null for any
		/// other node.
		/// </summary>
		public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForTopFunctionBtnCnvChannel_A36943
		{
			get { return topFunctionBtnCnvChannel_A36943.ReferencedNode as ChannelAssignmentListInner; }
		}

		/// <summary>
		/// Trk zone counterpart of the Cnv zone accessor, with the same null behaviour.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForTopFunctionBtnTrkZone_A36944
		{
			get { return topFunctionBtnTrkZone_A36944.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment; }
		}

		/// <summary>
		/// Trk channel counterpart of the Cnv channel accessor, with the same null behaviour.
		/// </summary>
		public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForTopFunctionBtnTrkChannel_A36945
		{
			get { return topFunctionBtnTrkChannel_A36945.ReferencedNode as ChannelAssignmentListInner; }
		}
		/// <summary>
		/// Section-level diff flag read from the inherited _HasDiffs. Each field has its own
		/// _HasDiffs wrapper further down, and none of these has a setter.
		/// </summary>
		public bool HasDiffs
		{
			get { return this._HasDiffs; }
		}
		/// <summary>
		/// Value wrappers pass straight to the field's Value with no checks of their own, so
		/// ranges, editability and validity are whatever the field object applies.
		/// </summary>
		public string CHO9TopFunctionButton_A36618Value
		{
			get
			{
				return this.cHO9TopFunctionButton_A36618.Value;
			}
			set
			{
				this.cHO9TopFunctionButton_A36618.Value = value;
			}
		}
		/// <summary>
		/// Returns the field object itself rather than its value, for callers that need the field's
		/// other members.
		/// </summary>
		public AcpField<string> CHO9TopFunctionButton_A36618
		{
			get{ return cHO9TopFunctionButton_A36618; }
		}
		
		/// <summary>
		/// For string fields the _UIValue wrapper reads and writes Value, the same as the Value
		/// wrapper. List and range fields further down route _UIValue through the field's own
		/// UIValue instead.
		/// </summary>
		public string CHO9TopFunctionButton_A36618_UIValue
		{
			get 
			{
				return cHO9TopFunctionButton_A36618.Value;
			}
			set
			{
				cHO9TopFunctionButton_A36618.Value = value;
			}
		}
		
		/// <summary>
		/// Applicable, Valid, Visible and Editable have public setters that write straight to the
		/// field. SetConstraints assigns the rule members, not these flags.
		/// </summary>
		public bool CHO9TopFunctionButton_A36618_Applicable
		{
			get{ return this.cHO9TopFunctionButton_A36618.Applicable; }
			set{ this.cHO9TopFunctionButton_A36618.Applicable = value; }
		}

		public bool CHO9TopFunctionButton_A36618_Valid
		{
			get{ return this.cHO9TopFunctionButton_A36618.Valid; }
			set{ this.cHO9TopFunctionButton_A36618.Valid = value; }
		}

		public bool CHO9TopFunctionButton_A36618_Visible
		{
			get { return this.cHO9TopFunctionButton_A36618.Visible; }
			set { this.cHO9TopFunctionButton_A36618.Visible = value; }
		}

		public bool CHO9TopFunctionButton_A36618_Editable
		{
			get{ return this.cHO9TopFunctionButton_A36618.Editable; }
			set{ this.cHO9TopFunctionButton_A36618.Editable = value; }
		}

		/// <summary>
		/// The UI label is read-only here and comes from the field's UIName.
		/// </summary>
		internal string CHO9TopFunctionButton_A36618_UILabel
		{
			get { return this.cHO9TopFunctionButton_A36618.UIName;}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal, unlike the public Visible wrapper, so only
		/// code in this assembly can set them through this class.
		/// </summary>
		internal bool CHO9TopFunctionButton_A36618_HiddenStatic
		{
			get { return this.cHO9TopFunctionButton_A36618.HiddenStatic; }
			set { this.cHO9TopFunctionButton_A36618.HiddenStatic = value; }
		}

		internal bool CHO9TopFunctionButton_A36618_HiddenDynamic
		{
			get { return this.cHO9TopFunctionButton_A36618.HiddenDynamic; }
			set { this.cHO9TopFunctionButton_A36618.HiddenDynamic = value; }
		}
		/// <summary>
		/// Reads the field's _HasDiffs member directly; there is no setter.
		/// </summary>
		public bool CHO9TopFunctionButton_A36618_HasDiffs
		{
			get { return this.cHO9TopFunctionButton_A36618._HasDiffs; }
		}

		public string CHO9CnvTopFunctionButtonLabelLine1_A36626Value
		{
			get
			{
				return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Value;
			}
			set
			{
				this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Value = value;
			}
		}
		public AcpField<string> CHO9CnvTopFunctionButtonLabelLine1_A36626
		{
			get{ return cHO9CnvTopFunctionButtonLabelLine1_A36626; }
		}
		
		public string CHO9CnvTopFunctionButtonLabelLine1_A36626_UIValue
		{
			get 
			{
				return cHO9CnvTopFunctionButtonLabelLine1_A36626.Value;
			}
			set
			{
				cHO9CnvTopFunctionButtonLabelLine1_A36626.Value = value;
			}
		}
		
		public bool CHO9CnvTopFunctionButtonLabelLine1_A36626_Applicable
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Applicable; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Applicable = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine1_A36626_Valid
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Valid; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Valid = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine1_A36626_Visible
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Visible; }
			set { this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Visible = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine1_A36626_Editable
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Editable; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine1_A36626.Editable = value; }
		}

		internal string CHO9CnvTopFunctionButtonLabelLine1_A36626_UILabel
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.UIName;}
		}

		internal bool CHO9CnvTopFunctionButtonLabelLine1_A36626_HiddenStatic
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.HiddenStatic; }
			set { this.cHO9CnvTopFunctionButtonLabelLine1_A36626.HiddenStatic = value; }
		}

		internal bool CHO9CnvTopFunctionButtonLabelLine1_A36626_HiddenDynamic
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine1_A36626.HiddenDynamic; }
			set { this.cHO9CnvTopFunctionButtonLabelLine1_A36626.HiddenDynamic = value; }
		}
		public bool CHO9CnvTopFunctionButtonLabelLine1_A36626_HasDiffs
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine1_A36626._HasDiffs; }
		}

		public string CHO9CnvTopFunctionButtonLabelLine2_A36627Value
		{
			get
			{
				return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Value;
			}
			set
			{
				this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Value = value;
			}
		}
		public AcpField<string> CHO9CnvTopFunctionButtonLabelLine2_A36627
		{
			get{ return cHO9CnvTopFunctionButtonLabelLine2_A36627; }
		}
		
		public string CHO9CnvTopFunctionButtonLabelLine2_A36627_UIValue
		{
			get 
			{
				return cHO9CnvTopFunctionButtonLabelLine2_A36627.Value;
			}
			set
			{
				cHO9CnvTopFunctionButtonLabelLine2_A36627.Value = value;
			}
		}
		
		public bool CHO9CnvTopFunctionButtonLabelLine2_A36627_Applicable
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Applicable; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Applicable = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine2_A36627_Valid
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Valid; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Valid = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine2_A36627_Visible
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Visible; }
			set { this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Visible = value; }
		}

		public bool CHO9CnvTopFunctionButtonLabelLine2_A36627_Editable
		{
			get{ return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Editable; }
			set{ this.cHO9CnvTopFunctionButtonLabelLine2_A36627.Editable = value; }
		}

		internal string CHO9CnvTopFunctionButtonLabelLine2_A36627_UILabel
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.UIName;}
		}

		internal bool CHO9CnvTopFunctionButtonLabelLine2_A36627_HiddenStatic
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.HiddenStatic; }
			set { this.cHO9CnvTopFunctionButtonLabelLine2_A36627.HiddenStatic = value; }
		}

		internal bool CHO9CnvTopFunctionButtonLabelLine2_A36627_HiddenDynamic
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine2_A36627.HiddenDynamic; }
			set { this.cHO9CnvTopFunctionButtonLabelLine2_A36627.HiddenDynamic = value; }
		}
		public bool CHO9CnvTopFunctionButtonLabelLine2_A36627_HasDiffs
		{
			get { return this.cHO9CnvTopFunctionButtonLabelLine2_A36627._HasDiffs; }
		}
		/// <summary>
		/// The BCO value is an int; the _UIValue wrapper beside it goes through the list field's
		/// string UIValue instead.
		/// </summary>
		public int CnvTopFunctionButtonBCO_A36628Value
		{
			get
			{
				return this.cnvTopFunctionButtonBCO_A36628.Value;
			}
			set
			{
				this.cnvTopFunctionButtonBCO_A36628.Value = value;
			}
		}
		public AcpListField CnvTopFunctionButtonBCO_A36628
		{
			get{ return cnvTopFunctionButtonBCO_A36628; }
		}
		public string CnvTopFunctionButtonBCO_A36628_UIValue
		{
			get{ return cnvTopFunctionButtonBCO_A36628.UIValue; }
			set{ cnvTopFunctionButtonBCO_A36628.UIValue = value; }
		}
		public bool CnvTopFunctionButtonBCO_A36628_Applicable
		{
			get{ return this.cnvTopFunctionButtonBCO_A36628.Applicable; }
			set{ this.cnvTopFunctionButtonBCO_A36628.Applicable = value; }
		}

		public bool CnvTopFunctionButtonBCO_A36628_Valid
		{
			get{ return this.cnvTopFunctionButtonBCO_A36628.Valid; }
			set{ this.cnvTopFunctionButtonBCO_A36628.Valid = value; }
		}

		public bool CnvTopFunctionButtonBCO_A36628_Visible
		{
			get { return this.cnvTopFunctionButtonBCO_A36628.Visible; }
			set { this.cnvTopFunctionButtonBCO_A36628.Visible = value; }
		}

		public bool CnvTopFunctionButtonBCO_A36628_Editable
		{
			get{ return this.cnvTopFunctionButtonBCO_A36628.Editable; }
			set{ this.cnvTopFunctionButtonBCO_A36628.Editable = value; }
		}

		internal string CnvTopFunctionButtonBCO_A36628_UILabel
		{
			get { return this.cnvTopFunctionButtonBCO_A36628.UIName;}
		}

		internal bool CnvTopFunctionButtonBCO_A36628_HiddenStatic
		{
			get { return this.cnvTopFunctionButtonBCO_A36628.HiddenStatic; }
			set { this.cnvTopFunctionButtonBCO_A36628.HiddenStatic = value; }
		}

		internal bool CnvTopFunctionButtonBCO_A36628_HiddenDynamic
		{
			get { return this.cnvTopFunctionButtonBCO_A36628.HiddenDynamic; }
			set { this.cnvTopFunctionButtonBCO_A36628.HiddenDynamic = value; }
		}
		public bool CnvTopFunctionButtonBCO_A36628_HasDiffs
		{
			get { return this.cnvTopFunctionButtonBCO_A36628._HasDiffs; }
		}
		/// <summary>
		/// The Cnv index value is an int, and 0 is the value Init paired with the ID_UNASSIGNED
		/// entry.
		/// </summary>
		public int O9CHCnvTopFunctionButtonIndex_A36634Value
		{
			get
			{
				return this.o9CHCnvTopFunctionButtonIndex_A36634.Value;
			}
			set
			{
				this.o9CHCnvTopFunctionButtonIndex_A36634.Value = value;
			}
		}
		public AcpRecRefField O9CHCnvTopFunctionButtonIndex_A36634
		{
			get{ return o9CHCnvTopFunctionButtonIndex_A36634; }
		}
		public string O9CHCnvTopFunctionButtonIndex_A36634_UIValue
		{
			get{ return o9CHCnvTopFunctionButtonIndex_A36634.UIValue; }
			set{ o9CHCnvTopFunctionButtonIndex_A36634.UIValue = value; }
		}
		public bool O9CHCnvTopFunctionButtonIndex_A36634_Applicable
		{
			get{ return this.o9CHCnvTopFunctionButtonIndex_A36634.Applicable; }
			set{ this.o9CHCnvTopFunctionButtonIndex_A36634.Applicable = value; }
		}

		public bool O9CHCnvTopFunctionButtonIndex_A36634_Valid
		{
			get{ return this.o9CHCnvTopFunctionButtonIndex_A36634.Valid; }
			set{ this.o9CHCnvTopFunctionButtonIndex_A36634.Valid = value; }
		}

		public bool O9CHCnvTopFunctionButtonIndex_A36634_Visible
		{
			get { return this.o9CHCnvTopFunctionButtonIndex_A36634.Visible; }
			set { this.o9CHCnvTopFunctionButtonIndex_A36634.Visible = value; }
		}

		public bool O9CHCnvTopFunctionButtonIndex_A36634_Editable
		{
			get{ return this.o9CHCnvTopFunctionButtonIndex_A36634.Editable; }
			set{ this.o9CHCnvTopFunctionButtonIndex_A36634.Editable = value; }
		}

		internal string O9CHCnvTopFunctionButtonIndex_A36634_UILabel
		{
			get { return this.o9CHCnvTopFunctionButtonIndex_A36634.UIName;}
		}

		internal bool O9CHCnvTopFunctionButtonIndex_A36634_HiddenStatic
		{
			get { return this.o9CHCnvTopFunctionButtonIndex_A36634.HiddenStatic; }
			set { this.o9CHCnvTopFunctionButtonIndex_A36634.HiddenStatic = value; }
		}

		internal bool O9CHCnvTopFunctionButtonIndex_A36634_HiddenDynamic
		{
			get { return this.o9CHCnvTopFunctionButtonIndex_A36634.HiddenDynamic; }
			set { this.o9CHCnvTopFunctionButtonIndex_A36634.HiddenDynamic = value; }
		}
		public bool O9CHCnvTopFunctionButtonIndex_A36634_HasDiffs
		{
			get { return this.o9CHCnvTopFunctionButtonIndex_A36634._HasDiffs; }
		}

		/// <summary>
		/// The Trk BCO mirrors the Cnv BCO accessors; it is PreCps and has no rules or dependencies
		/// in this class.
		/// </summary>
		public int O9CHTrkTopFunctionButtonBCO_A36636Value
		{
			get
			{
				return this.o9CHTrkTopFunctionButtonBCO_A36636.Value;
			}
			set
			{
				this.o9CHTrkTopFunctionButtonBCO_A36636.Value = value;
			}
		}
		public AcpListField O9CHTrkTopFunctionButtonBCO_A36636
		{
			get{ return o9CHTrkTopFunctionButtonBCO_A36636; }
		}
		public string O9CHTrkTopFunctionButtonBCO_A36636_UIValue
		{
			get{ return o9CHTrkTopFunctionButtonBCO_A36636.UIValue; }
			set{ o9CHTrkTopFunctionButtonBCO_A36636.UIValue = value; }
		}
		public bool O9CHTrkTopFunctionButtonBCO_A36636_Applicable
		{
			get{ return this.o9CHTrkTopFunctionButtonBCO_A36636.Applicable; }
			set{ this.o9CHTrkTopFunctionButtonBCO_A36636.Applicable = value; }
		}

		public bool O9CHTrkTopFunctionButtonBCO_A36636_Valid
		{
			get{ return this.o9CHTrkTopFunctionButtonBCO_A36636.Valid; }
			set{ this.o9CHTrkTopFunctionButtonBCO_A36636.Valid = value; }
		}

		public bool O9CHTrkTopFunctionButtonBCO_A36636_Visible
		{
			get { return this.o9CHTrkTopFunctionButtonBCO_A36636.Visible; }
			set { this.o9CHTrkTopFunctionButtonBCO_A36636.Visible = value; }
		}

		public bool O9CHTrkTopFunctionButtonBCO_A36636_Editable
		{
			get{ return this.o9CHTrkTopFunctionButtonBCO_A36636.Editable; }
			set{ this.o9CHTrkTopFunctionButtonBCO_A36636.Editable = value; }
		}

		internal string O9CHTrkTopFunctionButtonBCO_A36636_UILabel
		{
			get { return this.o9CHTrkTopFunctionButtonBCO_A36636.UIName;}
		}

		internal bool O9CHTrkTopFunctionButtonBCO_A36636_HiddenStatic
		{
			get { return this.o9CHTrkTopFunctionButtonBCO_A36636.HiddenStatic; }
			set { this.o9CHTrkTopFunctionButtonBCO_A36636.HiddenStatic = value; }
		}

		internal bool O9CHTrkTopFunctionButtonBCO_A36636_HiddenDynamic
		{
			get { return this.o9CHTrkTopFunctionButtonBCO_A36636.HiddenDynamic; }
			set { this.o9CHTrkTopFunctionButtonBCO_A36636.HiddenDynamic = value; }
		}
		public bool O9CHTrkTopFunctionButtonBCO_A36636_HasDiffs
		{
			get { return this.o9CHTrkTopFunctionButtonBCO_A36636._HasDiffs; }
		}
		/// <summary>
		/// The Trk index value lies in 0..25 by Init. Its sources in SetupDependencies are the Cnv
		/// index, the Cnv feature list, the relay-controller field and the dual-radio selection.
		/// </summary>
		public int O9CHTrkTopFunctionButtonIndex_A36639Value
		{
			get
			{
				return this.o9CHTrkTopFunctionButtonIndex_A36639.Value;
			}
			set
			{
				this.o9CHTrkTopFunctionButtonIndex_A36639.Value = value;
			}
		}
		public AcpSimpleRangeField O9CHTrkTopFunctionButtonIndex_A36639
		{
			get{ return o9CHTrkTopFunctionButtonIndex_A36639; }
		}
		
		public string O9CHTrkTopFunctionButtonIndex_A36639_UIValue
		{
			get 
			{
				return o9CHTrkTopFunctionButtonIndex_A36639.UIValue;
			}
			set
			{
				o9CHTrkTopFunctionButtonIndex_A36639.UIValue = value;
			}
		}
		/// <summary>
		/// The internal Min, Max and Step wrappers write the field's Min, Max and StepSize
		/// directly, so code in this assembly can move the 0..25 bounds Init set.
		/// </summary>
		internal int O9CHTrkTopFunctionButtonIndex_A36639Min
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.Min; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.Min = value; }
		}

		internal int O9CHTrkTopFunctionButtonIndex_A36639Max
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.Max; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.Max = value; }
		}

		internal int O9CHTrkTopFunctionButtonIndex_A36639Step
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.StepSize; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.StepSize = value; }
		}
		public bool O9CHTrkTopFunctionButtonIndex_A36639_Applicable
		{
			get{ return this.o9CHTrkTopFunctionButtonIndex_A36639.Applicable; }
			set{ this.o9CHTrkTopFunctionButtonIndex_A36639.Applicable = value; }
		}

		public bool O9CHTrkTopFunctionButtonIndex_A36639_Valid
		{
			get{ return this.o9CHTrkTopFunctionButtonIndex_A36639.Valid; }
			set{ this.o9CHTrkTopFunctionButtonIndex_A36639.Valid = value; }
		}

		public bool O9CHTrkTopFunctionButtonIndex_A36639_Visible
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.Visible; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.Visible = value; }
		}

		public bool O9CHTrkTopFunctionButtonIndex_A36639_Editable
		{
			get{ return this.o9CHTrkTopFunctionButtonIndex_A36639.Editable; }
			set{ this.o9CHTrkTopFunctionButtonIndex_A36639.Editable = value; }
		}

		internal string O9CHTrkTopFunctionButtonIndex_A36639_UILabel
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.UIName;}
		}

		internal bool O9CHTrkTopFunctionButtonIndex_A36639_HiddenStatic
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.HiddenStatic; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.HiddenStatic = value; }
		}

		internal bool O9CHTrkTopFunctionButtonIndex_A36639_HiddenDynamic
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639.HiddenDynamic; }
			set { this.o9CHTrkTopFunctionButtonIndex_A36639.HiddenDynamic = value; }
		}
		public bool O9CHTrkTopFunctionButtonIndex_A36639_HasDiffs
		{
			get { return this.o9CHTrkTopFunctionButtonIndex_A36639._HasDiffs; }
		}
		public string CHO9TrkTopFunctionButtonLabelLine1_A36650Value
		{
			get
			{
				return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Value;
			}
			set
			{
				this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Value = value;
			}
		}
		public AcpField<string> CHO9TrkTopFunctionButtonLabelLine1_A36650
		{
			get{ return cHO9TrkTopFunctionButtonLabelLine1_A36650; }
		}
		
		public string CHO9TrkTopFunctionButtonLabelLine1_A36650_UIValue
		{
			get 
			{
				return cHO9TrkTopFunctionButtonLabelLine1_A36650.Value;
			}
			set
			{
				cHO9TrkTopFunctionButtonLabelLine1_A36650.Value = value;
			}
		}
		
		public bool CHO9TrkTopFunctionButtonLabelLine1_A36650_Applicable
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Applicable; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Applicable = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine1_A36650_Valid
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Valid; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Valid = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine1_A36650_Visible
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Visible; }
			set { this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Visible = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine1_A36650_Editable
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Editable; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine1_A36650.Editable = value; }
		}

		internal string CHO9TrkTopFunctionButtonLabelLine1_A36650_UILabel
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.UIName;}
		}

		internal bool CHO9TrkTopFunctionButtonLabelLine1_A36650_HiddenStatic
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.HiddenStatic; }
			set { this.cHO9TrkTopFunctionButtonLabelLine1_A36650.HiddenStatic = value; }
		}

		internal bool CHO9TrkTopFunctionButtonLabelLine1_A36650_HiddenDynamic
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine1_A36650.HiddenDynamic; }
			set { this.cHO9TrkTopFunctionButtonLabelLine1_A36650.HiddenDynamic = value; }
		}
		public bool CHO9TrkTopFunctionButtonLabelLine1_A36650_HasDiffs
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine1_A36650._HasDiffs; }
		}

		public string CHO9TrkTopFunctionButtonLabelLine2_A36651Value
		{
			get
			{
				return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Value;
			}
			set
			{
				this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Value = value;
			}
		}
		public AcpField<string> CHO9TrkTopFunctionButtonLabelLine2_A36651
		{
			get{ return cHO9TrkTopFunctionButtonLabelLine2_A36651; }
		}
		
		public string CHO9TrkTopFunctionButtonLabelLine2_A36651_UIValue
		{
			get 
			{
				return cHO9TrkTopFunctionButtonLabelLine2_A36651.Value;
			}
			set
			{
				cHO9TrkTopFunctionButtonLabelLine2_A36651.Value = value;
			}
		}
		
		public bool CHO9TrkTopFunctionButtonLabelLine2_A36651_Applicable
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Applicable; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Applicable = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine2_A36651_Valid
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Valid; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Valid = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine2_A36651_Visible
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Visible; }
			set { this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Visible = value; }
		}

		public bool CHO9TrkTopFunctionButtonLabelLine2_A36651_Editable
		{
			get{ return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Editable; }
			set{ this.cHO9TrkTopFunctionButtonLabelLine2_A36651.Editable = value; }
		}

		internal string CHO9TrkTopFunctionButtonLabelLine2_A36651_UILabel
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.UIName;}
		}

		internal bool CHO9TrkTopFunctionButtonLabelLine2_A36651_HiddenStatic
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.HiddenStatic; }
			set { this.cHO9TrkTopFunctionButtonLabelLine2_A36651.HiddenStatic = value; }
		}

		internal bool CHO9TrkTopFunctionButtonLabelLine2_A36651_HiddenDynamic
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine2_A36651.HiddenDynamic; }
			set { this.cHO9TrkTopFunctionButtonLabelLine2_A36651.HiddenDynamic = value; }
		}
		public bool CHO9TrkTopFunctionButtonLabelLine2_A36651_HasDiffs
		{
			get { return this.cHO9TrkTopFunctionButtonLabelLine2_A36651._HasDiffs; }
		}

		/// <summary>
		/// The Cnv zone is the master of the Cnv channel through AddSlaveField in
		/// PopulateReferences, and its ValueSetter is ConTopFunctionButtonModeZoneSelect.
		/// </summary>
		public int TopFunctionBtnCnvZone_A36942Value
		{
			get
			{
				return this.topFunctionBtnCnvZone_A36942.Value;
			}
			set
			{
				this.topFunctionBtnCnvZone_A36942.Value = value;
			}
		}
		public AcpRecRefField TopFunctionBtnCnvZone_A36942
		{
			get{ return topFunctionBtnCnvZone_A36942; }
		}
		public string TopFunctionBtnCnvZone_A36942_UIValue
		{
			get{ return topFunctionBtnCnvZone_A36942.UIValue; }
			set{ topFunctionBtnCnvZone_A36942.UIValue = value; }
		}
		public bool TopFunctionBtnCnvZone_A36942_Applicable
		{
			get{ return this.topFunctionBtnCnvZone_A36942.Applicable; }
			set{ this.topFunctionBtnCnvZone_A36942.Applicable = value; }
		}

		public bool TopFunctionBtnCnvZone_A36942_Valid
		{
			get{ return this.topFunctionBtnCnvZone_A36942.Valid; }
			set{ this.topFunctionBtnCnvZone_A36942.Valid = value; }
		}

		public bool TopFunctionBtnCnvZone_A36942_Visible
		{
			get { return this.topFunctionBtnCnvZone_A36942.Visible; }
			set { this.topFunctionBtnCnvZone_A36942.Visible = value; }
		}

		public bool TopFunctionBtnCnvZone_A36942_Editable
		{
			get{ return this.topFunctionBtnCnvZone_A36942.Editable; }
			set{ this.topFunctionBtnCnvZone_A36942.Editable = value; }
		}

		internal string TopFunctionBtnCnvZone_A36942_UILabel
		{
			get { return this.topFunctionBtnCnvZone_A36942.UIName;}
		}

		internal bool TopFunctionBtnCnvZone_A36942_HiddenStatic
		{
			get { return this.topFunctionBtnCnvZone_A36942.HiddenStatic; }
			set { this.topFunctionBtnCnvZone_A36942.HiddenStatic = value; }
		}

		internal bool TopFunctionBtnCnvZone_A36942_HiddenDynamic
		{
			get { return this.topFunctionBtnCnvZone_A36942.HiddenDynamic; }
			set { this.topFunctionBtnCnvZone_A36942.HiddenDynamic = value; }
		}
		public bool TopFunctionBtnCnvZone_A36942_HasDiffs
		{
			get { return this.topFunctionBtnCnvZone_A36942._HasDiffs; }
		}

		/// <summary>
		/// The Cnv channel is a slave of the Cnv zone and depends on the Cnv feature list and the
		/// dual-radio selection.
		/// </summary>
		public int TopFunctionBtnCnvChannel_A36943Value
		{
			get
			{
				return this.topFunctionBtnCnvChannel_A36943.Value;
			}
			set
			{
				this.topFunctionBtnCnvChannel_A36943.Value = value;
			}
		}
		public AcpRecRefField TopFunctionBtnCnvChannel_A36943
		{
			get{ return topFunctionBtnCnvChannel_A36943; }
		}
		public string TopFunctionBtnCnvChannel_A36943_UIValue
		{
			get{ return topFunctionBtnCnvChannel_A36943.UIValue; }
			set{ topFunctionBtnCnvChannel_A36943.UIValue = value; }
		}
		public bool TopFunctionBtnCnvChannel_A36943_Applicable
		{
			get{ return this.topFunctionBtnCnvChannel_A36943.Applicable; }
			set{ this.topFunctionBtnCnvChannel_A36943.Applicable = value; }
		}

		public bool TopFunctionBtnCnvChannel_A36943_Valid
		{
			get{ return this.topFunctionBtnCnvChannel_A36943.Valid; }
			set{ this.topFunctionBtnCnvChannel_A36943.Valid = value; }
		}

		public bool TopFunctionBtnCnvChannel_A36943_Visible
		{
			get { return this.topFunctionBtnCnvChannel_A36943.Visible; }
			set { this.topFunctionBtnCnvChannel_A36943.Visible = value; }
		}

		public bool TopFunctionBtnCnvChannel_A36943_Editable
		{
			get{ return this.topFunctionBtnCnvChannel_A36943.Editable; }
			set{ this.topFunctionBtnCnvChannel_A36943.Editable = value; }
		}

		internal string TopFunctionBtnCnvChannel_A36943_UILabel
		{
			get { return this.topFunctionBtnCnvChannel_A36943.UIName;}
		}

		internal bool TopFunctionBtnCnvChannel_A36943_HiddenStatic
		{
			get { return this.topFunctionBtnCnvChannel_A36943.HiddenStatic; }
			set { this.topFunctionBtnCnvChannel_A36943.HiddenStatic = value; }
		}

		internal bool TopFunctionBtnCnvChannel_A36943_HiddenDynamic
		{
			get { return this.topFunctionBtnCnvChannel_A36943.HiddenDynamic; }
			set { this.topFunctionBtnCnvChannel_A36943.HiddenDynamic = value; }
		}
		public bool TopFunctionBtnCnvChannel_A36943_HasDiffs
		{
			get { return this.topFunctionBtnCnvChannel_A36943._HasDiffs; }
		}

		/// <summary>
		/// The Trk zone shares feature 2051 with the Cnv zone but is master only of the Trk
		/// channel.
		/// </summary>
		public int TopFunctionBtnTrkZone_A36944Value
		{
			get
			{
				return this.topFunctionBtnTrkZone_A36944.Value;
			}
			set
			{
				this.topFunctionBtnTrkZone_A36944.Value = value;
			}
		}
		public AcpRecRefField TopFunctionBtnTrkZone_A36944
		{
			get{ return topFunctionBtnTrkZone_A36944; }
		}
		public string TopFunctionBtnTrkZone_A36944_UIValue
		{
			get{ return topFunctionBtnTrkZone_A36944.UIValue; }
			set{ topFunctionBtnTrkZone_A36944.UIValue = value; }
		}
		public bool TopFunctionBtnTrkZone_A36944_Applicable
		{
			get{ return this.topFunctionBtnTrkZone_A36944.Applicable; }
			set{ this.topFunctionBtnTrkZone_A36944.Applicable = value; }
		}

		public bool TopFunctionBtnTrkZone_A36944_Valid
		{
			get{ return this.topFunctionBtnTrkZone_A36944.Valid; }
			set{ this.topFunctionBtnTrkZone_A36944.Valid = value; }
		}

		public bool TopFunctionBtnTrkZone_A36944_Visible
		{
			get { return this.topFunctionBtnTrkZone_A36944.Visible; }
			set { this.topFunctionBtnTrkZone_A36944.Visible = value; }
		}

		public bool TopFunctionBtnTrkZone_A36944_Editable
		{
			get{ return this.topFunctionBtnTrkZone_A36944.Editable; }
			set{ this.topFunctionBtnTrkZone_A36944.Editable = value; }
		}

		internal string TopFunctionBtnTrkZone_A36944_UILabel
		{
			get { return this.topFunctionBtnTrkZone_A36944.UIName;}
		}

		internal bool TopFunctionBtnTrkZone_A36944_HiddenStatic
		{
			get { return this.topFunctionBtnTrkZone_A36944.HiddenStatic; }
			set { this.topFunctionBtnTrkZone_A36944.HiddenStatic = value; }
		}

		internal bool TopFunctionBtnTrkZone_A36944_HiddenDynamic
		{
			get { return this.topFunctionBtnTrkZone_A36944.HiddenDynamic; }
			set { this.topFunctionBtnTrkZone_A36944.HiddenDynamic = value; }
		}
		public bool TopFunctionBtnTrkZone_A36944_HasDiffs
		{
			get { return this.topFunctionBtnTrkZone_A36944._HasDiffs; }
		}

		/// <summary>
		/// In SetupDependencies the Trk channel depends only on the Cnv feature list.
		/// </summary>
		public int TopFunctionBtnTrkChannel_A36945Value
		{
			get
			{
				return this.topFunctionBtnTrkChannel_A36945.Value;
			}
			set
			{
				this.topFunctionBtnTrkChannel_A36945.Value = value;
			}
		}
		public AcpRecRefField TopFunctionBtnTrkChannel_A36945
		{
			get{ return topFunctionBtnTrkChannel_A36945; }
		}
		public string TopFunctionBtnTrkChannel_A36945_UIValue
		{
			get{ return topFunctionBtnTrkChannel_A36945.UIValue; }
			set{ topFunctionBtnTrkChannel_A36945.UIValue = value; }
		}
		public bool TopFunctionBtnTrkChannel_A36945_Applicable
		{
			get{ return this.topFunctionBtnTrkChannel_A36945.Applicable; }
			set{ this.topFunctionBtnTrkChannel_A36945.Applicable = value; }
		}

		public bool TopFunctionBtnTrkChannel_A36945_Valid
		{
			get{ return this.topFunctionBtnTrkChannel_A36945.Valid; }
			set{ this.topFunctionBtnTrkChannel_A36945.Valid = value; }
		}

		public bool TopFunctionBtnTrkChannel_A36945_Visible
		{
			get { return this.topFunctionBtnTrkChannel_A36945.Visible; }
			set { this.topFunctionBtnTrkChannel_A36945.Visible = value; }
		}

		public bool TopFunctionBtnTrkChannel_A36945_Editable
		{
			get{ return this.topFunctionBtnTrkChannel_A36945.Editable; }
			set{ this.topFunctionBtnTrkChannel_A36945.Editable = value; }
		}

		internal string TopFunctionBtnTrkChannel_A36945_UILabel
		{
			get { return this.topFunctionBtnTrkChannel_A36945.UIName;}
		}

		internal bool TopFunctionBtnTrkChannel_A36945_HiddenStatic
		{
			get { return this.topFunctionBtnTrkChannel_A36945.HiddenStatic; }
			set { this.topFunctionBtnTrkChannel_A36945.HiddenStatic = value; }
		}

		internal bool TopFunctionBtnTrkChannel_A36945_HiddenDynamic
		{
			get { return this.topFunctionBtnTrkChannel_A36945.HiddenDynamic; }
			set { this.topFunctionBtnTrkChannel_A36945.HiddenDynamic = value; }
		}
		public bool TopFunctionBtnTrkChannel_A36945_HasDiffs
		{
			get { return this.topFunctionBtnTrkChannel_A36945._HasDiffs; }
		}

		/// <summary>
		/// The eight dependents in SetupDependencies and the buddy Cnv index are all registered
		/// against this Cnv feature field.
		/// </summary>
		public int O9CHCnvTopFunctionButtonFeature_A36629Value
		{
			get
			{
				return this.o9CHCnvTopFunctionButtonFeature_A36629.Value;
			}
			set
			{
				this.o9CHCnvTopFunctionButtonFeature_A36629.Value = value;
			}
		}
		public AcpListField O9CHCnvTopFunctionButtonFeature_A36629
		{
			get{ return o9CHCnvTopFunctionButtonFeature_A36629; }
		}
		public string O9CHCnvTopFunctionButtonFeature_A36629_UIValue
		{
			get{ return o9CHCnvTopFunctionButtonFeature_A36629.UIValue; }
			set{ o9CHCnvTopFunctionButtonFeature_A36629.UIValue = value; }
		}
		public bool O9CHCnvTopFunctionButtonFeature_A36629_Applicable
		{
			get{ return this.o9CHCnvTopFunctionButtonFeature_A36629.Applicable; }
			set{ this.o9CHCnvTopFunctionButtonFeature_A36629.Applicable = value; }
		}

		public bool O9CHCnvTopFunctionButtonFeature_A36629_Valid
		{
			get{ return this.o9CHCnvTopFunctionButtonFeature_A36629.Valid; }
			set{ this.o9CHCnvTopFunctionButtonFeature_A36629.Valid = value; }
		}

		public bool O9CHCnvTopFunctionButtonFeature_A36629_Visible
		{
			get { return this.o9CHCnvTopFunctionButtonFeature_A36629.Visible; }
			set { this.o9CHCnvTopFunctionButtonFeature_A36629.Visible = value; }
		}

		public bool O9CHCnvTopFunctionButtonFeature_A36629_Editable
		{
			get{ return this.o9CHCnvTopFunctionButtonFeature_A36629.Editable; }
			set{ this.o9CHCnvTopFunctionButtonFeature_A36629.Editable = value; }
		}

		internal string O9CHCnvTopFunctionButtonFeature_A36629_UILabel
		{
			get { return this.o9CHCnvTopFunctionButtonFeature_A36629.UIName;}
		}

		internal bool O9CHCnvTopFunctionButtonFeature_A36629_HiddenStatic
		{
			get { return this.o9CHCnvTopFunctionButtonFeature_A36629.HiddenStatic; }
			set { this.o9CHCnvTopFunctionButtonFeature_A36629.HiddenStatic = value; }
		}

		internal bool O9CHCnvTopFunctionButtonFeature_A36629_HiddenDynamic
		{
			get { return this.o9CHCnvTopFunctionButtonFeature_A36629.HiddenDynamic; }
			set { this.o9CHCnvTopFunctionButtonFeature_A36629.HiddenDynamic = value; }
		}
		public bool O9CHCnvTopFunctionButtonFeature_A36629_HasDiffs
		{
			get { return this.o9CHCnvTopFunctionButtonFeature_A36629._HasDiffs; }
		}

		/// <summary>
		/// The Trk feature list has no rules, dependents or buddy link in this class; it is only
		/// built, stored and exposed.
		/// </summary>
		public int O9CHTrkTopFunctionButtonFeature_A36637Value
		{
			get
			{
				return this.o9CHTrkTopFunctionButtonFeature_A36637.Value;
			}
			set
			{
				this.o9CHTrkTopFunctionButtonFeature_A36637.Value = value;
			}
		}
		public AcpListField O9CHTrkTopFunctionButtonFeature_A36637
		{
			get{ return o9CHTrkTopFunctionButtonFeature_A36637; }
		}
		public string O9CHTrkTopFunctionButtonFeature_A36637_UIValue
		{
			get{ return o9CHTrkTopFunctionButtonFeature_A36637.UIValue; }
			set{ o9CHTrkTopFunctionButtonFeature_A36637.UIValue = value; }
		}
		public bool O9CHTrkTopFunctionButtonFeature_A36637_Applicable
		{
			get{ return this.o9CHTrkTopFunctionButtonFeature_A36637.Applicable; }
			set{ this.o9CHTrkTopFunctionButtonFeature_A36637.Applicable = value; }
		}

		public bool O9CHTrkTopFunctionButtonFeature_A36637_Valid
		{
			get{ return this.o9CHTrkTopFunctionButtonFeature_A36637.Valid; }
			set{ this.o9CHTrkTopFunctionButtonFeature_A36637.Valid = value; }
		}

		public bool O9CHTrkTopFunctionButtonFeature_A36637_Visible
		{
			get { return this.o9CHTrkTopFunctionButtonFeature_A36637.Visible; }
			set { this.o9CHTrkTopFunctionButtonFeature_A36637.Visible = value; }
		}

		public bool O9CHTrkTopFunctionButtonFeature_A36637_Editable
		{
			get{ return this.o9CHTrkTopFunctionButtonFeature_A36637.Editable; }
			set{ this.o9CHTrkTopFunctionButtonFeature_A36637.Editable = value; }
		}

		internal string O9CHTrkTopFunctionButtonFeature_A36637_UILabel
		{
			get { return this.o9CHTrkTopFunctionButtonFeature_A36637.UIName;}
		}

		internal bool O9CHTrkTopFunctionButtonFeature_A36637_HiddenStatic
		{
			get { return this.o9CHTrkTopFunctionButtonFeature_A36637.HiddenStatic; }
			set { this.o9CHTrkTopFunctionButtonFeature_A36637.HiddenStatic = value; }
		}

		internal bool O9CHTrkTopFunctionButtonFeature_A36637_HiddenDynamic
		{
			get { return this.o9CHTrkTopFunctionButtonFeature_A36637.HiddenDynamic; }
			set { this.o9CHTrkTopFunctionButtonFeature_A36637.HiddenDynamic = value; }
		}
		public bool O9CHTrkTopFunctionButtonFeature_A36637_HasDiffs
		{
			get { return this.o9CHTrkTopFunctionButtonFeature_A36637._HasDiffs; }
		}

		/// <summary>
		/// The Cnv status-message index value lies in 1..16, and SetupDependencies makes the Trk
		/// status-message index its dependent.
		/// </summary>
		public int O9CHCnvTopFunctionButtonStsMsgIndex_A36781Value
		{
			get
			{
				return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
			}
			set
			{
				this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value = value;
			}
		}
		public AcpSimpleRangeField O9CHCnvTopFunctionButtonStsMsgIndex_A36781
		{
			get{ return o9CHCnvTopFunctionButtonStsMsgIndex_A36781; }
		}
		
		public string O9CHCnvTopFunctionButtonStsMsgIndex_A36781_UIValue
		{
			get 
			{
				return o9CHCnvTopFunctionButtonStsMsgIndex_A36781.UIValue;
			}
			set
			{
				o9CHCnvTopFunctionButtonStsMsgIndex_A36781.UIValue = value;
			}
		}
		/// <summary>
		/// These internal wrappers write this field's Min, Max and StepSize over the 1..16 bounds
		/// Init set; the Trk field has its own wrappers.
		/// </summary>
		internal int O9CHCnvTopFunctionButtonStsMsgIndex_A36781Min
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Min; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Min = value; }
		}

		internal int O9CHCnvTopFunctionButtonStsMsgIndex_A36781Max
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Max; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Max = value; }
		}

		internal int O9CHCnvTopFunctionButtonStsMsgIndex_A36781Step
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.StepSize; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.StepSize = value; }
		}
		public bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_Applicable
		{
			get{ return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Applicable; }
			set{ this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Applicable = value; }
		}

		public bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_Valid
		{
			get{ return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Valid; }
			set{ this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Valid = value; }
		}

		public bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_Visible
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Visible; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Visible = value; }
		}

		public bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_Editable
		{
			get{ return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Editable; }
			set{ this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.Editable = value; }
		}

		internal string O9CHCnvTopFunctionButtonStsMsgIndex_A36781_UILabel
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.UIName;}
		}

		internal bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_HiddenStatic
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.HiddenStatic; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.HiddenStatic = value; }
		}

		internal bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_HiddenDynamic
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.HiddenDynamic; }
			set { this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781.HiddenDynamic = value; }
		}
		public bool O9CHCnvTopFunctionButtonStsMsgIndex_A36781_HasDiffs
		{
			get { return this.o9CHCnvTopFunctionButtonStsMsgIndex_A36781._HasDiffs; }
		}

		/// <summary>
		/// The Trk status-message index value is also 1..16 by Init. Its sources are the Cnv
		/// feature list, the Cnv status-message index and the dual-radio selection.
		/// </summary>
		public int O9CHTrkTopFunctionButtonStsMsgIndex_A36782Value
		{
			get
			{
				return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Value;
			}
			set
			{
				this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Value = value;
			}
		}
		public AcpSimpleRangeField O9CHTrkTopFunctionButtonStsMsgIndex_A36782
		{
			get{ return o9CHTrkTopFunctionButtonStsMsgIndex_A36782; }
		}
		
		public string O9CHTrkTopFunctionButtonStsMsgIndex_A36782_UIValue
		{
			get 
			{
				return o9CHTrkTopFunctionButtonStsMsgIndex_A36782.UIValue;
			}
			set
			{
				o9CHTrkTopFunctionButtonStsMsgIndex_A36782.UIValue = value;
			}
		}
		internal int O9CHTrkTopFunctionButtonStsMsgIndex_A36782Min
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Min; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Min = value; }
		}

		internal int O9CHTrkTopFunctionButtonStsMsgIndex_A36782Max
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Max; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Max = value; }
		}

		internal int O9CHTrkTopFunctionButtonStsMsgIndex_A36782Step
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.StepSize; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.StepSize = value; }
		}
		public bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_Applicable
		{
			get{ return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Applicable; }
			set{ this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Applicable = value; }
		}

		public bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_Valid
		{
			get{ return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Valid; }
			set{ this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Valid = value; }
		}

		public bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_Visible
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Visible; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Visible = value; }
		}

		public bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_Editable
		{
			get{ return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Editable; }
			set{ this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.Editable = value; }
		}

		internal string O9CHTrkTopFunctionButtonStsMsgIndex_A36782_UILabel
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.UIName;}
		}

		internal bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_HiddenStatic
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.HiddenStatic; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.HiddenStatic = value; }
		}

		internal bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_HiddenDynamic
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.HiddenDynamic; }
			set { this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782.HiddenDynamic = value; }
		}
		public bool O9CHTrkTopFunctionButtonStsMsgIndex_A36782_HasDiffs
		{
			get { return this.o9CHTrkTopFunctionButtonStsMsgIndex_A36782._HasDiffs; }
		}

		/// <summary>
		/// The short press value is an int; 255 (0xFF) is both the default and the value Init
		/// registered as the ID_RADIOWIDE custom entry.
		/// </summary>
		public int O9CHTopFunctionProgrammableButtonShortKeyPressTimeValue
		{
			get
			{
				return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Value;
			}
			set
			{
				this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Value = value;
			}
		}
		/// <summary>
		/// This field is typed as AcpCustomRangeField, and unlike the other range fields it has no
		/// Min, Max or Step wrappers.
		/// </summary>
		public AcpCustomRangeField O9CHTopFunctionProgrammableButtonShortKeyPressTime
		{
			get{ return o9CHTopFunctionProgrammableButtonShortKeyPressTime; }
		}
		
		public string O9CHTopFunctionProgrammableButtonShortKeyPressTime_UIValue
		{
			get 
			{
				return o9CHTopFunctionProgrammableButtonShortKeyPressTime.UIValue;
			}
			set
			{
				o9CHTopFunctionProgrammableButtonShortKeyPressTime.UIValue = value;
			}
		}
		
		public bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_Applicable
		{
			get{ return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Applicable; }
			set{ this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Applicable = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_Valid
		{
			get{ return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Valid; }
			set{ this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Valid = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_Visible
		{
			get { return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Visible; }
			set { this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Visible = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_Editable
		{
			get{ return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Editable; }
			set{ this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.Editable = value; }
		}

		internal string O9CHTopFunctionProgrammableButtonShortKeyPressTime_UILabel
		{
			get { return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.UIName;}
		}

		internal bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_HiddenStatic
		{
			get { return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.HiddenStatic; }
			set { this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.HiddenStatic = value; }
		}

		internal bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_HiddenDynamic
		{
			get { return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.HiddenDynamic; }
			set { this.o9CHTopFunctionProgrammableButtonShortKeyPressTime.HiddenDynamic = value; }
		}
		public bool O9CHTopFunctionProgrammableButtonShortKeyPressTime_HasDiffs
		{
			get { return this.o9CHTopFunctionProgrammableButtonShortKeyPressTime._HasDiffs; }
		}

		/// <summary>
		/// For the long press value, 255 again stands for the ID_RADIOWIDE custom entry, outside
		/// the 0..25 range.
		/// </summary>
		public int O9CHTopFunctionProgrammableButtonLongKeyPressTimeValue
		{
			get
			{
				return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Value;
			}
			set
			{
				this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Value = value;
			}
		}
		public AcpCustomRangeField O9CHTopFunctionProgrammableButtonLongKeyPressTime
		{
			get{ return o9CHTopFunctionProgrammableButtonLongKeyPressTime; }
		}
		
		public string O9CHTopFunctionProgrammableButtonLongKeyPressTime_UIValue
		{
			get 
			{
				return o9CHTopFunctionProgrammableButtonLongKeyPressTime.UIValue;
			}
			set
			{
				o9CHTopFunctionProgrammableButtonLongKeyPressTime.UIValue = value;
			}
		}
		
		public bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_Applicable
		{
			get{ return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Applicable; }
			set{ this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Applicable = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_Valid
		{
			get{ return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Valid; }
			set{ this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Valid = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_Visible
		{
			get { return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Visible; }
			set { this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Visible = value; }
		}

		public bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_Editable
		{
			get{ return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Editable; }
			set{ this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.Editable = value; }
		}

		internal string O9CHTopFunctionProgrammableButtonLongKeyPressTime_UILabel
		{
			get { return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.UIName;}
		}

		internal bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_HiddenStatic
		{
			get { return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.HiddenStatic; }
			set { this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.HiddenStatic = value; }
		}

		internal bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_HiddenDynamic
		{
			get { return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.HiddenDynamic; }
			set { this.o9CHTopFunctionProgrammableButtonLongKeyPressTime.HiddenDynamic = value; }
		}
		public bool O9CHTopFunctionProgrammableButtonLongKeyPressTime_HasDiffs
		{
			get { return this.o9CHTopFunctionProgrammableButtonLongKeyPressTime._HasDiffs; }
		}

		/// <summary>
		/// Looks up feature 2045 through FeatureManager rather than through the container document
		/// used by the private GetFeature. It takes entry 0 and returns it with as, so a
		/// non-RadioWide entry gives null, and a null lookup result throws at [0].
		/// SetupDependencies reads this property many times, and each read is a fresh lookup.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}

		/// <summary>
		/// Same lookup pattern for feature 2033 as RadioErgonomicsWide; SetupDependencies uses it
		/// for the two PASiren sources.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get
			{
				return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
			}
		}
		
		/// <summary>
		/// Returns the container document's feature for the id, or null when this section has no
		/// ParentRecset or that recordset has no ContainerDoc. Within this class only
		/// PopulateReferences calls it.
		/// </summary>
		IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset rec = null;

			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				rec = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return rec;
		}		
	}
}
