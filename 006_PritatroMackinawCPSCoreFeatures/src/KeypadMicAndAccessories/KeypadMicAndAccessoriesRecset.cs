using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Defines the Recordset(Model Data) of Keypad Mic And Accessories
    /// </summary>
    [Serializable]
    public class KeypadMicAndAccessoriesRecset : Recordset
    {
        public KeypadMicAndAccessoriesRecset()
            : base("Keypad Mic And Accessories")
        {
            SetValues();
        }

        public KeypadMicAndAccessoriesRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            this.SetValues();
        }

        /// <summary>
        /// Creates an Default record for the Recsetet
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new KeypadMicAndAccessories(this);
        }

        internal void SetValues()
        {
            // 2128 is the feature id the constraints pass to GetFeature.
            this.Id = 2128;
            SingleInstance = true;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Keypad Mic And Accessories\KeypadMicAndAccessories.xaml";
            UIName = AcgResources.ID_KEYPADMICANDACCESSORIES;
            // Transferred after its button tables (17 and 18).
            DataTransferOrder = 19;
        }
    }
}
