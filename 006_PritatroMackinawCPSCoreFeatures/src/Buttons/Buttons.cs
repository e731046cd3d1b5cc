using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Common;


namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    ///Recordset Id: 2042
    ///
    /// <summary>
    /// The Buttons feature node 
    /// </summary>
    [System.Serializable()]
    public class Buttons : FeatureNode
    {

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the feature with its General, DataButton and SideArrowButtons sections; the
        /// getters below find them by the section ids 10091, 10089 and 10745.
        /// </summary>
        public Buttons(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Buttons";
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Buttons\Buttons.xaml";

            // The feature sections within this feature node have been built assuming that they are build
            // in offline mode. This not a valid assumption anymore because we have added code to move the 
            // feature sections only if the IsDynamicallyLinked flag is false.  When the default document is loaded,
            // we are not offline anymore and hence we need to fake out the status to be  offline when it is not so as to 
            // keep the feature sections from getting moved.

            CodeplugStatus codeplugStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Offline;

			AddFeatureSection(new General(this));
			AddFeatureSection(new DataButton(this));
			AddFeatureSection(new SideArrowButtons(this));
            // Restores the saved status after the sections are added, so the forced offline value
            // never outlasts the constructor.
            CodeplugStatusManager.Status = codeplugStatus;

        }
		#endregion
		/// <summary>
		/// Deserialization only resets the name and page path; sections are not re-added here.
		/// </summary>
		protected Buttons(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

            FeatureName = "Buttons";
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Buttons\Buttons.xaml";
        }

		public General General
        {
            get
            {
                // Returns null or throws if no section with id 10091 was added, so this id must
                // match General.Init.
                return (General)this[10091];
            }
        }

		public DataButton DataButton
        {
            get
            {
                return (DataButton)this[10089];
            }
        }

		public SideArrowButtons SideArrowButtons
        {
            get
            {
                return (SideArrowButtons)this[10745];
            }
        }

        #region GetButtons
        /// <summary>
        /// Tuner mode reads from the default document, other modes from the loaded configuration;
        /// both take the first record of recordset 2042 and fail if it is empty.
        /// </summary>
        public static IAcpFeatureNode GetButtons()
        {
            IAcpFeatureNode buttons = null;

            if (AppInfoManager.AppMode == ApplicationMode.Tuner)
            {
                buttons = AppInfoManager.DefaultDocument.GetFeature(2042)[0];
            }
            else
            {
                buttons = FeatureManager.GetFeature(2042)[0];
            }
                return buttons;
        }
        #endregion
    }
}
