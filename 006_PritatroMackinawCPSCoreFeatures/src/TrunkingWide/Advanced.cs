using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
    /// <summary>
    /// This is the class that represents the Advanced feature section of the trunking-wide features.
	/// It holds the data elements of this section and exposes their values and states
	/// to the renderers.
    /// </summary>
	[Serializable]
	public class Advanced : AcpBusinessLayer.FeatureSection
	{
		#region private fields

		private AcpBusinessLayer.AcpListField trkWideAdvancedAffiliationHoldOffsec_A7412;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedFailsoftInactivitysec_A8010;

		private AcpBusinessLayer.AcpField<bool> trkWideAdvancedFullSpectrumControlChannelScan_A8161;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedInternalRadioHoldoffmin_A8309;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedISWWindowAdjustment_A8358;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedHoldoffDelaysec_A8201;

		private AcpBusinessLayer.AcpSimpleRangeField trkWideAdvancedVirtualPartnerCallActivityTime_A43675;

		#endregion

        #region c'tors

        /// <summary>
        /// Builds all eight data elements at once through Init(), so every accessor below can be
        /// used straight after construction.
        /// </summary>
        public Advanced(AcpBusinessLayer.FeatureNode parent) : 
				base(parent)
		{
			// Init() is virtual; an override in a subclass runs here before the subclass's own
			// constructor body.
			Init();
		}

        /// <summary>
        /// Deserialization path: Init() is not called, so the fields hold whatever the serialized
        /// state restores.
        /// </summary>
        protected Advanced(
			    System.Runtime.Serialization.SerializationInfo info, 
			    System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		#endregion

		#region overrides
		/// <summary>
		/// Override the constructor's default behavior - this one will be called by the constructor.
		/// </summary>
		public override void Init()
		{
			// Instantiate all the data elements now.
					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedAffiliationHoldOffsec_A7412 = new AcpBusinessLayer.AcpSparseLOVField(
						255,
						new ConstraintHelper.SparseConverter(LOVs.indexTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs, LOVs.idTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs),
						this,
						"TrkWideAdvancedAffiliationHoldOffsec_A7412",
						CommonResources.AcgResources.ID_SMARTZONEAFFILIATIONHOLDOFFSEC,
                        LOVs.TrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs
					);

					// Standard user view for this element; every element in this section uses the
					// same view.
					trkWideAdvancedAffiliationHoldOffsec_A7412.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Sparse list with a default of 255; the value must be one that the index and
					// id tables of the SparseConverter can map.
					trkWideAdvancedAffiliationHoldOffsec_A7412.DataTransferOrder = 31;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFailsoftInactivitysec_A8010 = new AcpBusinessLayer.AcpSimpleRangeField(
						120,
						this,
						"TrkWideAdvancedFailsoftInactivitysec_A8010",
						CommonResources.AcgResources.ID_SMARTZONEFAILSOFTINACTIVITYSEC,
						0,
						255,
						null,null,0,1

					);

					trkWideAdvancedFailsoftInactivitysec_A8010.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Failsoft inactivity: default 120 within 0 to 255, shown in decimal.
					trkWideAdvancedFailsoftInactivitysec_A8010.DataTransferOrder = 26;
					trkWideAdvancedFailsoftInactivitysec_A8010.ShowHexValue = false;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFullSpectrumControlChannelScan_A8161 = new AcpBusinessLayer.AcpField<bool>(
						false,
						this,
						"TrkWideAdvancedFullSpectrumControlChannelScan_A8161",
						CommonResources.AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCAN
					); 

					trkWideAdvancedFullSpectrumControlChannelScan_A8161.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// The scan flag defaults to false; its timer below keeps its own default
					// whatever this flag holds.
					trkWideAdvancedFullSpectrumControlChannelScan_A8161.DataTransferOrder = 32;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedInternalRadioHoldoffmin_A8309 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedInternalRadioHoldoffmin_A8309",
						CommonResources.AcgResources.ID_SMARTZONEINTERNALRADIOHOLDOFFMIN,
						0,
						60,
						null,null,0,1

					);

					trkWideAdvancedInternalRadioHoldoffmin_A8309.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Internal radio hold-off: default 10 within 0 to 60.
					trkWideAdvancedInternalRadioHoldoffmin_A8309.DataTransferOrder = 29;
					trkWideAdvancedInternalRadioHoldoffmin_A8309.ShowHexValue = false;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedISWWindowAdjustment_A8358 = new AcpBusinessLayer.AcpSimpleRangeField(
						65077,
						this,
						"TrkWideAdvancedISWWindowAdjustment_A8358",
						CommonResources.AcgResources.ID_ISWWINDOWADJUSTMENT,
						0,
						65535,
						null,null,0,1

					);

					trkWideAdvancedISWWindowAdjustment_A8358.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// -1 sets this element apart from the others, which all have positive transfer
					// orders; keep it unless the transfer side is changed with it.
					trkWideAdvancedISWWindowAdjustment_A8358.DataTransferOrder = -1;
					// This is the only element shown in hex, and the only one with a HexUIValue
					// accessor below; its default 65077 sits within 0 to 65535.
					trkWideAdvancedISWWindowAdjustment_A8358.ShowHexValue = true;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162",
						CommonResources.AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCANTIMERSEC,
						5,
						31,
						null,null,0,1

					);

					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Scan timer: default 10 within 5 to 31.
					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.DataTransferOrder = 27;
					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.ShowHexValue = false;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedHoldoffDelaysec_A8201 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedHoldoffDelaysec_A8201",
						CommonResources.AcgResources.ID_SMARTZONEHOLDOFFDELAYSEC,
						5,
						60,
						null,null,0,1

					);

					trkWideAdvancedHoldoffDelaysec_A8201.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Hold-off delay: default 10 within 5 to 60.
					trkWideAdvancedHoldoffDelaysec_A8201.DataTransferOrder = 28;
					trkWideAdvancedHoldoffDelaysec_A8201.ShowHexValue = false;

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedVirtualPartnerCallActivityTime_A43675 = new AcpBusinessLayer.AcpSimpleRangeField(
						5,
						this,
						"TrkWideAdvancedVirtualPartnerCallActivityTime_A43675",
						CommonResources.AcgResources.ID_VPCALLACTIVITYTIMESEC,
						5,
						30,
						null,null,0,1

					);

					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					// Call activity time: the default 5 equals the lower limit of 5 to 30, so the
					// element starts at its minimum.
					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.DataTransferOrder = 36;
					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.ShowHexValue = false;


			// Section-level identity is set after the fields so that both Init overloads end in
			// the same state; Id 10059 and the name "Advanced" must match between them.
			FeatureSectionName = "Advanced";
			Id = 10059;
			UIName = CommonResources.AcgResources.ID_ADVANCED;
			// Orders this section among its siblings when data is transferred; the field orders
			// set above (26 to 36, and -1) only order the fields within this section.
			DataTransferOrder = 5; // The order of this data element at the FeatureSection level.
		}

		/// <summary>
		/// Rebuilds only the elements named in producerFields, and only during a drop operation. A
		/// field whose name is absent keeps its earlier object; on an instance that never ran
		/// Init() it stays null and its accessors throw NullReferenceException.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
            // A null producerFields, or no drop operation, skips every rebuild and only sets the
            // section identity below.
            if (AppInfoManager.DropOperation && producerFields != null)
            {

				// Names are matched exactly and case-sensitively by List.Contains; they must equal
				// the name strings passed to the field constructors.
				if (producerFields.Contains("TrkWideAdvancedAffiliationHoldOffsec_A7412")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedAffiliationHoldOffsec_A7412 = new AcpBusinessLayer.AcpSparseLOVField(
						255,
						new ConstraintHelper.SparseConverter(LOVs.indexTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs, LOVs.idTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs),
						this,
						"TrkWideAdvancedAffiliationHoldOffsec_A7412",
						CommonResources.AcgResources.ID_SMARTZONEAFFILIATIONHOLDOFFSEC,
                        LOVs.TrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs
					);

					trkWideAdvancedAffiliationHoldOffsec_A7412.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedAffiliationHoldOffsec_A7412.DataTransferOrder = 31;

				}

				if (producerFields.Contains("TrkWideAdvancedFailsoftInactivitysec_A8010")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFailsoftInactivitysec_A8010 = new AcpBusinessLayer.AcpSimpleRangeField(
						120,
						this,
						"TrkWideAdvancedFailsoftInactivitysec_A8010",
						CommonResources.AcgResources.ID_SMARTZONEFAILSOFTINACTIVITYSEC,
						null,null,0,1

					);

					trkWideAdvancedFailsoftInactivitysec_A8010.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedFailsoftInactivitysec_A8010.DataTransferOrder = 26;
					trkWideAdvancedFailsoftInactivitysec_A8010.ShowHexValue = false;

				}

				if (producerFields.Contains("TrkWideAdvancedFullSpectrumControlChannelScan_A8161")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFullSpectrumControlChannelScan_A8161 = new AcpBusinessLayer.AcpField<bool>(
						false,
						this,
						"TrkWideAdvancedFullSpectrumControlChannelScan_A8161",
						CommonResources.AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCAN
					);

					trkWideAdvancedFullSpectrumControlChannelScan_A8161.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedFullSpectrumControlChannelScan_A8161.DataTransferOrder = 32;

				}

				if (producerFields.Contains("TrkWideAdvancedInternalRadioHoldoffmin_A8309")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedInternalRadioHoldoffmin_A8309 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedInternalRadioHoldoffmin_A8309",
						CommonResources.AcgResources.ID_SMARTZONEINTERNALRADIOHOLDOFFMIN,
						null,null,0,1

					);

					trkWideAdvancedInternalRadioHoldoffmin_A8309.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedInternalRadioHoldoffmin_A8309.DataTransferOrder = 29;
					trkWideAdvancedInternalRadioHoldoffmin_A8309.ShowHexValue = false;

				}

				if (producerFields.Contains("TrkWideAdvancedISWWindowAdjustment_A8358")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedISWWindowAdjustment_A8358 = new AcpBusinessLayer.AcpSimpleRangeField(
						65077,
						this,
						"TrkWideAdvancedISWWindowAdjustment_A8358",
						CommonResources.AcgResources.ID_ISWWINDOWADJUSTMENT,
						null,null,0,1

					);

					trkWideAdvancedISWWindowAdjustment_A8358.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedISWWindowAdjustment_A8358.DataTransferOrder = -1;
					trkWideAdvancedISWWindowAdjustment_A8358.ShowHexValue = true;

				}

				if (producerFields.Contains("TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162",
						CommonResources.AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCANTIMERSEC,
						null,null,0,1

					);

					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.DataTransferOrder = 27;
					trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.ShowHexValue = false;

				}

				if (producerFields.Contains("TrkWideAdvancedHoldoffDelaysec_A8201")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedHoldoffDelaysec_A8201 = new AcpBusinessLayer.AcpSimpleRangeField(
						10,
						this,
						"TrkWideAdvancedHoldoffDelaysec_A8201",
						CommonResources.AcgResources.ID_SMARTZONEHOLDOFFDELAYSEC,
						null,null,0,1

					);

					trkWideAdvancedHoldoffDelaysec_A8201.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedHoldoffDelaysec_A8201.DataTransferOrder = 28;
					trkWideAdvancedHoldoffDelaysec_A8201.ShowHexValue = false;

				}

				if (producerFields.Contains("TrkWideAdvancedVirtualPartnerCallActivityTime_A43675")){

					// Build a -very- short list where only mandatory parameters are specified with their defaults:
					trkWideAdvancedVirtualPartnerCallActivityTime_A43675 = new AcpBusinessLayer.AcpSimpleRangeField(
						5,
						this,
						"TrkWideAdvancedVirtualPartnerCallActivityTime_A43675",
						CommonResources.AcgResources.ID_VPCALLACTIVITYTIMESEC,
						null,null,0,1

					);

					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Standard;

					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.DataTransferOrder = 36;
					trkWideAdvancedVirtualPartnerCallActivityTime_A43675.ShowHexValue = false;

				}

			}




			// Runs whether or not any element was rebuilt, so the section identity matches the one
			// set by Init().
			FeatureSectionName = "Advanced";
			Id = 10059;
			UIName = CommonResources.AcgResources.ID_ADVANCED;
			DataTransferOrder = 5; // The order of this data element at the FeatureSection level.
		}

		/// <summary>
		/// This is to populate this container's direct references to the actual containers behind.
		/// This call should be expected before the container becomes active:
        /// after creation of this instance and population of its fields
        /// before rendering any UI for this container
        /// after construction of the data model container inheritance structure
		/// </summary>
		public override void PopulateReferences()
		{}
		
		/// <summary>
		/// This is called when the owning document is not active anymore,
		/// for instance in container deletion/disposal.
		/// </summary>
		public override void DropReferences()
		{}

		/// <summary>
		/// Generated.
		/// </summary>
		public override void SetConstraints()
		{
		}
		
		/// <summary>
		/// Generated.
		/// </summary>
		public override void SetupDependencies()
		{
		}
    
	#endregion	
	
		#region render methods
        
		/// <summary>
		/// Shortcut: this container does have diffs
		/// </summary>
		public bool HasDiffs
		{
			// Reports the section's own diff flag; each element's flag is read separately through
			// its _HasDiffs accessor.
			get
			{
				return _HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedAffiliationHoldOffsec_A7412Value
		{
			get
			{
				// Reads and writes go to the field object itself, so a rebuild in
				// Init(producerFields) is seen here at once.
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).Value;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).Value = value; 
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedAffiliationHoldOffsec_A7412_UIValue
		{
			get
			{
				// The string form goes through the field's UIValue, which can differ from Value
				// for a sparse list.
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).UIValue;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).UIValue = value; 
			}
		}

		/// <summary>
		///  enum-LOV for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpListField TrkWideAdvancedAffiliationHoldOffsec_A7412
		{
			get
			{
				return trkWideAdvancedAffiliationHoldOffsec_A7412;
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedAffiliationHoldOffsec_A7412_Applicable
		{
			get
			{
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).Applicable;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedAffiliationHoldOffsec_A7412_Valid
		{
			get
			{
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).Valid;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedAffiliationHoldOffsec_A7412_Visible
		{
			get
			{
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).Visible;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedAffiliationHoldOffsec_A7412_Editable
		{
			get
			{
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).Editable;
			}
			set
			{ 
				(trkWideAdvancedAffiliationHoldOffsec_A7412).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedAffiliationHoldOffsec_A7412_UILabel
		{
			get
			{
				return (trkWideAdvancedAffiliationHoldOffsec_A7412).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedAffiliationHoldOffsec_A7412_HiddenStatic
		{
			get
			{
				return trkWideAdvancedAffiliationHoldOffsec_A7412.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedAffiliationHoldOffsec_A7412.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedAffiliationHoldOffsec_A7412_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedAffiliationHoldOffsec_A7412.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedAffiliationHoldOffsec_A7412.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedAffiliationHoldOffsec_A7412_HasDiffs
		{
			get
			{
				// Read only; the diff state belongs to the field and is not set through this
				// section.
				return trkWideAdvancedAffiliationHoldOffsec_A7412._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedFailsoftInactivitysec_A8010Value
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Value;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Value = value; 
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedFailsoftInactivitysec_A8010_UIValue
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).UIValue;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).UIValue = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedFailsoftInactivitysec_A8010
		{
			get
			{
				return trkWideAdvancedFailsoftInactivitysec_A8010;
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFailsoftInactivitysec_A8010Min
		{
			get
			{
				// Min, Max and StepSize are read live from the field, so changes made here are
				// seen by the editing screens at their next read.
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Min;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFailsoftInactivitysec_A8010Max
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Max;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFailsoftInactivitysec_A8010Step
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).StepSize;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFailsoftInactivitysec_A8010_Applicable
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Applicable;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFailsoftInactivitysec_A8010_Valid
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Valid;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFailsoftInactivitysec_A8010_Visible
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Visible;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFailsoftInactivitysec_A8010_Editable
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).Editable;
			}
			set
			{ 
				(trkWideAdvancedFailsoftInactivitysec_A8010).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedFailsoftInactivitysec_A8010_UILabel
		{
			get
			{
				return (trkWideAdvancedFailsoftInactivitysec_A8010).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFailsoftInactivitysec_A8010_HiddenStatic
		{
			get
			{
				return trkWideAdvancedFailsoftInactivitysec_A8010.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedFailsoftInactivitysec_A8010.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFailsoftInactivitysec_A8010_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedFailsoftInactivitysec_A8010.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedFailsoftInactivitysec_A8010.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedFailsoftInactivitysec_A8010_HasDiffs
		{
			get
			{
				return trkWideAdvancedFailsoftInactivitysec_A8010._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161Value
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Value;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Value = value; 
			}
		}

		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpField<bool> TrkWideAdvancedFullSpectrumControlChannelScan_A8161
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScan_A8161;
			}
		}
		
		/// <summary>
		///  data element as UI value for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_UIValue
		{
			get
			{
				// For the boolean element the UI value and the data value are the same Value, so
				// writing either one changes both.
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Value;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Value = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_Applicable
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Applicable;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_Valid
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Valid;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_Visible
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Visible;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_Editable
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).Editable;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScan_A8161).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedFullSpectrumControlChannelScan_A8161_UILabel
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScan_A8161).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_HiddenStatic
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScan_A8161.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedFullSpectrumControlChannelScan_A8161.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScan_A8161.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedFullSpectrumControlChannelScan_A8161.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScan_A8161_HasDiffs
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScan_A8161._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedInternalRadioHoldoffmin_A8309Value
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Value;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Value = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedInternalRadioHoldoffmin_A8309
		{
			get
			{
				return trkWideAdvancedInternalRadioHoldoffmin_A8309;
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedInternalRadioHoldoffmin_A8309_UIValue
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).UIValue;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).UIValue = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedInternalRadioHoldoffmin_A8309Min
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Min;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedInternalRadioHoldoffmin_A8309Max
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Max;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedInternalRadioHoldoffmin_A8309Step
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).StepSize;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_Applicable
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Applicable;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_Valid
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Valid;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_Visible
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Visible;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_Editable
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).Editable;
			}
			set
			{ 
				(trkWideAdvancedInternalRadioHoldoffmin_A8309).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedInternalRadioHoldoffmin_A8309_UILabel
		{
			get
			{
				return (trkWideAdvancedInternalRadioHoldoffmin_A8309).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_HiddenStatic
		{
			get
			{
				return trkWideAdvancedInternalRadioHoldoffmin_A8309.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedInternalRadioHoldoffmin_A8309.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedInternalRadioHoldoffmin_A8309.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedInternalRadioHoldoffmin_A8309.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedInternalRadioHoldoffmin_A8309_HasDiffs
		{
			get
			{
				return trkWideAdvancedInternalRadioHoldoffmin_A8309._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedISWWindowAdjustment_A8358Value
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Value;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Value = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedISWWindowAdjustment_A8358
		{
			get
			{
				return trkWideAdvancedISWWindowAdjustment_A8358;
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedISWWindowAdjustment_A8358_UIValue
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).UIValue;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).UIValue = value; 
			}
		}
		
		/// <summary>
		///  data element as Hex UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedISWWindowAdjustment_A8358_HexUIValue
		{
			get
			{
				// The hex text and the decimal UIValue are two views of one stored value.
				return (trkWideAdvancedISWWindowAdjustment_A8358).HexUIValue;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).HexUIValue = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedISWWindowAdjustment_A8358Min
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Min;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedISWWindowAdjustment_A8358Max
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Max;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedISWWindowAdjustment_A8358Step
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).StepSize;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedISWWindowAdjustment_A8358_Applicable
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Applicable;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedISWWindowAdjustment_A8358_Valid
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Valid;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedISWWindowAdjustment_A8358_Visible
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Visible;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedISWWindowAdjustment_A8358_Editable
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).Editable;
			}
			set
			{ 
				(trkWideAdvancedISWWindowAdjustment_A8358).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedISWWindowAdjustment_A8358_UILabel
		{
			get
			{
				return (trkWideAdvancedISWWindowAdjustment_A8358).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedISWWindowAdjustment_A8358_HiddenStatic
		{
			get
			{
				return trkWideAdvancedISWWindowAdjustment_A8358.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedISWWindowAdjustment_A8358.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedISWWindowAdjustment_A8358_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedISWWindowAdjustment_A8358.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedISWWindowAdjustment_A8358.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedISWWindowAdjustment_A8358_HasDiffs
		{
			get
			{
				return trkWideAdvancedISWWindowAdjustment_A8358._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162Value
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Value;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Value = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162;
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_UIValue
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).UIValue;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).UIValue = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162Min
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Min;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162Max
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Max;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162Step
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).StepSize;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_Applicable
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Applicable;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_Valid
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Valid;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_Visible
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Visible;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_Editable
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Editable;
			}
			set
			{ 
				(trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_UILabel
		{
			get
			{
				return (trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_HiddenStatic
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_HasDiffs
		{
			get
			{
				return trkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedHoldoffDelaysec_A8201Value
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Value;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Value = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedHoldoffDelaysec_A8201
		{
			get
			{
				return trkWideAdvancedHoldoffDelaysec_A8201;
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedHoldoffDelaysec_A8201_UIValue
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).UIValue;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).UIValue = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedHoldoffDelaysec_A8201Min
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Min;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedHoldoffDelaysec_A8201Max
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Max;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedHoldoffDelaysec_A8201Step
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).StepSize;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedHoldoffDelaysec_A8201_Applicable
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Applicable;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedHoldoffDelaysec_A8201_Valid
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Valid;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedHoldoffDelaysec_A8201_Visible
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Visible;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedHoldoffDelaysec_A8201_Editable
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).Editable;
			}
			set
			{ 
				(trkWideAdvancedHoldoffDelaysec_A8201).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedHoldoffDelaysec_A8201_UILabel
		{
			get
			{
				return (trkWideAdvancedHoldoffDelaysec_A8201).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedHoldoffDelaysec_A8201_HiddenStatic
		{
			get
			{
				return trkWideAdvancedHoldoffDelaysec_A8201.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedHoldoffDelaysec_A8201.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedHoldoffDelaysec_A8201_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedHoldoffDelaysec_A8201.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedHoldoffDelaysec_A8201.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedHoldoffDelaysec_A8201_HasDiffs
		{
			get
			{
				return trkWideAdvancedHoldoffDelaysec_A8201._HasDiffs;
			}
		}
		
		/// <summary>
		///  data element for behavior enabling
		/// </summary>
		public int TrkWideAdvancedVirtualPartnerCallActivityTime_A43675Value
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Value;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Value = value; 
			}
		}
		
		/// <summary>
		///  value range data element for behavior enabling
		/// </summary>
		public AcpBusinessLayer.AcpSimpleRangeField TrkWideAdvancedVirtualPartnerCallActivityTime_A43675
		{
			get
			{
				return trkWideAdvancedVirtualPartnerCallActivityTime_A43675;
			}
		}
		
		/// <summary>
		///  data element as UI string for behavior enabling
		/// </summary>
		public string TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_UIValue
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).UIValue;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).UIValue = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedVirtualPartnerCallActivityTime_A43675Min
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Min;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Min = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedVirtualPartnerCallActivityTime_A43675Max
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Max;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Max = value; 
			}
		}
		
		/// <summary>
		///  limit data element for behavior enabling
		/// </summary>
		internal int TrkWideAdvancedVirtualPartnerCallActivityTime_A43675Step
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).StepSize;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).StepSize = value; 
			}
		}
		
		/// <summary>
		///  AcpField Applicable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_Applicable
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Applicable;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Applicable = value; 
			}
		}
		
		/// <summary>
		///  AcpField Valid property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_Valid
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Valid;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Valid = value; 
			}
		}
		
		/// <summary>
		///  AcpField Visible property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_Visible
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Visible;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Visible = value; 
			}
		}
		
		/// <summary>
		///  AcpField Editable property for behavior enabling
		/// </summary>
		public bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_Editable
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Editable;
			}
			set
			{ 
				(trkWideAdvancedVirtualPartnerCallActivityTime_A43675).Editable = value; 
			}
		}
		
		/// <summary>
		///  AcpInternalUiLabel for behavior enabling
		/// </summary>
		internal string TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_UILabel
		{
			get
			{
				return (trkWideAdvancedVirtualPartnerCallActivityTime_A43675).UIName;
			}
		}

		/// <summary>
		///  HiddenStatic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_HiddenStatic
		{
			get
			{
				return trkWideAdvancedVirtualPartnerCallActivityTime_A43675.HiddenStatic;
			}
			set
			{ 
				trkWideAdvancedVirtualPartnerCallActivityTime_A43675.HiddenStatic = value; 
			}
		}
		
		/// <summary>
		///  HiddenDynamic property for display hiding
		/// </summary>
		internal bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_HiddenDynamic
		{
			get
			{
				return trkWideAdvancedVirtualPartnerCallActivityTime_A43675.HiddenDynamic;
			}
			set
			{ 
				trkWideAdvancedVirtualPartnerCallActivityTime_A43675.HiddenDynamic = value; 
			}
		}

		/// <summary>
		///  HasDiffs property for display hiding
		/// </summary>
		public bool TrkWideAdvancedVirtualPartnerCallActivityTime_A43675_HasDiffs
		{
			get
			{
				return trkWideAdvancedVirtualPartnerCallActivityTime_A43675._HasDiffs;
			}
		}

		#endregion

		/// <summary>
		/// This will fetch a feature from the data model given
		/// the unique identifier.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		private IAcpRecordset GetFeature(Int32 id)
		{
			// Returns null when there is no parent recordset or it has no container document;
			// callers must handle null.
			IAcpRecordset retDoc = null;

			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				// Looks up by id in the container document, so the result comes from the whole
				// document and not just this section.
				retDoc = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return retDoc;
		}
		
	}
}
