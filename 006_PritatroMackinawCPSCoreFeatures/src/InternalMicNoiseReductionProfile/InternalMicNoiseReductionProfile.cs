/*
 * Defines the feature node for the internal mic noise reduction profile. Both constructors give it
 * the same feature name, resource title and page path, but only the public one builds its General
 * section. The General property reads that section back by its key. The static lookup returns the
 * first instance of feature 2086, taken from either the workgroup default document or the feature
 * manager.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using SL = Pritatro.MackinawCPS.CoreFeatures;
using AUDIO=Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile
{
	[Serializable]
	public  class InternalMicNoiseReductionProfile : FeatureNode
	{
		public InternalMicNoiseReductionProfile(Recordset parent) : base(parent)
		{
            this.FeatureName = "Radio Noise Reduction Profile";
            this.UIName = AcgResources.ID_RADIONOISEREDUCTIONPROFILE;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\Internal Mic Noise Reduction Profile\\InternalMicNoiseReductionProfile.xaml";

            // The codeplug status reads Planned only while the General section is added, and the
            // saved status is put back right after, so the change lasts just for the section's
            // construction.
            global::Common.CodeplugStatus savedStatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Planned;

			this.AddFeatureSection(new General(this));
			global::Common.CodeplugStatusManager.Status = savedStatus;

		}
        protected InternalMicNoiseReductionProfile(SerializationInfo info, StreamingContext context): base(info, context) 
        {
            this.FeatureName = "Radio Noise Reduction Profile";
            this.UIName = AcgResources.ID_RADIONOISEREDUCTIONPROFILE;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\Internal Mic Noise Reduction Profile\\InternalMicNoiseReductionProfile.xaml";
            
        }

		public General General
		{
			get
			{
				return (General)(object)this[10202];
			}
		}

		public static IAcpFeatureNode GetInternalMicNoiseReductionProfile()
		{
			IAcpFeatureNode mnrProfile = null;
			// In workgroup mode the feature comes from the default document, otherwise from the
			// feature manager; either way the first entry of the result is returned.
			if( AppInfoManager.AppMode == ApplicationMode.WORKGROUP )
			{
				mnrProfile = AppInfoManager.DefaultDocument.GetFeature(2086)[0];
			}
			else
			{
				mnrProfile = FeatureManager.GetFeature(2086)[0];
			}
			return mnrProfile;

		}
	}
}
