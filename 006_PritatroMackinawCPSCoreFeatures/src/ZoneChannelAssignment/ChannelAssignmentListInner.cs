/*
 * Represents one channel row of a zone's channel list as a feature node carrying a single section.
 * The normal constructor names the node and attaches a new section, while the deserialization
 * constructor only restores the fixed FeatureName. The section property and ReferenceKey both read
 * that section back by its key.
 */
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    /// <summary>
    /// Feature node representing a row in the ZoneChannelAssignment recordset.
    /// </summary>
    [Serializable]
    public class ChannelAssignmentListInner : FeatureNode
    {
        #region Properties

        /// <summary>
        /// Section for exposing property 'ChannelAssignmentListInnerSection'.
        /// </summary>
        public ChannelAssignmentListInnerSection ChannelAssignmentListInnerSection
        {
            get
            {
                // Explicit cast: an entry under this key of another type throws
                // InvalidCastException instead of giving null.
                return (ChannelAssignmentListInnerSection)this[10115];
            }
        }
        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent recordset</param>
        public ChannelAssignmentListInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Channel Assignment List";
            this.UIName = AcgResources.ID_CHANNELASSIGNMENTLIST;

            ChannelAssignmentListInnerSection channelAssignmentListInnerSection = new ChannelAssignmentListInnerSection(this);
            this.AddFeatureSection(channelAssignmentListInnerSection);

        }

        protected ChannelAssignmentListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Channel Assignment List";
        }
        #endregion

        #region Overridden Functions/Properties

        /// <summary>
        /// Overridden method.
        /// </summary>
        public override String ReferenceKey
        {
            get
            {
                // The key joins the row position and the channel-name field's string form; for
                // example, position 3 with a name field rendering as "Fire1" gives "3-Fire1", and
                // without the section or field it gives "3-Channel Assignment List".
                if (this.ChannelAssignmentListInnerSection != null && this.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659 != null)
                {
                    return Position.ToString() + "-" + this.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659;
                }
                else
                {
                    return Position.ToString() + "-" + this.FeatureName;
                }
            }
        }
        #endregion
    }
}
