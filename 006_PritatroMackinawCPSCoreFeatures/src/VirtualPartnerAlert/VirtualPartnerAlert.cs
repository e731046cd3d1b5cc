/*
 * Defines feature 4231, the virtual partner alert, whose public constructor adds its General
 * section and whose static helper fetches the first record of that feature from the source that
 * fits the application mode.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ZalraTia;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUILib;
using CommonResources;
using AcpUITTS;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
	#region Feature 4231, Virtual Partner Alert
	#region Class VirtualPartnerAlert
	[Serializable()]
	public class VirtualPartnerAlert : FeatureNode
	{
		public VirtualPartnerAlert(Recordset parent)
		: base(parent)
		{
			FeatureName = "ViQi: Virtual Partner Alert";
			UIName = AcgResources.ID_VIRTUALPARTNERALERT;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Virtual Partner Alert\\VirtualPartnerAlert.xaml";

			// The caller's codeplug status is saved, set to Default while the General section is
			// built, then restored, so building the section sees Default whatever the status was
			// before.
			CodeplugStatus cpStatus = CodeplugStatusManager.Status;
			CodeplugStatusManager.Status = CodeplugStatus.Default;

			AddFeatureSection( new General(this) );

			CodeplugStatusManager.Status = cpStatus;

		}
		
		/// <summary>
		/// Restores only the names and page path; no section is added here.
		/// </summary>
		protected VirtualPartnerAlert(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
            FeatureName = "ViQi: Virtual Partner Alert";
            UIName = AcgResources.ID_VIRTUALPARTNERALERT;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Virtual Partner Alert\\VirtualPartnerAlert.xaml";
		}
		#region convenience accessors
		public General General
		{
			// 10891 is the Id that General.Init assigns; the cast throws if the section under that
			// Id is of another type.
			get { return (General)this[10891]; }
		}
	
		#endregion // convenience accessors
		#region Get the alert list of virtual partner alert
		public static IAcpFeatureNode GetVirtualPartnerAlert()
		{
			IAcpFeatureNode node = null;
			// In CPS mode the feature comes from the default document, otherwise from
			// FeatureManager; both take index 0, the first record.
			if( AppInfoManager.AppMode == ApplicationMode.CPS )
			{
				node = AppInfoManager.DefaultDocument.GetFeature(4231)[0];
			}
			else
			{
				node = FeatureManager.GetFeature(4231)[0];
			}			
			return node;			
		}
		#endregion //Get the alert list of virtual partner alert

	} //class VirtualPartnerAlert
	#endregion //VirtualPartnerAlert Class
	#endregion //Feature Virtual Partner Alert
} //namespace
