/*
 * Holds the settings for a single-instance feature: its identifier, UI page, display name and data
 * transfer order. Both constructors call SetValues so that a new recordset and a deserialized one
 * carry the same values, and default records are Buttons built against this recordset.
 */
using AcpBusinessLayer;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    #region Class: ButtonsRecset

    [Serializable]
    public class ButtonsRecset : Recordset
    {
        #region Default Constructor

        public ButtonsRecset()
            : base("Buttons")
        {
            SetValues();
        }
        #endregion

        #region Constructor

        public ButtonsRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // Reapplies the fixed settings after the base constructor has deserialized, so they
            // match a newly built recordset.
            SetValues();
        }
        #endregion

        public override FeatureNode CreateDefaultRecord()
        {
            // Passes this recordset to the new record.
            return new Buttons(this);
        }

        #region Set Values
        internal void SetValues()
        {
            this.Id = 2042;
            this.SingleInstance = true;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Buttons\Buttons.xaml";
            this.UIName = CommonResources.AcgResources.ID_BUTTONS;
            this.DataTransferOrder = 24;
        }
        #endregion
    }
    #endregion
}
