/*
 * Builds the Radio VIPs feature node, which owns two sections looked up by id: General under 10218
 * and GCAI under 10797. The public constructor adds both while the codeplug status is switched to
 * CpsLoad and puts the earlier status back afterwards; the serialization constructor only resets
 * names and the page path. GetRadioVIPs fetches the first node of feature 2125 from the default
 * document in CPS mode, otherwise from FeatureManager.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using System.ComponentModel.Design;
using System;
using Common;
using System.ComponentModel;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	[Serializable]
	public class RadioVIPs:AcpBusinessLayer.FeatureNode
	{
        /// <summary>
        /// The section that holds the radio VIP input table
        /// </summary>
        public General RadioVIPInput_A20808
        {
            get { return General; }
        }
        /// <summary>
        /// The section that holds the IP VIP based GCAI VIP input table
        /// </summary>
        public GCAI IPVIPBasedGCAIVIPInput_A10796
        {
            get { return GCAI; }
        }

		public General General
		{
		    get
		    {
				// Direct cast: a section of another type under 10218 throws InvalidCastException
				// instead of giving null.
				return ((General)this[10218]);
			}
         }
        
		public GCAI GCAI
		{
		    get
		    {
				return ((GCAI)this[10797]);
			}
         }
        
		public RadioVIPs(AcpBusinessLayer.Recordset parent)
			: base(parent)
		{
			FeatureName = "Radio VIPs";
			UIName = CommonResources.AcgResources.ID_RADIOVIPS;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Radio VIPs\\RadioVIPs.xaml";
	    	// Sections are built under CpsLoad status; the saved value is restored after the
	    	// second section is added.
	    	CodeplugStatus status = CodeplugStatusManager.Status;
			CodeplugStatusManager.Status = CodeplugStatus.CpsLoad;
			General department1 = new General(this);
			base.AddFeatureSection(department1);
			GCAI department2 = new GCAI(this);
			base.AddFeatureSection(department2);
			CodeplugStatusManager.Status = status;
		}
        
 		protected RadioVIPs(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:base(info, context)
		{
			FeatureName = "Radio VIPs";
			UIName = CommonResources.AcgResources.ID_RADIOVIPS;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Radio VIPs\\RadioVIPs.xaml";
		}

		public static IAcpFeatureNode GetRadioVIPs()
		{
			IAcpFeatureNode RadioVIPsRef = null;

			if(AppInfoManager.AppMode == SeldeTro.ApplicationMode.CPS)
			{
				// Indexing [0] takes the first node of the feature's recordset; both branches use
				// id 2125.
				RadioVIPsRef = AppInfoManager.DefaultDocument.GetFeature(2125)[0];
			}
			else
			{
				RadioVIPsRef = FeatureManager.GetFeature(2125)[0];
			}

			return RadioVIPsRef;
		}
	}
}
