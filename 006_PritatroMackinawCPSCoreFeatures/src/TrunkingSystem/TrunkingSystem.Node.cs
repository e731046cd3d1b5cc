using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	[Serializable()]
	public partial class TrunkingSystem : AcpBusinessLayer.FeatureNode
	{
		public TrunkingSystem(Recordset parent) : base(parent)
		{
			FeatureName = "Trunking System";
			UIName = AcgResources.ID_TRUNKINGSYSTEM;
			UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking System\\TrunkingSystem.xaml";

        // The codeplug status is saved here and restored after the sections are built, so building
        // them does not leave a lasting change to it.
        CodeplugStatus currentStatus =   CodeplugStatusManager.Status;

        // The status stays New while the sections below are created; any section constructor that
        // reads it sees New, not the caller's status.
        CodeplugStatusManager.Status = CodeplugStatus.New;


			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.General(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OBTChannelAssignment(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ControlChannels(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ASTRO25ChannelID(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.Features(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.MessageAlias(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TypeIIChannelSetup(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.StatusAlias(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SiteAlias(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OneTouch(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ASTRO26(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.Digital(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.Labtool(this));
			AddFeatureSection(new  Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.Broadband(this));
      
      // Restores the saved status. An exception in a section constructor skips this line and
      // leaves the status at New.
      CodeplugStatusManager.Status = currentStatus;
			
		}
		/// <summary>
		/// Deserialization does not run the section setup above; the sections come from the
		/// serialized data, and only the names and page path are set again here.
		/// </summary>
		protected TrunkingSystem(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			FeatureName = "Trunking System";
			UIName = AcgResources.ID_TRUNKINGSYSTEM;
			UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking System\\TrunkingSystem.xaml";
		}
		/// <summary>
		/// Each accessor looks up its section by a fixed numeric key and casts it; a missing key or
		/// a section of another type fails at that point.
		/// </summary>
		public General General
		{
			get { return (General)base[10157]; }
		}
		public OBTChannelAssignment OBTChannelAssignment
		{
			get { return (OBTChannelAssignment)base[10167]; }
		}
		public ControlChannels ControlChannels
		{
			get { return (ControlChannels)base[10169]; }
		}
		public ASTRO25ChannelID ASTRO25ChannelID
		{
			get { return (ASTRO25ChannelID)base[10160]; }
		}
		public Features Features
		{
			get { return (Features)base[10154]; }
		}
		public MessageAlias MessageAlias
		{
			get { return (MessageAlias)base[10163]; }
		}
		public TypeIIChannelSetup TypeIIChannelSetup
		{
			get { return (TypeIIChannelSetup)base[10155]; }
		}
		public StatusAlias StatusAlias
		{
			get { return (StatusAlias)base[10173]; }
		}
		public SiteAlias SiteAlias
		{
			get { return (SiteAlias)base[10171]; }
		}
		public OneTouch OneTouch
		{
			get { return (OneTouch)base[10165]; }
		}
		public ASTRO26 ASTRO26
		{
			get { return (ASTRO26)base[10162]; }
		}
		public Digital Digital
		{
			get { return (Digital)base[10159]; }
		}
		public SecureMultikey SecureMultikey
		{
			get { return (SecureMultikey)base[10158]; }
		}
		public Labtool Labtool
		{
			get { return (Labtool)base[10156]; }
		}
		public Broadband Broadband
		{
			get { return (Broadband)base[10889]; }
		}
		
		/// <summary>
		/// In Ace3600 mode the node is taken from the default document; in every other mode it
		/// comes from the global feature manager. Both take the first match for feature 2064, so an
		/// empty result throws instead of returning null.
		/// </summary>
		// The stored values of the General section's list entries the constraints name, as its
		// lists in LOVs give them (system type ASTRO 25 3; data profile None 0; Type II band
		// 700/800 MHz 3 and 900 MHz 4).
		public static class TrkSysGeneralSystemTypeAstro25 { public enum Enum { ASTRO25 = 3 } }
		public static class TrkSysGeneralDataProfileSelectionNone { public enum Enum { None = 0 } }
		public static class TrkSysGeneralTypeIIFrequencyBand700_800MHz { public enum Enum { _700_800_MHz = 3 } }
		public static class TrkSysGeneralTypeIIFrequencyBand900MHz { public enum Enum { _900_MHz = 4 } }
		// Coverage type Disabled 0, ICUA reset Manual 0, Tx power level High 0 and the emergency
		// wide alarm rx indicator's No Indication 0. The Type II band list holds no separate 700,
		// 800 or 800 MHz splinter entry: those are negative, so the field never equals them.
		public static class TrkSysGeneralCoverageTypeCoverageDisabled { public enum Enum { CoverageDisabled = 0 } }
		public static class TrkSysFeaturesICUAResetManual { public enum Enum { Manual = 0 } }
		public static class TrkSysFeaturesTxPowerLevelHigh { public enum Enum { High = 0 } }
		public static class EmerWideEmerAlarmRxIndicatorNoIndication { public enum Enum { Normal = 0 } }
		public static class TrkSysGeneralTypeIIFrequencyBand700MHz { public enum Enum { _700_MHz = -1 } }
		public static class TrkSysGeneralTypeIIFrequencyBand800MHz { public enum Enum { _800_MHz = -2 } }
		public static class TrkSysGeneralTypeIIFrequencyBand800MHzSplinter { public enum Enum { _800_MHz_Splinter = -3 } }

		public static IAcpFeatureNode GetTrunkingSystem()
        {
            IAcpFeatureNode tsNode = null;
            if (AppInfoManager.AppMode == ApplicationMode.CpsAce3600)
            {
                tsNode = AppInfoManager.DefaultDocument.GetFeature(2064)[0];
            }
            else
            {
                tsNode = FeatureManager.GetFeature(2064)[0];                             
            }
            return tsNode;
        }
	}
}
