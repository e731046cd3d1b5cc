/*
 * Describes one backlight color record: a feature node that, when built normally, carries a single
 * BacklightColorsInnerSection added by its constructor.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    using System;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class BacklightColorsInner : FeatureNode
    {
        #region Public variables
        public BacklightColorsInnerSection BacklightColorsInnerSection
        {
            // Looks up the child section by id 10216 with a direct cast, so a different type there
            // throws InvalidCastException.
            get { return (BacklightColorsInnerSection)this[10216]; }
        }
        #endregion


        /// <summary>
        /// Instantiates an instance of the BacklightColorsInner class
        /// </summary>
        public BacklightColorsInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Backlight Color";
            this.UIName = AcgResources.ID_BACKLIGHTCOLOR;
            BacklightColorsInnerSection backlightColorsInnerSection = new BacklightColorsInnerSection(this);
            this.AddFeatureSection(backlightColorsInnerSection);

        }

        /// <summary>
        /// Deserialization sets only FeatureName; it does not set UIName or add a section.
        /// </summary>
        protected BacklightColorsInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Backlight Color";
        }

    }
}
