using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using SL = Pritatro.MackinawCPS.CoreFeatures;
using AUDIO=Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile
{
	[Serializable]
	public  class ExternalMicNoiseReductionProfile : FeatureNode
	{
		public ExternalMicNoiseReductionProfile(Recordset parent) : base(parent)
		{
            // The serialization constructor below repeats these three values.
            this.FeatureName = "Accessory Noise Reduction Profile";
            this.UIName = AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILE;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\External Mic Noise Reduction Profile\\ExternalMicNoiseReductionProfile.xaml";

            // Status is switched to Planned only while the section is added, then restored; an
            // exception in AddFeatureSection leaves it as Planned.
            global::Common.CodeplugStatus savedStatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Planned;

			this.AddFeatureSection(new General(this));
			global::Common.CodeplugStatusManager.Status = savedStatus;

		}
        /// <summary>
        /// Deserialization restores identity and UI fields but adds no section, so General comes
        /// from the serialized data.
        /// </summary>
        protected ExternalMicNoiseReductionProfile(SerializationInfo info, StreamingContext context): base(info, context) 
        {
            this.FeatureName = "Accessory Noise Reduction Profile";
            this.UIName = AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILE;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\External Mic Noise Reduction Profile\\ExternalMicNoiseReductionProfile.xaml";
            
        }

		public General General
		{
			get
			{
				// Section looked up by key 10203; the cast throws if that entry is not a General.
				return (General)(object)this[10203];
			}
		}

		/// <summary>
		/// Workgroup mode reads the feature from the default document, otherwise from the global
		/// feature manager; both take the first match of feature 2087.
		/// </summary>
		public static IAcpFeatureNode GetExternalMicNoiseReductionProfile()
		{
			IAcpFeatureNode enrProfile = null;
			if( AppInfoManager.AppMode == ApplicationMode.WORKGROUP )
			{
				enrProfile = AppInfoManager.DefaultDocument.GetFeature(2087)[0];
			}
			else
			{
				enrProfile = FeatureManager.GetFeature(2087)[0];
			}
			return enrProfile;

		}
	}
}
