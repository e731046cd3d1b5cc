using System;
using System.Windows;
using Common;
using System.Runtime.Serialization;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using AcpUI;
using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
	/// <summary>
	/// Particular version [1] header information
	/// Product Spec: [1.1]
	/// </summary>
	/// <history>
	/// Created by UIGenerator on 16-04-2013.
	/// </history>
	[Serializable]
	public class RadioInformation: FeatureNode
	{
        /// <summary>
        /// Values of the labtool primary and secondary band lists the rules compare with: VHF is
        /// ID_QA00570VHF (2). The lists hold no UHF 100M or 500M entry (their UHF entries are
        /// range 1 and range 2), so those get negative values and never match.
        /// </summary>
        public enum markValue
        {
            VHF = 2,
            UHF100M = -1,
            UHF500M = -2,
        }

        /// <summary>
        /// The ids of the sections the rules reach
        /// </summary>
        public static class FeatureCode
        {
            public static readonly FeatureClassCode C10107_Labtool = new FeatureClassCode(10107);
            public static readonly FeatureClassCode C10108_General = new FeatureClassCode(10108);
            public static readonly FeatureClassCode C10110_FrequencyRanges = new FeatureClassCode(10110);
        }


		public RadioInformation(Recordset parent)
			: base(parent)
		{
			this.FeatureName = "Radio Information";
			this.UIName = CommonResources.AcgResources.ID_RADIOINFORMATION;
			this.UIPagePath = "AllFeatures;Component\\Radio Information\\RadioInformation.xaml";
			// Status is forced to InUse while the sections are created and then restored. An
			// exception in a section constructor would skip the restore.
			global::Common.CodeplugStatus codeplugStatus = global::Common.CodeplugStatusManager.Status;
			global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.InUse;
							// Sections are added in this order. Each typed accessor below finds
							// its section by Id, not by position.
							base.AddFeatureSection(new General(this));						base.AddFeatureSection(new Tracking(this));						base.AddFeatureSection(new FLASHport(this));						base.AddFeatureSection(new AdvancedSystemKeyInfo(this));						base.AddFeatureSection(new DepotKeyInfo(this));						base.AddFeatureSection(new FrequencyRanges(this));						base.AddFeatureSection(new OptionExpansionBoard(this));						base.AddFeatureSection(new Labtool(this));
			global::Common.CodeplugStatusManager.Status = codeplugStatus;
		}

		protected RadioInformation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.FeatureName = "Radio Information";
			this.UIName = CommonResources.AcgResources.ID_RADIOINFORMATION;
			this.UIPagePath = "AllFeatures;Component\\Radio Information\\RadioInformation.xaml";
			// The serialization path does not rebuild sections. Only OptionExpansionBoard is added
			// afterward if it is absent.
			PostDeserializerConstructor(info, context);
		}

		#region properties
		/// <summary>
		/// Typed access to General
		/// </summary>
		public General General
		{
			// Each index must match the Id a section sets in its Init. A cast on a missing or
			// mismatched section throws or returns null depending on the indexer.
			get { return (General)this[10108]; }
		}
		/// <summary>
		/// Typed access to Tracking
		/// </summary>
		public Tracking Tracking
		{
			get { return (Tracking)this[10109]; }
		}
		/// <summary>
		/// Typed access to FLASHport
		/// </summary>
		public FLASHport FLASHport
		{
			get { return (FLASHport)this[10111]; }
		}
		/// <summary>
		/// Typed access to Advanced System Key Info
		/// </summary>
		public AdvancedSystemKeyInfo AdvancedSystemKeyInfo
		{
			get { return (AdvancedSystemKeyInfo)this[10112]; }
		}
		/// <summary>
		/// Typed access to Depot Key Info
		/// </summary>
		public DepotKeyInfo DepotKeyInfo
		{
			get { return (DepotKeyInfo)this[10803]; }
		}
		/// <summary>
		/// Typed access to Frequency Ranges
		/// </summary>
		public FrequencyRanges FrequencyRanges
		{
			get { return (FrequencyRanges)this[10110]; }
		}
		/// <summary>
		/// Typed access to Option Expansion Board
		/// </summary>
		public OptionExpansionBoard OptionExpansionBoard
		{
			get { return (OptionExpansionBoard)this[10631]; }
		}
		/// <summary>
		/// Typed access to Labtool
		/// </summary>
		public Labtool Labtool
		{
			get { return (Labtool)this[10107]; }
		}
		#endregion
		public static IAcpFeatureNode GetRadioInformation()
		{
			IAcpFeatureNode radioInformation = null;
			if (AppInfoManager.AppMode == ApplicationMode.Dynamic)
			{
				// Takes the first result for feature 2049. An empty result list throws an index
				// exception.
				radioInformation = AppInfoManager.DefaultDocument.GetFeature(2049)[0];
			}
			else
			{
				radioInformation = FeatureManager.GetFeature(2049)[0];
			}
			return radioInformation;
		}



		#region SerializationHelper

		private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
		{
			ExtDesOptionExpansionBoard();
		}


		private void ExtDesOptionExpansionBoard()
		{
			// Recreates the section when a deserialized stream lacks it, except during DND
			// operations.
			if ( !AppInfoManager.DndOperation && this.OptionExpansionBoard == null )
			{
				base.AddFeatureSection(new OptionExpansionBoard(this));
			}
		}

		#endregion

	}
}
