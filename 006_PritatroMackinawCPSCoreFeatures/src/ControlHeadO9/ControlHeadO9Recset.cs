using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Represents a 'Control Head - O9' feature.
    /// </summary>
    [Serializable]
    public class ControlHeadO9Recset : Recordset
    {
        /// <summary>
        /// The record at an index, as its feature
        /// </summary>
        public new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9 this[int index]
        {
            get { return (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9)base[index]; }
        }

        /// <summary>
        /// Initializes a new instance of the ControlHeadO9Recset class.
        /// This constructor already has all the default information set.
        /// Before the feature is complete, some specific values need to be set.
        /// </summary>
        public ControlHeadO9Recset() : base("Control Head - O9")
        {
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the ControlHeadO9Recset class.
        /// This new instance is initialized with the serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo to use.</param>
        /// <param name="context">The context for the deserialization.</param>
        public ControlHeadO9Recset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info before this check, so the check only
            // guards SetValues.
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // SetValues is repeated after deserialization so that the fixed identity, page path
            // and transfer order are restored on every load.
            SetValues();
        }

        /// <summary>
        /// Creates a new default record object.
        /// </summary>
        /// <returns> Default Record</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is created with this recordset as its owner.
            return new ControlHeadO9(this);
        }

        internal void SetValues()
        {
            this.Id = 4003;
            // Only one record of this feature may exist.
            this.SingleInstance = true;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O9\ControlHeadO9.xaml";
            this.UIName = CommonResources.AcgResources.ID_CONTROLHEADO9;
            // Transfer order 50 places this feature relative to other features when data is
            // transferred.
            this.DataTransferOrder = 50;
        }
    }
}
