/*
 * Registers CPFreqConverter, built with one fixed constructor setting, for frequency fields across
 * trunking personalities, trunking system tables, conventional channel options, transmit power
 * levels and the radio-wide lab tool splits. Each attribute pairs an entity name with a field
 * name, and the same field name can appear under several entities. For instance,
 * TrkSysControlChannelsRxFrequencyMHz_A9018 is listed once for ASTRO25FNEControlChannel and once
 * for CommonTypeIIFNEControlChannel. The four announcement group failsoft fields are listed under
 * both ASTRO25TrunkingPersonality and CommonTypeIITrunkingPersonality. Adding a field to this
 * conversion therefore means adding one attribute for each entity that holds it. Not every bound
 * field carries MHz in its name: the conventional options, narrow band and split fields have no
 * unit suffix, and TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 is named as an offset rather than
 * a frequency. None of these attributes passes a third argument.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ASTRO.RadioFeatures.Converters
{
    /// <summary>
    /// Converter for the Frequency field. converts to and from MHz.
    /// </summary>
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A41856")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A41857")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037")]
    [BLValueConverter("ASTRO25TrunkingPersonality", "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
    [BLValueConverter("ASTRO25TrunkingPersonality", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
    [BLValueConverter("ASTRO25TrunkingPersonality", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
    [BLValueConverter("ASTRO25TrunkingPersonality", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerGeneralRxFrequencyMHz_A8910")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerGeneralTxFrequencyMHz_A9413")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")]
    [BLValueConverter("CommonTypeIITrunkingPersonality", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")]
    [BLValueConverter("CommonTypeIIFNEOBTChanAssign", "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")]
    [BLValueConverter("CommonTypeIIFNEOBTChanAssign", "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012")]
    [BLValueConverter("CommonTypeIIFNEOBTChanAssign", "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")]
    [BLValueConverter("CommonTypeIIFNEOBTChanAssign", "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529")]
    [BLValueConverter("ASTRO25FNEChannelID", "TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")]
    [BLValueConverter("ASTRO25FNEChannelID", "TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416")]
    [BLValueConverter("ASTRO25FNEControlChannel", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
    [BLValueConverter("ASTRO25FNEControlChannel", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
    [BLValueConverter("CommonTypeIIFNEControlChannel", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
    [BLValueConverter("CommonTypeIIFNEControlChannel", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
    [BLValueConverter("ASTRO25FNETalkgroup", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
    [BLValueConverter("ASTRO25FNETalkgroup", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
    [BLValueConverter("ASTRO25FNETalkgroup", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
    [BLValueConverter("ASTRO25FNETalkgroup", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
    [BLValueConverter("CommonTypeIIFNETalkgroup", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
    [BLValueConverter("CommonTypeIIFNETalkgroup", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
    [BLValueConverter("CommonTypeIIFNETalkgroup", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
    [BLValueConverter("CommonTypeIIFNETalkgroup", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
    [BLValueConverter("ConventionalFreqOptions", "CnvPerConventionalChannelOptionsRxFrequency_A8911")]
    [BLValueConverter("ConventionalFreqOptions", "CnvPerConventionalChannelOptionsTxFrequency_A9414")]
    [BLValueConverter("ConventionalFreqOptions", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
    [BLValueConverter("FCCNarrowBandingFrequencySplit", "RadWideLabtoolFCCNarrowBandStartFrequency_A38270")]
    [BLValueConverter("FCCNarrowBandingFrequencySplit", "RadWideLabtoolFCCNarrowBandEndFrequency_A38271")]
    [BLValueConverter("RxFrequencySplit", "RadWideLabtoolRxStartFrequencySplit_A9032")]
    [BLValueConverter("RxFrequencySplit", "RadWideLabtoolRxEndFrequencySplit_A9015")]
    [BLValueConverter("TxFrequencySplit", "RadWideLabtoolTxStartFrequencySplit_A9571")]
    [BLValueConverter("TxFrequencySplit", "RadWideLabtoolTxEndFrequencySplit_A9532")]
    public class MhzFrequencyConverter : CPFreqConverter
    {
        // Passing false fixes the CPFreqConverter setting for every field registered above at
        // once, because this class overrides nothing. A field that needs the other setting cannot
        // share this class and must be registered on a converter constructed with true.
        public MhzFrequencyConverter()
            : base(false)
        {
        }
    }
}
