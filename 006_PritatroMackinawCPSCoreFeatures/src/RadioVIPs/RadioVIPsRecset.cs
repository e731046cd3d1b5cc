using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using AcpBusinessLayer;


using SeldeTro;
using AcpSecurityLib;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    /// <summary>
    /// A class for holding all records for Radio VIPs objects.
    /// </summary>
    [Serializable]
    public class RadioVIPsRecset : Recordset
    {
        /// <summary>
        /// The record at an index, as its feature
        /// </summary>
        public new Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPs this[int index]
        {
            get { return (Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPs)base[index]; }
        }

        /// <summary>
        /// Creates a Radio VIPs recordset instance.
        /// </summary>
        public RadioVIPsRecset() : base("Radio VIPs")
        {
            // Both constructors call SetValues so a deserialized recordset gets the same identity
            // and page settings as a new one.
            SetValues();
        }

        // Helper constructor for de-serializing Recordset
        public RadioVIPsRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already been handed info, so this check runs only after
            // base deserialization.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new RadioVIPs(this);
        }

        internal void SetValues()
        {
            // These values are kept the same for every instance of this recordset.
            Id = 2125;
            // Only one Radio VIPs record is kept per radio.
            SingleInstance = true;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Radio VIPs\RadioVIPs.xaml";
            UIName = AcgResources.ID_RADIOVIPS;
            DataTransferOrder = 16;
        }
    }
}
