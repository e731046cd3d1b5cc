/*
 * Builds a feature node that groups three settings sections and gives typed access to them. The
 * constructor adds the General, DTMFTiming and DTMFCodes sections while the codeplug status is
 * held at None. The properties fetch each section back by numeric id, and a static helper finds
 * the node under feature id 2000.
 */
using Common;
using System;
using AcgResources = CommonResources.AcgResources;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
		[Serializable()]
		public class PhoneWide : AcpBusinessLayer.FeatureNode
		{
		public PhoneWide(AcpBusinessLayer.Recordset parent)
			: base(parent)
		{
			this.FeatureName = "Phone Wide";
			this.UIName = AcgResources.ID_PHONEWIDE;
			this.UIPagePath = @"AllFeatures;Component\Phone Wide\PhoneWide.xaml";
            // The status is saved before the sections are built and written back after them, so
            // adding them leaves no changed status behind.
            CodeplugStatus naCurrentStatus = CodeplugStatusManager.Status;

            CodeplugStatusManager.Status = CodeplugStatus.None;


            AddFeatureSection(new General(this));
			AddFeatureSection(new DTMFTiming(this));
			AddFeatureSection(new DTMFCodes(this));

            CodeplugStatusManager.Status = naCurrentStatus;
        }

		protected PhoneWide(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.FeatureName = "Phone Wide";
			this.UIName = AcgResources.ID_PHONEWIDE;
			this.UIPagePath = @"AllFeatures;Component\Phone Wide\PhoneWide.xaml";
		}
		
		public General General
		{
			get { return (General)this[10004]; }
		}

		public DTMFTiming DTMFTiming
		{
			get { return (DTMFTiming)this[10002]; }
		}

		public DTMFCodes DTMFCodes
		{
			get { return (DTMFCodes)this[10000]; }
		}


		public static SeldeTro.IAcpFeatureNode GetPhoneWide()
		{
			SeldeTro.IAcpFeatureNode node = null;
			if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.CPSAssistant)
			{
				node = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2000)[0];
			}
			else
			{
				node = SeldeTro.FeatureManager.GetFeature(2000)[0];
			}
			return node;
		}
    }
}
