/*
 * Defines the DVRS Wide feature node, which holds one General section and the name, resource title
 * and page path the UI uses. The normal constructor sets these texts, then adds the General
 * section while the shared codeplug status is switched to DuringCreate, and puts the earlier
 * status back afterward. The deserialization constructor sets only the texts. A static helper
 * returns the first instance of feature 4142, read from the default document in ACG mode or from
 * the feature manager otherwise.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
    /// <summary>
    /// FeatureNode DVRSWide
    /// </summary> 
    [Serializable]
    public class DVRSWide : FeatureNode
    {
        /// <summary>
        /// The as-cast gives null when the child under General.NODE_ID is missing or is not a
        /// General.
        /// </summary>
        public General General { get { return this[General.NODE_ID] as General; } } //Node 10758 

        /// <summary>
        /// DEFAULT CONSTRUCTOR
        /// </summary>
        public DVRSWide(Recordset parent)
            : base(parent)
        {   
			FeatureName = "DVRS Wide";
			UIName = CommonResources.AcgResources.ID_DVRSWIDE;
			UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Wide\\DVRSWide.xaml";
			// The current status is kept here so that the DuringCreate setting lasts only while
			// the section is added.
			var isCreated = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = CodeplugStatus.DuringCreate;
            // Adding FeatureSection General to the Feature.
            this.AddFeatureSection(new General(this));
            global::Common.CodeplugStatusManager.Status = isCreated;
        }

        /// <summary>
        ///  FOR DESERIALIZATION
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DVRSWide(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			FeatureName = "DVRS Wide";
			UIName = CommonResources.AcgResources.ID_DVRSWIDE;
			UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Wide\\DVRSWide.xaml";
		 }
        public static IAcpFeatureNode GetDVRSWide()
        {
			IAcpFeatureNode fn = null;
			if (SeldeTro.AppInfoManager.AppMode == ApplicationMode.ACG_Mode)
            {
                // 4142 is the Id that DVRSWideRecset gives itself, and [0] takes the first entry
                // of the result.
                fn = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4142)[0];
            }
            else
            {
                fn = SeldeTro.FeatureManager.GetFeature(4142)[0];
            }
            return fn;
		}
    }
}
