/*
 * Constraint callbacks for a trunking system's ASTRO 25 channel identifiers, site alias,
 * dynamic-regrouping zone list, site ID and the first three rows of the OBT channel-assignment
 * table. Each receives the owning section as self and casts it to the concrete section type it
 * expects. The validity checks compute their result from field values. Several also make the
 * system's control channels and every referencing trunking personality recalculate, because those
 * fields depend on the values checked here. The OBT helpers find a row by its index in the parent
 * recordset and read neighbouring rows' inner sections. The two channel-number setters queue
 * ModifyDataTask items on the supplied ContainerTask instead of writing the fields themselves.
 */
using System;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using AcpConstraintLib;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	public static partial class TrunkingSystemConstraints
	{
		/// <summary>
		/// Checks that the base frequency and the channel spacing fit a common raster. Above
		/// FrequencyBandSplitThreshold_174MHz_Hz, both must be multiples of the 5 kHz step or both
		/// multiples of the 6.25 kHz step. At or below the threshold, the 2.5 kHz step replaces the
		/// 5 kHz one. For example, a base that divides by the 6.25 kHz step but not the 5 kHz step
		/// passes only if the spacing also divides by the 6.25 kHz step; mixing one step for the
		/// base and another for the spacing fails.
		/// </summary>
		[ConBegin]
		[ConExpression( "( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 > 3480000 && TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 % 1000 == 0 && TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 % 1000 == 0 ) || ( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 > 3480000 && TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 % 1250 == 0 && TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 % 1250 == 0 )  || ( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 <= 3480000 && TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 % 500 == 0 && TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 % 500 == 0 ) || ( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 <= 3480000 && TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 % 1250 == 0 && TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 % 1250 == 0 )" )]
		[ConProperty( "{\"Socket\":\"TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546\",\"Property\":\"CalculateValidity()\"}" )]
		[ConXmlReference( "Features" )]
		internal static bool ConBaseFrequencyValidity( IAcpFeatureSection self )
		{
			// The cast result is dereferenced without a null check, so self must be an
			// ASTRO25ChannelIDInnerSection.
			ASTRO25ChannelIDInnerSection asTRO25ChannelIDInnerSection = self as ASTRO25ChannelIDInnerSection;

			AcpFrequencyField baseFrequencyMHz = asTRO25ChannelIDInnerSection.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546;
			AcpFrequencyField channelSpacingKhz = asTRO25ChannelIDInnerSection.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660;

			bool expressionOutcome = false;

			// The threshold test is strict, so a base exactly equal to the threshold takes the
			// lower-band branch with the 2.5 kHz step.
			if( baseFrequencyMHz.Value > FrequencyBandSplitThreshold_174MHz_Hz )
			{
				// && binds tighter than ||, so each base/spacing pair is tested together before
				// the alternatives are combined.
				if( ( baseFrequencyMHz.Value % ChannelStep_5kHz_Hz == 0 ) && ( channelSpacingKhz.Value % ChannelStep_5kHz_Hz == 0 ) ||
					( baseFrequencyMHz.Value % ChannelStep_6_25kHz_Hz == 0 ) && ( channelSpacingKhz.Value % ChannelStep_6_25kHz_Hz == 0 ) )
				{
					expressionOutcome = true;
				}
			}
			else if( ( baseFrequencyMHz.Value % ChannelStep_2_5kHz_Hz == 0 ) && ( channelSpacingKhz.Value % ChannelStep_2_5kHz_Hz == 0 ) ||
					 ( baseFrequencyMHz.Value % ChannelStep_6_25kHz_Hz == 0 ) && ( channelSpacingKhz.Value % ChannelStep_6_25kHz_Hz == 0 ) )
			{
				expressionOutcome = true;
			}

			// Walks up from the inner section to the owning TrunkingSystem. The walk assumes this
			// exact nesting depth; a different hierarchy yields null and the next dereference
			// throws.
			FeatureNode featureNode = self.Parent.Parent.ParentSection.Parent as FeatureNode;
			TrunkingSystem trunkingSystem = featureNode as TrunkingSystem;
			// Control channels and referencing personalities are recalculated after the outcome is
			// fixed, so their refresh cannot change this method's return value.
			trunkingSystem.ControlChannels.CalculateApplicability();
			trunkingSystem.ControlChannels.CalculateValidity();

			// ReferencingNodes can hold other node kinds; only trunking personalities are
			// refreshed here.
			foreach( FeatureNode refNode in featureNode.ReferencingNodes )
            {
				if( refNode is TrunkingPersonality.TrunkingPersonality )
                {
					TrunkingPersonality.TrunkingPersonality tp = refNode as TrunkingPersonality.TrunkingPersonality;
					tp.Talkgroup.CalculateApplicability();
					tp.Talkgroup.CalculateValidity();
					// All four announcement-group failsoft frequencies (Rx, secondary Rx,
					// secondary Tx, Tx) are revalidated because they are checked against this
					// channel ID's base frequency.
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
				}
			}

			return expressionOutcome;
		}

		/// <summary>
		/// Validates the transmit offset, which is compared after scaling by 5 (tranOffset). The
		/// two special scaled offsets pass at once when
		/// ConstraintHelper.UtilityMack.IsVHFSupported() is true. Otherwise, the rule depends on
		/// which side of FrequencyBandSplitThreshold_740MHz_Hz the base frequency lies. Below it,
		/// the offset must be a whole number of channel spacings, at most
		/// MaxTransmitOffset_140MHz_Hz and at most 8191 spacings. At or above it, the offset must
		/// be at most MaxTransmitOffset_63_75MHz_Hz and a multiple of
		/// TransmitOffsetStep_0_25MHz_Hz.
		/// </summary>
		[ConBegin]
		[ConExpression( "( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 < 148000000 && TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 != 0 && TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 % TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 == 0 && TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 <= 28000000 && TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 <= 8191 * TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660 ) || ( TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 >=148000000 && TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * 5 <= 12750000 && TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * 5 % 50000 == 0 ) || ( TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * 5 == 3990000 && @ConstraintHelper.UtilityMack.IsVHFSupported() == true )|| ( TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 * 5 == 4990000 && @ConstraintHelper.UtilityMack.IsVHFSupported() == true )" )]
		[ConProperty( "{\"Socket\":\"TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416\",\"Property\":\"CalculateValidity()\"}" )]
		[ConXmlReference( "Features" )]
		internal static bool ConTransmitOffsetValidity( IAcpFeatureSection self )
		{
			ASTRO25ChannelIDInnerSection asTRO25ChannelIDInnerSection = self as ASTRO25ChannelIDInnerSection;

			AcpFrequencyField baseFrequencyMHz = asTRO25ChannelIDInnerSection.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546;
			AcpFrequencyField channelSpacingKhz = asTRO25ChannelIDInnerSection.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660;
			AcpFrequencyField transmitOffsetMHz = asTRO25ChannelIDInnerSection.TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416;

			bool expressionOutcome = false;
			// The scaled value is used only for the special-offset and overall-range tests; the
			// band-specific tests below use the unscaled field value.
			int tranOffset = transmitOffsetMHz.Value * 5;

			if( tranOffset == SpecialTransmitOffset_3_99MHz_Hz || tranOffset == SpecialTransmitOffset_4_99MHz_Hz )
			{
				//return TRUE if the system is Low VHF else FALSE
				if( ConstraintHelper.UtilityMack.IsVHFSupported() )
				{
					// This early return skips the control-channel and personality refresh at the
					// end of the method.
					return true;
				}
			}

			if( tranOffset < 0 || tranOffset > MaxTransmitOffset_146MHz_Hz )
			{
				expressionOutcome = false;
			}

			if( baseFrequencyMHz.Value < FrequencyBandSplitThreshold_740MHz_Hz )
			{
				// The non-zero spacing check is evaluated first, so the following modulo never
				// divides by zero. Example: with spacing 100, an offset of 819100 (8191 × 100)
				// meets the last bound, while 819200 exceeds it.
				if( ( channelSpacingKhz.Value != 0 ) && ( transmitOffsetMHz.Value % channelSpacingKhz.Value == 0 ) &&
					( transmitOffsetMHz.Value <= MaxTransmitOffset_140MHz_Hz ) && ( transmitOffsetMHz.Value <= 8191 * channelSpacingKhz.Value ) )
				{
					expressionOutcome = true;
				}
			}
			else
			{
				if( ( transmitOffsetMHz.Value <= MaxTransmitOffset_63_75MHz_Hz ) && ( transmitOffsetMHz.Value % TransmitOffsetStep_0_25MHz_Hz == 0 ) )
				{
					expressionOutcome = true;
				}
			}

			// Same upward walk and dependent refresh as in ConBaseFrequencyValidity. Only the Tx
			// announcement-group frequencies are revalidated here, since the transmit offset
			// affects transmit values.
			FeatureNode featureNode = self.Parent.Parent.ParentSection.Parent as FeatureNode;
			TrunkingSystem trunkingSystem = featureNode as TrunkingSystem;
			trunkingSystem.ControlChannels.CalculateApplicability();
			trunkingSystem.ControlChannels.CalculateValidity();

			foreach( FeatureNode refNode in featureNode.ReferencingNodes )
			{
				if( refNode is TrunkingPersonality.TrunkingPersonality )
				{
					TrunkingPersonality.TrunkingPersonality tp = refNode as TrunkingPersonality.TrunkingPersonality;
					tp.Talkgroup.CalculateApplicability();
					tp.Talkgroup.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
				}
			}

			return expressionOutcome;
		}

		/// <summary>
		/// Returns true when site alias is disabled. When it is enabled, returns true only if the
		/// coverage type is 3, or the system type is 3 with coverage type 5, 6 or 7; any other
		/// combination returns false.
		/// </summary>
		[ConBegin]
		[ConExpression( "TrkSysSiteAliasSiteAliasEnable_A9148.Value == false || ( TrkSysGeneralCoverageType_A7782.Value != 3 && !(TrkSysGeneralSystemType_A9252.Value == 3 && (TrkSysGeneralCoverageType_A7782.Value == 7 || TrkSysGeneralCoverageType_A7782.Value == 5 || TrkSysGeneralCoverageType_A7782.Value == 6)))" )]
		[ConProperty( "{\"Socket\":\"TrkSysSiteAliasSiteAliasEnable_A9148\",\"Property\":\"CalculateValidity()\"}" )]
		[ConProperty( "{\"Socket\":\"TrkSysSiteAliasSiteAliasEnable_A9148\",\"Property\":\"CalculateApplicability()\"}" )]
		[ConXmlReference( "Features" )]
		internal static bool ConSiteAliasInvalidWhenEnabledAndInapplicable( IAcpFeatureSection self )
		{
			SiteAlias siteAlias = self as SiteAlias;
			// The site alias section is assumed to sit directly under the TrunkingSystem node.
			TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
			AcpListField coverageType = trunkingSystem.General.TrkSysGeneralCoverageType_A7782;
			return siteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value == false || ( ( coverageType.Value == 3 ) || ( trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 3 && ( ( coverageType.Value == 7 ) || ( coverageType.Value == 5 ) || ( coverageType.Value == 6 ) ) ) );
		}

		/// <summary>
		/// Validates a row of the zone list used for dynamic regrouping. Row 0 is invalid whenever
		/// dynamic regrouping is enabled. A row from 1 up to the referenced recordset's count is
		/// invalid if its zone has dynamic zone enabled, or if its RSI mode is non-zero. Every
		/// other case, including indexes beyond the recordset, is valid.
		/// </summary>
		[ConBegin]
		[ConXmlReference( "Features" )]
		[ConIndexProperty( "TrkSysFeaturesZone_A9717" )]
		[ConProperty( "[RecordSet.TrkSysFeaturesDynamicRegroupingEnable_A7969]" )]
		[ConExpression( "{TrunkingSystem.Features.TrkSysFeaturesZone_A9717[index].Zone.ZnChanCfgZoneDynamicZoneEnable_A41257}==false && {TrunkingSystem.TrkSysZoneConfigZoneSetConfigRecordSet.ZoneChannelAssignment[index].RSI.ZoneChannelAssignmentRSIMode_A41831} == 0" )]
		public static bool ConTrkSysDynRegroupZoneIsValid( IAcpFeatureSection self, int index )
		{
			Features feature = ( self as Features );
			// The channel-assignment list is revalidated first, whether or not this row turns out
			// valid.
			if ( feature.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647 != null )
				feature.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647.CalculateValidity();
			// The index is one-based against RefRecset. Index 3 reads RefRecset[2], and index 0
			// never reaches this lookup.
			if ( index > 0 && index <= feature.TrkSysFeaturesZone_A9717.RefRecset.Count )
			{
				//reference section
				ZoneChannelAssignment.ZoneChannelAssignment referenceSection = ( feature.TrkSysFeaturesZone_A9717.RefRecset[index-1] as ZoneChannelAssignment.ZoneChannelAssignment );
				// A referenced record that is not a ZoneChannelAssignment is skipped and falls
				// through to the regrouping test.
				if ( referenceSection != null )
				{
					if( referenceSection.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true )
					{//invalidate: if there is associated reference section
						return false;
					}
					// A missing RSI section does not invalidate the row; only a present RSI with a
					// non-zero mode does.
					if ( referenceSection.RSI != null && referenceSection.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != 0 )
					{//invalidate: if rsimode is not none
						return false;
					}
				}
			}

			if ( feature.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value == true && index == 0 )
			{//Always invalidate row 0 when dynamic regrouping is enabled.
				return false;
			}
			else
			{//fine - validate all else
				return true;
			}
		}

		/// <summary>
		/// Decides whether the Rx start-frequency field of an OBT row applies. It applies only for
		/// system type 2 with a Type II frequency band of 0, 1 or 2. Within those settings, the Rx
		/// enable flag must be set on this row and on every row before it. Rows beyond index 2 are
		/// never applicable.
		/// </summary>
		[ConBegin]
		[ConExpression( @"(the[|]{GetRowIndex(ParentRecordSet.ParentSection.Parent as TrunkingSystem, self)}.TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListRxEnable_A9001]" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		internal static bool conTrkSysChanAssignRxStartFreqApp( IAcpFeatureSection self )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
			var frequencyBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
			// The row node is two levels above the enable field, and its parent is the recordset
			// whose order gives the row number.
			IAcpFeatureNode parent = currentInnerSection.TrkSysOBTChannelAssignmentListRxEnable_A9001.Parent.Parent;
			IAcpFeatureNode refNode1 = null;
			IAcpFeatureNode refNode2 = null;

			if ( trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 2 && ( frequencyBand.Value == 0 || frequencyBand.Value == 1 || frequencyBand.Value == 2 ) )
			{
				// The switch uses this row's position in the recordset; neighbouring rows are read
				// by fixed index from the same recordset.
				switch ( ( parent.Parent as Recordset ).IndexOf( parent ) )
				{
					case 0:
						// Row 0 looks up its inner section by key 10168, while rows 1 and 2 use
						// key 0x2728.
						if ( ( parent.Parent[0][10168] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == false )
						{//0 to 1

							return false;
						}
						else
						{
							return true;
						}
					case 1:
						refNode1 = parent.Parent[0];
						// Row 1 applies only when both row 0 and row 1 have Rx enabled. For
						// example, row 0 off and row 1 on gives false.
						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( parent.Parent[1][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value )
						{//0 and 1, 1 to 0 && 1

							return false;
						}
						else
						{
							return true;
						}
					case 2:
						refNode1 = parent.Parent[0];
						refNode2 = parent.Parent[1];
						// Row 2 needs rows 0, 1 and 2 all enabled. The || chain short-circuits on
						// the first disabled row.
						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( refNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( parent.Parent[2][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value )
						{//0 and 1, 2 to 0and1

							return false;
						}
						else
						{
							return true;
						}
					default:
						return false;
				}
			}
			// Any other system type or band makes the field inapplicable for every row.
			return false;
		}

		/// <summary>
		/// Same applicability rule as conTrkSysChanAssignRxStartFreqApp, applied to the Rx end
		/// field. Both fields share the Rx enable gating, so a change to one check likely needs the
		/// matching change here.
		/// </summary>
		[ConBegin]
		[ConExpression( @"(the[|]{GetRowIndex(ParentRecordSet.ParentSection.Parent as TrunkingSystem, self)}.TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListRxEnable_A9001]" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListRxEndChannelNumber_A20481]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		internal static bool conTrkSysChanAssignRxEndFreqApp( IAcpFeatureSection self )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
			var frequencyBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
			IAcpFeatureNode parent = currentInnerSection.TrkSysOBTChannelAssignmentListRxEnable_A9001.Parent.Parent;
			IAcpFeatureNode refNode1 = null;
			IAcpFeatureNode refNode2 = null;
			if ( trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 2 && ( frequencyBand.Value == 0 || frequencyBand.Value == 1 || frequencyBand.Value == 2 ) )
			{
				switch ( ( parent.Parent as Recordset ).IndexOf( parent ) )
				{
					case 0:
						if ( ( parent.Parent[0][10168] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == false )
						{//0 to 1

							return false;
						}
						else
						{
							return true;
						}
					case 1:
						refNode1 = parent.Parent[0];
						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( parent.Parent[1][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value )
						{//0 and 1, 1 to 0 && 1

							return false;
						}
						else
						{
							return true;
						}
					case 2:
						refNode1 = parent.Parent[0];
						refNode2 = parent.Parent[1];

						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( refNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value || !( parent.Parent[2][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value )
						{//0 and 1, 2 to 0and1

							return false;
						}
						else
						{
							return true;
						}
					default:
						return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Tx counterpart of the Rx start applicability check. Rows 0 to 2 apply for system type 2
		/// and bands 0 to 2 only when this row and all earlier rows have Tx enable set.
		/// </summary>
		[ConBegin]
		[ConExpression( @"(the[|]{GetRowIndex(ParentRecordSet.ParentSection.Parent as TrunkingSystem, self)}.TrkSysOBTChannelAssignmentListTxEnable_A9517.Value) == false" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListTxEnable_A9517]" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		internal static bool conTrkSysChanAssignTxStartFreqApp( IAcpFeatureSection self )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
			var frequencyBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
			IAcpFeatureNode parent = currentInnerSection.TrkSysOBTChannelAssignmentListTxEnable_A9517.Parent.Parent;
			IAcpFeatureNode refNode1 = null;
			IAcpFeatureNode refNode2 = null;
			if ( trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 2 && ( frequencyBand.Value == 0 || frequencyBand.Value == 1 || frequencyBand.Value == 2 ) )
			{
				switch ( ( parent.Parent as Recordset ).IndexOf( parent ) )
				{
					case 0:
						if ( ( parent.Parent[0][10168] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == false )
						{//0 to 1

							return false;
						}
						else
						{
							return true;
						}
					case 1:
						refNode1 = parent.Parent[0];
						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( parent.Parent[1][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value )
						{//0 and 1, 1 to 0 && 1

							return false;
						}
						else
						{
							return true;
						}
					case 2:
						refNode1 = parent.Parent[0];
						refNode2 = parent.Parent[1];

						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( refNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( parent.Parent[2][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value )
						{//0 and 1, 2 to 0and1

							return false;
						}
						else
						{
							return true;
						}
					default:
						return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Same Tx-enable chain as conTrkSysChanAssignTxStartFreqApp, applied to the Tx end channel
		/// number.
		/// </summary>
		[ConBegin]
		[ConExpression( @"(the[|]{GetRowIndex(ParentRecordSet.ParentSection.Parent as TrunkingSystem, self)}.TrkSysOBTChannelAssignmentListTxEnable_A9517.Value) == false" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListTxEnable_A9517]" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListTxEndChannelNumber_A20482]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		internal static bool conTrkSysChanAssignTxEndFreqApp( IAcpFeatureSection self )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
			var frequencyBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
			IAcpFeatureNode parent = currentInnerSection.TrkSysOBTChannelAssignmentListTxEnable_A9517.Parent.Parent;
			IAcpFeatureNode refNode1 = null;
			IAcpFeatureNode refNode2 = null;
			if ( trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 2 && ( frequencyBand.Value == 0 || frequencyBand.Value == 1 || frequencyBand.Value == 2 ) )
			{
				switch ( ( parent.Parent as Recordset ).IndexOf( parent ) )
				{
					case 0:
						if ( ( parent.Parent[0][10168] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == false )
						{//0 to 1

							return false;
						}
						else
						{
							return true;
						}
					case 1:
						refNode1 = parent.Parent[0];
						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( parent.Parent[1][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value )
						{//0 and 1, 1 to 0 && 1

							return false;
						}
						else
						{
							return true;
						}
					case 2:
						refNode1 = parent.Parent[0];
						refNode2 = parent.Parent[1];

						if ( !( refNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( refNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value || !( parent.Parent[2][0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value )
						{//0 and 1, 2 to 0and1

							return false;
						}
						else
						{
							return true;
						}
					default:
						return false;
				}
			}

			return false;
		}

		/// <summary>
		/// Recomputes the Rx start channel number of every OBT row and queues each new value on
		/// task. Row 0 always gets 380. Row 1, if Rx-enabled, continues after row 0's channels. Row
		/// 2, if Rx-enabled, continues after row 1's channels. A disabled row gets 380.
		/// </summary>
		[ConBegin]
		[ConExpression( "System.Duplicate({TrunkingSystem.Features.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647.OBTChannelAssignment}i)\n{i}.TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478=380\n{i+1}.TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478={i}.(({TrkSysOBTChannelAssignmentListRxEnable_A9001}==true)? ( ({i}.TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012 - {i}.TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029)/{i}.TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004 + 381 ) : (380) )\n{i+2}.TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478={i+1}.(({TrkSysOBTChannelAssignmentListRxEnable_A9001}==true)? ( ({i+1}.TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012 - {i+1}.TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029)/{i+1}.TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004 + 1 ) : (380) )" )]
		[ConConfiguration( "156" )]
		[ConProperty( "[RowItemRecordSet.TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		internal static void conSetValueOfRxStartChannelNumber( IAcpFeatureSection self, ContainerTask task )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			// 0x17c is 380, the fixed start value used for row 0 and for disabled rows.
			int noError = 0x17c;

			// track2 carries row 1's result into the row 2 calculation. It starts at 380 in case
			// row 1 is missing or disabled.
			int track2 = noError;
			int track3 = noError;

			Recordset recordSet = currentInnerSection.TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Parent.Parent.Parent as Recordset;
			IAcpFeatureNode parentNode1 = null;
			IAcpFeatureNode parentNode2 = null;

			foreach( IAcpFeatureNode node in recordSet )
			{
				// This relies on the recordset enumerating in index order, so parentNode1 and
				// parentNode2 are set before rows 1 and 2 read them.
				switch( ( node.Parent as Recordset ).IndexOf( node ) )
				{
					case 0:
						parentNode1 = node;
						task.AddTask( new ModifyDataTask<int>( ( node[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478, noError ) );
						break;
					case 1:
						parentNode2 = node;
						if( ( node[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == true )
						{
							// Worked example: row 0 spans 100000 to 200000 with spacing 12500,
							// giving 100000 / 12500 = 8, plus 381, so row 1 starts at 389. Integer
							// division drops any partial step, and a zero spacing in row 0 throws
							// DivideByZeroException.
							track2 = ( ( parentNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
										( parentNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value ) /
										( parentNode1[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value + 381;
						}
						else
						{
							track2 = noError;
						}
						task.AddTask( new ModifyDataTask<int>( ( node[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478, track2 ) );
						break;
					case 2:
						if( ( node[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == true )
						{
							// Continuing the example: row 1 spans 50000 with spacing 12500, giving
							// 4, so row 2 starts at 389 + 4 + 1 = 394. If row 1 was disabled,
							// track2 is 380 and the sum starts from there.
							track3 = track2 + ( ( ( parentNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
										( parentNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value ) /
										( parentNode2[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value + 1 );
						}
						else
						{
							track3 = noError;
						}
						task.AddTask( new ModifyDataTask<int>( ( node[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478, track3 ) );
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Recomputes Tx start channel numbers, counting from 0 and queuing each value on task. Row
		/// 1 gets row 0's channel count, which is (end − start) / spacing + 1. Row 2 gets that
		/// count plus row 1's channel count. A row that is Tx-disabled, or whose predecessor has
		/// end below start, gets 0.
		/// </summary>
		[ConBegin]
		[ConExpression( "System.Duplicate({TrunkingSystem.Features.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647.OBTChannelAssignment}i)\n{i}.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479=0\n{i+1}.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479=(next.TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529 - next.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568)/next.TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520\n{i+2}.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479=next.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479+(next.TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529 - next.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568)/next.TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520" )]
		public static void conSetValueOfTxStartChannelNumber( IAcpFeatureSection self, ContainerTask task )
		{
			ChannelRangesMHzInnerSection currentInnerSection = self as ChannelRangesMHzInnerSection;
			ChannelRangesMHzInnerRecset innerRecSet = self.ParentRecset as ChannelRangesMHzInnerRecset;

			// start first points at this section's own field, which receives row 0's 0. For rows 1
			// and 2, it is re-pointed at that row's field.
			var start = currentInnerSection.TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479;
			int start1 = 0;
			int start2 = 0;
			int space = 0;
			int count = 0;
			foreach( var section in innerRecSet )
			{
				if( ( section.Parent as Recordset ).IndexOf( section ) == 0 )
				{
					task.AddTask( new ModifyDataTask<int>( start, 0 ) );
					// start1, start2 and space hold the previous row's Tx start, end and spacing
					// when the next row is processed.
					start1 = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value;
					start2 = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value;
					space = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value;
				}

				if( ( section.Parent as Recordset ).IndexOf( section ) == 1 )
				{
					start = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479;
					if( ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == true && start2 >= start1 )
					{
						// Example: row 0 spans 1000 to 1100 with spacing 25, giving 100 / 25 + 1 =
						// 5, so row 1 starts at channel 5. A zero spacing would throw
						// DivideByZeroException.
						count = ( ( start2 - start1 ) / space ) + 1;
						task.AddTask( new ModifyDataTask<int>( start, count ) );
					}
					else
					{
						task.AddTask( new ModifyDataTask<int>( start, 0 ) );
					}

					// Row 1's own range is stored here so that row 2 can add row 1's channel
					// count.
					start1 = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value;
					start2 = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value;
					space = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value;
				}

				if( ( section.Parent as Recordset ).IndexOf( section ) == 2 )
				{
					start = ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479;
					if( ( section[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == true && start2 >= start1 )
					{
						// Continuing the example: row 1 spans 2000 to 2050 with spacing 25, giving
						// 2 + 1 = 3, so row 2 starts at 5 + 3 = 8. If row 1 was disabled, count is
						// still 0, so row 2's value covers row 1's channels only.
						task.AddTask( new ModifyDataTask<int>( start, count + ( ( start2 - start1 ) / space ) + 1 ) );
					}
					else
					{
						task.AddTask( new ModifyDataTask<int>( start, 0 ) );
					}
				}
			}
		}

		/**
		 * Validates the "Site ID" range based on corresponding "System Type"
		 *
		 * @param self
		 * 			   Reference to the "General"(TrkSys_General) node.
		 *
		 * @return true
		 * 		   if the "Site ID"(TrkSysGeneralSiteID_A9150) is
		 * 		   valid based on the "System Type(TrkSysGeneralSystemType_A9252).
		 * @return false
		 * 		   if the "Site ID"(TrkSysGeneralSiteID_A9150) is
		 * 		   invalid based on the "System Type(TrkSysGeneralSystemType_A9252).
		 */
		[ConBegin]
		[ConExpression( "RecordSetSimpleExpressionType( TrkSysGeneralSystemType_A9252,3 ) && (RecordSetSimpleExpressionRange( TrkSysGeneralSiteID_A9150,1,254 ) )" )]
		[ConProperty( "{\"Socket\":\"TrkSysGeneralSiteID_A9150\",\"Property\":\"CalculateValidity()\"}" )]
		[ConXmlReference( "Features" )]
		internal static bool conValidateSiteIDRangeBasedOnSystemType( IAcpFeatureSection self )
		{
			General general = self as General;
			AcpSimpleRangeField siteID = general.TrkSysGeneralSiteID_A9150;

			if( general.TrkSysGeneralSystemType_A9252.Value == 3 ) // Number 3 corresponds to Type2 System Type
			{
				// Both bounds are inclusive: 1 and 254 pass, while 0 and 255 fail.
				if( siteID.Value >= 1 && siteID.Value <= 254 )
					return true;
				else
					return false;
			}

			// Other system types place no limit on the site ID here.
			return true;
		}

		/// <summary>
		/// Validates an OBT row's Rx enable flag and refreshes everything that reads it. Row 0 is
		/// valid only when enabled. Row 1 is invalid only when the table has exactly three rows,
		/// row 1 is disabled and row 2 is enabled. Every other row is always valid.
		/// </summary>
		[ConBegin]
		[ConExpression( "((the [3].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == true && \n   (the [1].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false) ==> false;\n((the [1].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == true && \n   (the [2].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false) ==> false;\n((the [2].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == true && \n   (the [3].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false) ==> false;\n((the [1].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == true && \n   (the [3].TrkSysOBTChannelAssignmentListRxEnable_A9001.Value) == false) ==> false" )]
		[ConProperty( "[TrunkingSystem.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904]" )]
		[ConProperty( "[TrunkingSystem.General.TrkPerGeneralRxFrequencyMHz_A8910]" )]
		[ConProperty( "[RecordSet.TrkSysOBTChannelAssignmentListRxEnable_A9001]" )]
		[ConProperty( "[TrunkingPersonality.Talkgroup.TrkPerTalkgroupSecondaryRxFrequencyMHz_A8907]" )]
		[ConProperty( "[TrunkingPersonality.Talkgroup.TrkPerTalkgroupRxFrequencyMHz_A8913]" )]
		[ConProperty( "[TrunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582]" )]
		[ConProperty( "[TrunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895]" )]
		[ConXmlReference( "OBTChannelAssignment" )]
		[ConXmlReference( "Features" )]
		public static bool conRxEnableOnFirstRowMustBeEnabled( IAcpFeatureSection self )
		{
			// Same upward walk to the TrunkingSystem as in the channel-ID checks. The refreshes
			// run before the result is computed, so they do not depend on this row's outcome.
			FeatureNode featureNode = self.Parent.Parent.ParentSection.Parent as FeatureNode;
			TrunkingSystem trunkingSystem = featureNode as TrunkingSystem;

			trunkingSystem.ControlChannels.CalculateApplicability();
			trunkingSystem.ControlChannels.CalculateValidity();

			foreach( FeatureNode refNode in featureNode.ReferencingNodes )
			{
				if( refNode is TrunkingPersonality.TrunkingPersonality )
				{
					TrunkingPersonality.TrunkingPersonality tp = refNode as TrunkingPersonality.TrunkingPersonality;
					tp.Talkgroup.CalculateApplicability();
					tp.Talkgroup.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
					tp.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
					//Secondary Rx and Rx for general
					tp.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateApplicability();
					tp.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateValidity();
					tp.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateApplicability();
					tp.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateValidity();
				}
			}

			IAcpFeatureNode parent = self.Parent;
			int rowIndex = ( parent.Parent as Recordset ).IndexOf( parent );

			// Other rows' applicability depends on this row's enable flag, as the
			// conTrkSysChanAssign*App checks read the enable flags of earlier rows. They are
			// recalculated here, skipping the current row.
			for( int i = 0; i < parent.Parent.Count; i++ )
			{
				if( i != rowIndex )
				{
					 parent.Parent[i] .CalculateApplicability();
				}
			}

			switch( rowIndex )
			{
				case 0:
					return ( parent[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
				case 1:
					// The row 2 test runs only when exactly three rows exist; with two rows, row 1
					// is valid whatever its flag.
					if( self.Parent.Parent.Count == 3 )
					{
						IAcpFeatureNode refNode = self.Parent.Parent[2];
						bool row1Enabled = ( parent[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
						bool row2Enabled = ( refNode[0x2728] as ChannelRangesMHzInnerSection ).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;

						if( row1Enabled == false && row2Enabled == true )
						{
							return false;
						}
						else
						{
							return true;
						}
					}
					else
					{
						return true;
					}
				default:
					return true;
			}
		}
	}
}
