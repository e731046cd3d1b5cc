/*
 * Sets up the recordset for smart key fob buttons and creates its default record as a SmartKeyFob
 * bound to it. Both constructors call SetValues, so the identity, UI page and transfer order are
 * fixed whenever the recordset is built or deserialized.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    [Serializable]
    public class SmartKeyFobRecset : Recordset
    {
        #region Constructors
        public SmartKeyFobRecset()
            : base("Smart Key Fob Buttons")
        {
            this.SetValues();
        }

        // Deserialization
        public SmartKeyFobRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            // Runs after the base constructor, so these fixed values replace any that
            // deserialization restored.
            this.SetValues();
        }
        #endregion
        #region Virtual Functions
        public override FeatureNode CreateDefaultRecord()
        {
            // The new record is given this recordset as its owner.
            return new SmartKeyFob(this);
        }
        #endregion
        #region Internal Functions
        internal void SetValues()
        {
            this.Id = 4130;
            this.SingleInstance = true;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Smart Key Fob\SmartKeyFob.xaml";
            this.UIName = CommonResources.AcgResources.ID_SMARTKEYFOBBUTTONS;
            this.DataTransferOrder = 120;
        }
        #endregion
    }
}
