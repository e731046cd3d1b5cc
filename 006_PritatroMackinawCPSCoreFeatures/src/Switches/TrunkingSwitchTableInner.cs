/*
 * Represents one row of the trunking switch table as a feature node. When it is built with a
 * parent recordset, it adds its own inner section, and the typed property fetches that section
 * back by Id 10084.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    [Serializable()]
    public class TrunkingSwitchTableInner : FeatureNode
    {
        #region Construction

        public TrunkingSwitchTableInner(Recordset parent) : base(parent)
        {
            FeatureName = "Trunking Switch Table";
            UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHTABLE;
                        
            TrunkingSwitchTableInnerSection fs = new TrunkingSwitchTableInnerSection(this);
            base.AddFeatureSection(fs);
        }

        protected TrunkingSwitchTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This constructor sets only the name and does not add an inner section.
            FeatureName = "Trunking Switch Table";
        }
        #endregion

        #region Properties

        // trunking switch inner section
        public TrunkingSwitchTableInnerSection TrunkingSwitchTableInnerSection
        {
            get
            {
                // If the entry under 10084 is of another type, this cast throws
                // InvalidCastException.
                return (TrunkingSwitchTableInnerSection)(object)this[10084];
            }
        }

        #endregion
    }
}
