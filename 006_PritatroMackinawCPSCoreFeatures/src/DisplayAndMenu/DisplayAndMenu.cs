using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Common;
using System.ComponentModel;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// SU The DisplayAndMenu feature.
    /// </summary>
    [Serializable]
    public class DisplayAndMenu : FeatureNode
    {
        /// <summary>
        /// Constructs the instance of the DisplayAndMenu class.
        /// </summary>
        /// <param name="parent">Recordset instance that holds this 
        /// instance.</param>
        public DisplayAndMenu(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Display";

            this.UIName = AcgResources.ID_DISPLAY;
            this.UIPagePath =
                      "AllFeatures;Component"
                    + "\\Radio Ergonomics Configuration"
                    + "\\Display and Menu"
                    + "\\DisplayAndMenu.xaml";

            // The status is saved and reset to None while sections are added, then restored, so
            // adding the default sections is not recorded as a codeplug change.
            CodeplugStatus codeplugStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.None;


            // 1. Add Allowed section
            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new Advanced(this));
            this.AddFeatureSection(new IDDisplay(this));
            this.AddFeatureSection(new BacklightColorControl(this));

            this.AddFeatureSection(new TestMode(this));

            this.AddFeatureSection(new Labtool(this));

            // Restores the saved status even though sections were added; if a section constructor
            // throws, this line is skipped and the status stays None.
            CodeplugStatusManager.Status = codeplugStatus;
        }

        #region Properties
        public General General
        {
            get
            {
                // Each indexer id must match the id its section class registers; a wrong id makes
                // the cast fail or the property return null.
                return (General)this[(uint)10020];
            }
        }

        public Advanced Advanced
        {
            get
            {
                return (Advanced)this[(uint) 10019];
            }
        }

        public IDDisplay IDDisplay
        {
            get
            {
                return (IDDisplay)this[(uint)10021];
            }
        }


        public BacklightColorControl BacklightColorControl
        {
            get
            {
                // ExtDesDisplayAndMenu relies on this returning null when the section is absent,
                // to decide whether to add it.
                return (BacklightColorControl)this[(uint)10215];
            }
        }

        public TestMode TestMode
        {
            get
            {
                return (TestMode)this[(uint)10023];
            }
        }

        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[(uint)10017];
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the Display and Menu feature of the current context.
        /// </summary>
        /// <returns>The Display and Menu feature node.</returns>
        public static IAcpFeatureNode GetDisplayAndMenu()
        {
            IAcpFeatureNode display = null;

            //In DND case, the Display and Menu feature is located in the current open CODEPLUG document.
            if(SeldeTro.AppInfoManager.AppMode == ApplicationMode.DnDCodeplug)
            {
                display = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2010)[0];
            }
            else
            {
                display = SeldeTro.FeatureManager.GetFeature(2010)[0];
            }

            return display;

        }
        #endregion

        #region Deserialization
        /// <summary>
        /// Initiate a new instance of the DisplayAndMenu class for de-serialization.
        /// </summary>
        /// <param name="info">SerializationInfo instance.</param>
        /// <param name="context">StreamingContext instance.</param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu.PostDeserializerConstructor(System.Runtime.Serialization.SerializationInfo,System.Runtime.Serialization.StreamingContext)", Justification = "Called in the post deserializer constructor.")]
        protected DisplayAndMenu(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization does not run the public constructor, so the names and page path are
            // set again here.
            this.FeatureName = "Display";

            this.UIName = AcgResources.ID_DISPLAY;
            this.UIPagePath =
                      "AllFeatures;Component"
                    + "\\Radio Ergonomics Configuration"
                    + "\\Display and Menu"
                    + "\\DisplayAndMenu.xaml";


            PostDeserializerConstructor(info, context);
        }

        /// <summary>
        /// Called within the constructor that initiate deserialization.
        /// </summary>
        /// <param name="info">SerializationInfo instance.</param>
        /// <param name="context">StreamingContext instance.</param>
        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            //// ADD ANY CODE YOU WANT TO BE CALLED DURING DESERIALIZATION, YOU CAN CALL CLASS MEMBERS HERE.  
            ExtDesDisplayAndMenu();
        }

        /// <summary>
        /// Adds the backlight color control section when it is missing outside DND operation.
        /// </summary>
        private void ExtDesDisplayAndMenu()
        {
            //Outside DND, the backlight color control section must exist
            if (!AppInfoManager.DndOperation && this.BacklightColorControl == null)
            {
                this.AddFeatureSection(new BacklightColorControl(this));
            }
        }
        #endregion
    }
}
