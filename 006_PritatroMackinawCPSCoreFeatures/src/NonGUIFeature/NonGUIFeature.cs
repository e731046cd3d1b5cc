using System;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.NonGUIFeature
{
    /// <summary>
    /// Features class that just handle single feature instance.
    /// </summary>
    [Serializable]
    public class NonGUIFeature : FeatureNode
    {
        #region CTORS
        /// <summary>
        /// Builds the default record and its one NonGUISection, which is why NonGUISection reads
        /// index 0.
        /// </summary>
        public NonGUIFeature(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Non-GUI Feature";
            this.UIName = "Non-GUI Feature";
            this.UIPagePath = "";

            //We need to disable the status updating for constructing the default record because
            //not all of the reference IDs are created until all of the features in the codeplug are
            //loaded even in case of drag & drop.  So we end up having wrong reference ID that gets
            //propageted when loaded data is dropped into a codeplug on which it is loaded.
            global::Common.CodeplugStatus codeplugStatus = CodeplugStatusManager.Status;
            // The saved status is put back on the next line, so callers see the status unchanged
            // once construction ends.
            CodeplugStatusManager.Status = CodeplugStatus.None;
            base.AddFeatureSection(new NonGUISection(this));
            CodeplugStatusManager.Status = codeplugStatus;
        }
        /// <summary>
        /// Name and page path are reset on restore, but no section is added, because the sections
        /// come from the serialized data.
        /// </summary>
        protected NonGUIFeature(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Non-GUI Feature";
            this.UIName = "Non-GUI Feature";
            this.UIPagePath = "";
        }
        #region Implementation
        public NonGUISection NonGUISection
        {
            get
            {
                // Yields null if the first section is missing or is not a NonGUISection.
                return this[0] as NonGUISection;
            }
        }
        #endregion
        #endregion

        #region Public Methods
        /// <summary>
        /// In the library editor the feature comes from the default document; otherwise it comes
        /// from the loaded codeplug. Either way it is the first record of feature Id 0.
        /// </summary>
        public static IAcpFeatureNode GetNonGUIFeature()
        {
            IAcpFeatureNode nonGuiFeature = null;

            if (AppInfoManager.AppMode == ApplicationMode.LibraryEditor)
                nonGuiFeature = AppInfoManager.DefaultDocument.GetFeature(0)[0];
            else                 
                nonGuiFeature = FeatureManager.GetFeature(0)[0];
                        
            return nonGuiFeature;
        }
        #endregion
    }
}
