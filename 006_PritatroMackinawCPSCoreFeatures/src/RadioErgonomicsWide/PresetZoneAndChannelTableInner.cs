/*
 * Represents one row of the preset zone and channel table. Each row node is created with a
 * recordset as parent and at once gets a single PresetZoneAndChannelTableInnerSection, which holds
 * the row's fields.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using AcpUILib;

#endregion // Using Directives

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class PresetZoneAndChannelTableInner : FeatureNode
    {
        public PresetZoneAndChannelTableInnerSection PresetZoneAndChannelTableInnerSection
        { 
            get
            {
                // The key 10641 is the Id that PresetZoneAndChannelTableInnerSection sets in its
                // Init. This is a direct cast, so an entry of another type throws and a null entry
                // gives null.
                return (PresetZoneAndChannelTableInnerSection)this[10641];
            }
        }

        public PresetZoneAndChannelTableInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Preset Zone and Channel Table";
            UIName = AcgResources.ID_PRESETZONEANDCHANNELTABLE;

            PresetZoneAndChannelTableInnerSection presetZoneAndChannelTableInnerSection = new PresetZoneAndChannelTableInnerSection(this);
            AddFeatureSection(presetZoneAndChannelTableInnerSection);
        }

        /// <summary>
        /// The serialization path sets only the feature name; UIName and the section are not
        /// rebuilt here.
        /// </summary>
        protected PresetZoneAndChannelTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Preset Zone and Channel Table";
        }

    }
}
