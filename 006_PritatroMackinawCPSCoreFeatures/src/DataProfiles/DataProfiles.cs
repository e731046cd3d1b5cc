using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    #region FeatureNode

    /// <HTMLCODE>
	/// <object type="text/sitemap">
	///		<param name="Keyword" value="DataProfiles Feature Node"/>
	/// </object>
	/// </HTMLCODE>
	/// <summary>
    /// Class <see cref="DataProfiles"/> encapsulates the feature data for DataProfiles.
	/// </summary>
    [Serializable]
    public class DataProfiles : FeatureNode
    {
        #region Constructors

        /// <summary>
        /// Constructor to be called while creating a new document.
        /// </summary>
        /// <param name="parent">Parent Recordset.</param>
        public DataProfiles(Recordset parent)
            : base(parent)
        {
            // The page path uses the "AllFeatures;" prefix, then a relative XAML path. Keep it
            // identical in both constructors so loaded and new documents open the same page.
            this.FeatureName    = "Data Profiles";
            UIName              = AcgResources.ID_DATAPROFILES;
            UIPagePath          = @"AllFeatures;Component\Data Configuration\Data Profiles\DataProfiles.xaml";

            //set codeplug status to none so that we dont see the cursor busy window while creating the feature sections.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.None;

            // Each section's Id must match the Id used by its indexer property below. Adding a
            // section here without a matching property leaves it reachable only by Id.
            AddFeatureSection(new General(this));
            AddFeatureSection(new Features(this));
            AddFeatureSection(new DAC(this));
            AddFeatureSection(new TrunkingGroupID(this));
            AddFeatureSection(new LTE(this));
            AddFeatureSection(new NetworkLayerSecurity(this));
            AddFeatureSection(new EIDBypassList(this));
            AddFeatureSection(new EnhancedData(this));
            AddFeatureSection(new LabtoolDATA_PROF(this));

            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// Constructor required for deserialization where the feature version doesn't match.
        /// </summary>
        /// <param name="info">Deserialization Info.</param>
        /// <param name="context">Deserialization Context.</param>
        protected DataProfiles(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Data Profiles";
            UIName = AcgResources.ID_DATAPROFILES;
            UIPagePath = @"AllFeatures;Component\Data Configuration\Data Profiles\DataProfiles.xaml";
            // Runs after the base has restored the saved sections, so missing ones can be detected
            // and added.
            PostDeserializerConstructor(info, context);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each cast throws InvalidCastException if the Id maps to a section of another type. Those
        /// looked up in ExtDesDataProfile are checked for null, so the indexer is expected to
        /// return null for an absent Id.
        /// </summary>
        public General General => (General)this[10121];

        public Features Features => (Features)this[10122];

        public DAC DAC => (DAC)this[10504];

        public TrunkingGroupID TrunkingGroupID => (TrunkingGroupID)this[10505];

        public LTE LTE => (LTE)this[10773];

        public NetworkLayerSecurity NetworkLayerSecurity => (NetworkLayerSecurity)this[10600];

        public EIDBypassList EIDBypassList => (EIDBypassList)this[10601];

        public EnhancedData EnhancedData => (EnhancedData)this[10770];

        public LabtoolDATA_PROF LabtoolDATA_PROF => (LabtoolDATA_PROF)this[10123];

        #endregion

        #region Methods

        /// <summary>
        /// Returns the single instance of the DataProfiles feature node.
        /// If the application is in offline mode, the reference is obtained from the IAcpDocument.
        /// If the application is in online mode, the reference is obtained from the FeatureManager.
        /// </summary>
        /// <returns>Reference to the DataProfiles feature node.</returns>
        public static IAcpFeatureNode GetDataProfiles()
        {
            IAcpFeatureNode dataProfiles = null;

            if (AppInfoManager.AppMode == ApplicationMode.Offline)
            {
                // Both branches take element 0 of the result. An empty result throws instead of
                // returning null.
                dataProfiles = AppInfoManager.DefaultDocument.GetFeature(2054)[0];
            }
            else
            {
                dataProfiles = FeatureManager.GetFeature(2054)[0];
            }
            return dataProfiles;
        }

        //Applies to new Codeplug file. Extended Design applies to old Codeplug file.
        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            // Only NetworkLayerSecurity and EIDBypassList are back-filled. Other sections missing
            // from an older file, such as EnhancedData or LTE, stay absent, and their properties
            // return null.
            ExtDesDataProfile();
        }

        /// <summary>
        /// Extended Design for MNS_FEATURE_CP_DATA_PROFILES features.
        /// </summary>
        private void ExtDesDataProfile()
        {
            // Skipped during a drag-and-drop operation. Dropped content is then left with whatever
            // sections it carried.
            if (!AppInfoManager.DndOperation)
            {
                #region FeatureNode
                //Extended Design
                //Creating NetworkLayerSecurity section 
                if (this.NetworkLayerSecurity == null)
                {
                    this.AddFeatureSection(new NetworkLayerSecurity(this));
                }
                //Creating EIDBypassList section 
                if (this.EIDBypassList == null)
                {
                    this.AddFeatureSection(new EIDBypassList(this));
                }

                #endregion
            }
        }

        #endregion
    }

    #endregion
}
