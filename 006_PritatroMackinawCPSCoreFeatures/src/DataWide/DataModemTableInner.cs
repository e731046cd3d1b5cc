/*
 * Holds one record of the data modem table, as a feature node with one section attached. A new
 * record is named and given its DataModemTableInnerSection when it is built, and the property
 * reads that section back from the base node.
 */
using SeldeTro;
using AcpBusinessLayer;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Represents a DataModemTableInner FeatureNode.
    /// </summary>
    [Serializable]
    public class DataModemTableInner : FeatureNode
    {
        public DataModemTableInnerSection DataModemTableInnerSection
        {
            // This casts the base entry stored under 10851, and it throws InvalidCastException if
            // another type is stored there.
            get { return (DataModemTableInnerSection) base[10851]; 
        }
        }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataModemTableInner"/> class.
    /// </summary>
        public DataModemTableInner(AcpBusinessLayer.Recordset parent) :
            base(parent)
    {
            FeatureName = "Data Modem Table";
            UIName = CommonResources.AcgResources.ID_DATAMODEMTABLE;

            DataModemTableInnerSection featureSection6451 = new DataModemTableInnerSection(this);
            // The section is created with this node as its owner and is registered in the base,
            // where the property above finds it.
            base.AddFeatureSection(featureSection6451);
    }

        protected DataModemTableInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
            // Only the feature name is set on deserialization, and no new section is created here.
            FeatureName = "Data Modem Table";
        }
    }
}
