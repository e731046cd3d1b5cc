/*
 * Models a configurable list of NAT entries as a three-level tree. A NATList section owns an
 * embedded NATListInnerRecset, whose records are NATListInner nodes, and each node holds one
 * NATListInnerSection with a LAN port, a WAN port and a static NAT IP address field. The recordset
 * allows 1 to 5000 records unless a per-instance maximum is set, and it builds new records through
 * CreateDefaultRecord. Adding or removing a record re-runs checks on four port fields in the port
 * configuration section (id 10632) of the first DataWide record. Each record's LAN and WAN ports
 * also register those same fields as dependents, so editing a port re-evaluates them too.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    
    
    /// <summary>
    /// Top-level section that carries the NAT list's recordset as its embedded recordset, so the
    /// list's records hang beneath this section rather than directly under the feature node.
    /// </summary>
    [Serializable()]
    public class NATList : AcpBusinessLayer.FeatureSection {
        
        /// <summary>
        /// Kept both here and as EmbeddedRecset; the recordset's ParentSection points back to this
        /// object, which is how record sections later reach sibling sections of the parent node.
        /// </summary>
        private NATListInnerRecset innerRecset;
        
        public NATList(AcpBusinessLayer.FeatureNode parent) : 
                base(parent) {
            // Wiring order matters: the recordset must exist and know its parent section before
            // Init runs or any record calls SetupDependencies, which walks
            // ParentRecset.ParentSection.Parent.
            this.innerRecset = new NATListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
			this.Init();
        }
        
        /// <summary>
        /// Deserialization path: no new recordset is created and Init is not called, so the
        /// embedded recordset and section metadata come only from what the base class restores.
        /// </summary>
        protected NATList(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Section id 10067 identifies this section; the inner record section uses 10068, which
        /// NATListInner indexes by.
        /// </summary>
        public override void Init() {
            this.FeatureSectionName = "NAT List";
            this.Id = 10067;
            this.UIName = CommonResources.AcgResources.ID_NATLIST;
this.DataTransferOrder = 3;
		}
        
        /// <summary>
        /// Ignores producerFields and sets the same metadata as the parameterless Init, since this
        /// section has no fields of its own to filter.
        /// </summary>
        public override void Init(List<string> producerFields) {
            this.FeatureSectionName = "NAT List";
            this.Id = 10067;
            this.UIName = CommonResources.AcgResources.ID_NATLIST;
this.DataTransferOrder = 3;
		}

		public override void PopulateReferences() {
		}

		public override void DropReferences() {
		}
		
		public override void SetConstraints() {
		}
		
		public override void SetupDependencies() {
		}

        
        #region Section Methods

		/// <summary>
		/// Reports the inherited _HasDiffs flag directly; nothing in this class sets it.
		/// </summary>
		public bool HasDiffs {
			get {
				return this._HasDiffs;
			}
		}

		/// <summary>
		/// Returns null when the section is not attached to a recordset or that recordset has no
		/// container document, rather than throwing.
		/// </summary>
		private IAcpRecordset GetFeature(int id) 
		{
			IAcpRecordset aFeature = null;
			if((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
			{    
				aFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
			}			
			return aFeature;
		}
		#endregion
        
    }

    /// <summary>
    /// One NAT list entry; its only content is the NATListInnerSection added in the constructor.
    /// </summary>
    [Serializable()]
    public class NATListInner : AcpBusinessLayer.FeatureNode {
		    
		/// <summary>
		/// Looks up the child section by id 10068; the cast fails if a section with another type
		/// was registered under that id.
		/// </summary>
		public NATListInnerSection NATListInnerSection {
			get {
				return ((NATListInnerSection)(this[10068]));                
			}
		}

		public NATListInner(AcpBusinessLayer.Recordset parent) : 
				base(parent) {
			this.FeatureName = "NAT List";
			this.UIName = CommonResources.AcgResources.ID_NATLIST;
			// Each new record gets its own section instance; the section's constructor runs Init,
			// so its three fields exist before the section is added.
			NATListInnerSection NATListInnerSection = new NATListInnerSection(this);
			this.AddFeatureSection(NATListInnerSection);
		}
        
        /// <summary>
        /// Only the feature name is restored here; sections are expected to come back through base
        /// deserialization, as the constructor that adds them is not run.
        /// </summary>
        protected NATListInner(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
			this.FeatureName = "NAT List";
		}
    }

    /// <summary>
    /// Recordset holding the NAT entries, with size limits and constraint refresh on every add and
    /// remove.
    /// </summary>
    [Serializable()]
    public class NATListInnerRecset : AcpBusinessLayer.Recordset {
		
        /// <summary>
        /// Per-instance maximum override; -1 means unset, in which case Max falls back to the
        /// shared _Max of 5000.
        /// </summary>
        public int _DynMax;

        /// <summary>
        /// Static, so the value set through DefaultRecordCount on any instance is shared by every
        /// NATListInnerRecset.
        /// </summary>
        public static int _DefaultRecordCount;

        /// <summary>
        /// Int32.MaxValue, so the pool bound is effectively unlimited.
        /// </summary>
        public static int _MaxPool = 2147483647;

        /// <summary>
        /// Shared default upper bound; changing it affects every instance whose _DynMax is still
        /// -1.
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// At least one record is required.
        /// </summary>
        public static int _Min = 1;
        
        public NATListInnerRecset() : 
                base(CommonResources.AcgResources.ID_NATLIST, true, false, true) {
			this.SetValues();
		}

         
		/// <summary>
		/// After base deserialization, SetValues resets _DynMax to -1, so a maximum set through the
		/// Max setter is not carried through this constructor.
		/// </summary>
		public NATListInnerRecset(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
			if(info == null)
				throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			this.SetValues();
		}

		public override int MaxPool {
			get {
				return _MaxPool;
			}
		}

		/// <summary>
		/// Example: with _DynMax at -1 the getter returns 5000; after Max = 200 it returns 200
		/// until SetValues runs again.
		/// </summary>
		public override int Max {
			get {
				return this._DynMax == -1 ? _Max : this._DynMax;
			}
			set {
				this._DynMax = value;
			}
		}

		public override int Min {
			get {
				return _Min;
			}
		}

		public override int DefaultRecordCount {
			get {
				return _DefaultRecordCount;
			}
			set	{
				_DefaultRecordCount = value;
			}
		}

		public bool HasDiffs {
			get {
				return this._HasDiffs;
			}
		}

		/// <summary>
		/// New records are parented to this recordset, which is what gives their sections a
		/// ParentRecset to navigate from.
		/// </summary>
		public override FeatureNode CreateDefaultRecord() {
			return new NATListInner(this);
		}

		/// <summary>
		/// Called by both constructors to put the recordset in a known state: multi-instance, no
		/// per-instance maximum, transfer order 13.
		/// </summary>
		internal void SetValues() {
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CommonResources.AcgResources.ID_NATLIST;
			this.DataTransferOrder = 13;
		}

		/// <summary>
		/// Calls the base's parameterless notification first, then refreshes the dependent port
		/// checks, so the refresh sees the list after the add.
		/// </summary>
		protected override void OnFinishedAddRecord(SeldeTro.IAcpFeatureNode record) {
			base.OnFinishedAddRecord();
			this.PostOnFinishedAddRecord(record);
		}
         
        /// <summary>
        /// Same sequence as the add path: base notification first, then the port checks, so a
        /// removed entry no longer counts.
        /// </summary>
        protected override void OnFinishedRemoveRecord(SeldeTro.IAcpFeatureNode record) {
            base.OnFinishedRemoveRecord();
            this.PostOnFinishedRemoveRecord(record);
        }
        
        private void PostOnFinishedAddRecord(SeldeTro.IAcpFeatureNode record) {
			this.TriggerConstraints();
        }

        private void PostOnFinishedRemoveRecord(SeldeTro.IAcpFeatureNode record) {
			this.TriggerConstraints();            
        }

		/// <summary>
		/// Re-evaluates four port fields in section 10632 of the first DataWide record, because
		/// their validity depends on the set of NAT entries. Does nothing when feature 2028 is
		/// missing, is not a DataWideRecset, or has no records.
		/// </summary>
		private void TriggerConstraints() {
            DataWideRecset defineDataWideRecset = SeldeTro.FeatureManager.GetFeature(2028) as DataWideRecset;
            if (defineDataWideRecset != null && defineDataWideRecset.Count > 0)
            {
                (defineDataWideRecset[0][10632] as PortConfiguration).DataWideP25LocationReportingUDPPort_42413.CalculateValidity();
                (defineDataWideRecset[0][10632] as PortConfiguration).DataWideWIFIOTAPTCPPort_42627.CalculateValidity();
                (defineDataWideRecset[0][10632] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateApplicability();
                (defineDataWideRecset[0][10632] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateValidity();
                (defineDataWideRecset[0][10632] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateApplicability();
                (defineDataWideRecset[0][10632] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateValidity();
            }
		}
    }

    /// <summary>
    /// Section holding one NAT entry's three fields, plus pass-through accessors that expose each
    /// field's value and UI state.
    /// </summary>
    [Serializable()]
    public class NATListInnerSection : AcpBusinessLayer.FeatureSection {
        
		/// <summary>
		/// Two-byte port fields and an IP address stored as a long; each is created in Init and
		/// read by every accessor below.
		/// </summary>
		private AcpSimpleRangeField dataWideNATListLANPort_A8385;
        
		private AcpIPAddressField dataWideNATListStaticNATIPAddress_A9181;
        
		private AcpSimpleRangeField dataWideNATListWANPort_A9677;
        
        /// <summary>
        /// Init runs here so that the fields exist as soon as the section is constructed.
        /// </summary>
        public NATListInnerSection(AcpBusinessLayer.FeatureNode parent) : 
                base(parent) {
			this.Init();
        }
        
        /// <summary>
        /// Fields are not created here; they are expected to be restored by base deserialization.
        /// </summary>
        protected NATListInnerSection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public override void Init() {
            // The arguments default(int) and 65535 cover the 16-bit port number range; hex display
            // is switched off so the port shows in decimal.
            this.dataWideNATListLANPort_A8385 = new AcpSimpleRangeField(0,this, "DataWideNATListLANPort_A8385", CommonResources.AcgResources.ID_LANPORT, default(int), 65535, null, null, 0, 1);
            this.dataWideNATListLANPort_A8385.DifferentiatedUserView = default(DifferentiatedUserViewType);
// Transfer order puts LAN port (9) before WAN port (10) and then the static IP address (11).
this.dataWideNATListLANPort_A8385.DataTransferOrder = 9;
this.dataWideNATListLANPort_A8385.ShowHexValue = false;
// The IP address is held as a long, starting from default(long), which is zero.
this.dataWideNATListStaticNATIPAddress_A9181 = new AcpIPAddressField(default(long), this, "DataWideNATListStaticNATIPAddress_A9181", CommonResources.AcgResources.ID_STATICNATIPADDRESS);
this.dataWideNATListStaticNATIPAddress_A9181.DifferentiatedUserView = default(DifferentiatedUserViewType);
this.dataWideNATListStaticNATIPAddress_A9181.DataTransferOrder = 11;
this.dataWideNATListWANPort_A9677 = new AcpSimpleRangeField(0,this, "DataWideNATListWANPort_A9677", CommonResources.AcgResources.ID_WANPORT, default(int), 65535, null, null, 0, 1);
this.dataWideNATListWANPort_A9677.DifferentiatedUserView = default(DifferentiatedUserViewType);
this.dataWideNATListWANPort_A9677.DataTransferOrder = 10;
this.dataWideNATListWANPort_A9677.ShowHexValue = false;
			this.FeatureSectionName = "NAT List";
            this.Id = 10068;
            this.UIName = CommonResources.AcgResources.ID_NATLIST;
this.DataTransferOrder = 1;
		}
        
        /// <summary>
        /// Builds only the fields that appear in producerFields, and only during a drop operation
        /// with a non-null list. Otherwise no field is created, and any field not named stays as it
        /// was. The section metadata is set in every case.
        /// </summary>
        public override void Init(List<string> producerFields) {
            if((AppInfoManager.DropOperation && (producerFields != null)))
            {
                if(producerFields.Contains("DataWideNATListLANPort_A8385"))
                {
                    // This overload omits the 0 and 65535 arguments that Init passes, so the range
                    // setup differs from the normal path.
                    this.dataWideNATListLANPort_A8385 = new AcpSimpleRangeField(0,this, "DataWideNATListLANPort_A8385", CommonResources.AcgResources.ID_LANPORT, null, null, 0, 1);
                    this.dataWideNATListLANPort_A8385.DifferentiatedUserView = default(DifferentiatedUserViewType);
this.dataWideNATListLANPort_A8385.DataTransferOrder = 9;
this.dataWideNATListLANPort_A8385.ShowHexValue = false;
                }
                if(producerFields.Contains("DataWideNATListStaticNATIPAddress_A9181"))
                {
                    this.dataWideNATListStaticNATIPAddress_A9181 = new AcpIPAddressField(default(long), this, "DataWideNATListStaticNATIPAddress_A9181", CommonResources.AcgResources.ID_STATICNATIPADDRESS);
                    this.dataWideNATListStaticNATIPAddress_A9181.DifferentiatedUserView = default(DifferentiatedUserViewType);
this.dataWideNATListStaticNATIPAddress_A9181.DataTransferOrder = 11;
                }
                if(producerFields.Contains("DataWideNATListWANPort_A9677"))
                {
                    this.dataWideNATListWANPort_A9677 = new AcpSimpleRangeField(0,this, "DataWideNATListWANPort_A9677", CommonResources.AcgResources.ID_WANPORT, null, null, 0, 1);
                    this.dataWideNATListWANPort_A9677.DifferentiatedUserView = default(DifferentiatedUserViewType);
this.dataWideNATListWANPort_A9677.DataTransferOrder = 10;
this.dataWideNATListWANPort_A9677.ShowHexValue = false;
                }
            }

			this.FeatureSectionName = "NAT List";
            this.Id = 10068;
            this.UIName = CommonResources.AcgResources.ID_NATLIST;
this.DataTransferOrder = 1;
		}

		public override void PopulateReferences() {
		}

		public override void DropReferences() {
		}
		
		/// <summary>
		/// Attaches the validity rules from DataWideConstraints; the fields must already exist, so
		/// Init has to run before this.
		/// </summary>
		public override void SetConstraints() {
			this.dataWideNATListLANPort_A8385.IsValid = DataWideConstraints.conLanPortNotZero;
			this.dataWideNATListStaticNATIPAddress_A9181.IsValid = DataWideConstraints.conStaticNatIPAddressValid;
			this.dataWideNATListWANPort_A9677.IsValid = DataWideConstraints.conWanPortNotZero;
		}
		
		/// <summary>
		/// Registers cross-feature links so that a change to a source field re-evaluates the fields
		/// added as its dependents.
		/// </summary>
		public override void SetupDependencies() {
             // A change to the radio-wide zone clone enable flag re-evaluates this entry's static
             // NAT IP address.
             this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(this.dataWideNATListStaticNATIPAddress_A9181);
			 // Navigates recordset to NATList section to its parent node, then to sibling section
			 // 10632. This needs the ParentSection link set in NATList's constructor, and that
			 // section must be a PortConfiguration.
			 this.dataWideNATListLANPort_A8385.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideP25LocationReportingUDPPort_42413);
			 this.dataWideNATListLANPort_A8385.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
			 this.dataWideNATListLANPort_A8385.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022);
			 this.dataWideNATListLANPort_A8385.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);
			 // The WAN port registers the same four port fields as the LAN port, so editing either
			 // end of a mapping re-checks them.
			 this.dataWideNATListWANPort_A9677.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideP25LocationReportingUDPPort_42413);
			 this.dataWideNATListWANPort_A9677.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
			 this.dataWideNATListWANPort_A9677.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022);
			 this.dataWideNATListWANPort_A9677.AddDependentObject((this.ParentRecset.ParentSection.Parent[10632] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);
		}
        
        #region Section Methods

		public bool HasDiffs {
			get {
				return this._HasDiffs;
			}
		}

		/// <summary>
		/// Pass-through to the LAN port field; setting Value here is the same as setting it on the
		/// field, including any checks the field applies.
		/// </summary>
		public int DataWideNATListLANPort_A8385Value {
			get {
				return this.dataWideNATListLANPort_A8385.Value;
			}
			set {
				this.dataWideNATListLANPort_A8385.Value = value;
			}
		}

		public AcpSimpleRangeField DataWideNATListLANPort_A8385 {
			get {
				return this.dataWideNATListLANPort_A8385;
			}
		}
        
		/// <summary>
		/// Text form of the value as shown in the UI, read from and written to the field.
		/// </summary>
		public string DataWideNATListLANPort_A8385_UIValue {
			get {
				return this.dataWideNATListLANPort_A8385.UIValue;
			}
			set {
				this.dataWideNATListLANPort_A8385.UIValue = value;
			}
		}

		/// <summary>
		/// Range and step accessors are internal and change the field's own bounds for this record
		/// only.
		/// </summary>
		internal int DataWideNATListLANPort_A8385Min {
			get {
				return this.dataWideNATListLANPort_A8385.Min;
			}
			set {
				this.dataWideNATListLANPort_A8385.Min = value;
			}
		}

		internal int DataWideNATListLANPort_A8385Max {
			get {
				return this.dataWideNATListLANPort_A8385.Max;
			}
			set {
				this.dataWideNATListLANPort_A8385.Max = value;
			}
		}

		internal int DataWideNATListLANPort_A8385Step {
			get {
				return this.dataWideNATListLANPort_A8385.StepSize;
			}
			set {
				this.dataWideNATListLANPort_A8385.StepSize = value;
			}
		}

		/// <summary>
		/// Applicable, Valid, Visible and Editable are stored on the field and forwarded unchanged;
		/// constraint and dependency logic elsewhere writes them.
		/// </summary>
		public bool DataWideNATListLANPort_A8385_Applicable {
			get {
				return this.dataWideNATListLANPort_A8385.Applicable;
			}
			set {
				this.dataWideNATListLANPort_A8385.Applicable = value;
			}
		}

		public bool DataWideNATListLANPort_A8385_Valid {
			get {
				return this.dataWideNATListLANPort_A8385.Valid;
			}
			set {
				this.dataWideNATListLANPort_A8385.Valid = value;
			}
		}

		public bool DataWideNATListLANPort_A8385_Visible {
			get {
				return this.dataWideNATListLANPort_A8385.Visible;
			}
			set {
				this.dataWideNATListLANPort_A8385.Visible = value;
			}
		}

		public bool DataWideNATListLANPort_A8385_Editable {
			get {
				return this.dataWideNATListLANPort_A8385.Editable;
			}
			set {
				this.dataWideNATListLANPort_A8385.Editable = value;
			}
		}

		internal string DataWideNATListLANPort_A8385_UILabel {
			get {
				return this.dataWideNATListLANPort_A8385.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are kept as two separate flags on the field and forwarded
		/// as they are.
		/// </summary>
		internal bool DataWideNATListLANPort_A8385_HiddenStatic {
			get {
				return this.dataWideNATListLANPort_A8385.HiddenStatic;
			}
			set {
				this.dataWideNATListLANPort_A8385.HiddenStatic = value;
			}
		}

		internal bool DataWideNATListLANPort_A8385_HiddenDynamic {
			get {
				return this.dataWideNATListLANPort_A8385.HiddenDynamic;
			}
			set {
				this.dataWideNATListLANPort_A8385.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Reads the field's own _HasDiffs flag, not the section's.
		/// </summary>
		public bool DataWideNATListLANPort_A8385_HasDiffs {
			get {
				return this.dataWideNATListLANPort_A8385._HasDiffs;
			}
		}

		/// <summary>
		/// The same pass-through pattern as the LAN port, with a long value and no range or step
		/// accessors.
		/// </summary>
		public long DataWideNATListStaticNATIPAddress_A9181Value {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.Value;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.Value = value;
			}
		}
        
		public string DataWideNATListStaticNATIPAddress_A9181_UIValue {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.UIValue;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.UIValue = value;
			}
		}

		public AcpIPAddressField DataWideNATListStaticNATIPAddress_A9181 {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181;
			}
		}

		public bool DataWideNATListStaticNATIPAddress_A9181_Applicable {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.Applicable;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.Applicable = value;
			}
		}

		public bool DataWideNATListStaticNATIPAddress_A9181_Valid {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.Valid;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.Valid = value;
			}
		}

		public bool DataWideNATListStaticNATIPAddress_A9181_Visible {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.Visible;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.Visible = value;
			}
		}

		public bool DataWideNATListStaticNATIPAddress_A9181_Editable {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.Editable;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.Editable = value;
			}
		}

		internal string DataWideNATListStaticNATIPAddress_A9181_UILabel {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.UIName;
			}
		}

		internal bool DataWideNATListStaticNATIPAddress_A9181_HiddenStatic {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.HiddenStatic;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.HiddenStatic = value;
			}
		}

		internal bool DataWideNATListStaticNATIPAddress_A9181_HiddenDynamic {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181.HiddenDynamic;
			}
			set {
				this.dataWideNATListStaticNATIPAddress_A9181.HiddenDynamic = value;
			}
		}

		public bool DataWideNATListStaticNATIPAddress_A9181_HasDiffs {
			get {
				return this.dataWideNATListStaticNATIPAddress_A9181._HasDiffs;
			}
		}

		/// <summary>
		/// The same pass-through pattern as the LAN port, applied to the WAN port field.
		/// </summary>
		public int DataWideNATListWANPort_A9677Value {
			get {
				return this.dataWideNATListWANPort_A9677.Value;
			}
			set {
				this.dataWideNATListWANPort_A9677.Value = value;
			}
		}

		public AcpSimpleRangeField DataWideNATListWANPort_A9677 {
			get {
				return this.dataWideNATListWANPort_A9677;
			}
		}
        
		public string DataWideNATListWANPort_A9677_UIValue {
			get {
				return this.dataWideNATListWANPort_A9677.UIValue;
			}
			set {
				this.dataWideNATListWANPort_A9677.UIValue = value;
			}
		}

		internal int DataWideNATListWANPort_A9677Min {
			get {
				return this.dataWideNATListWANPort_A9677.Min;
			}
			set {
				this.dataWideNATListWANPort_A9677.Min = value;
			}
		}

		internal int DataWideNATListWANPort_A9677Max {
			get {
				return this.dataWideNATListWANPort_A9677.Max;
			}
			set {
				this.dataWideNATListWANPort_A9677.Max = value;
			}
		}

		internal int DataWideNATListWANPort_A9677Step {
			get {
				return this.dataWideNATListWANPort_A9677.StepSize;
			}
			set {
				this.dataWideNATListWANPort_A9677.StepSize = value;
			}
		}

		public bool DataWideNATListWANPort_A9677_Applicable {
			get {
				return this.dataWideNATListWANPort_A9677.Applicable;
			}
			set {
				this.dataWideNATListWANPort_A9677.Applicable = value;
			}
		}

		public bool DataWideNATListWANPort_A9677_Valid {
			get {
				return this.dataWideNATListWANPort_A9677.Valid;
			}
			set {
				this.dataWideNATListWANPort_A9677.Valid = value;
			}
		}

		public bool DataWideNATListWANPort_A9677_Visible {
			get {
				return this.dataWideNATListWANPort_A9677.Visible;
			}
			set {
				this.dataWideNATListWANPort_A9677.Visible = value;
			}
		}

		public bool DataWideNATListWANPort_A9677_Editable {
			get {
				return this.dataWideNATListWANPort_A9677.Editable;
			}
			set {
				this.dataWideNATListWANPort_A9677.Editable = value;
			}
		}

		internal string DataWideNATListWANPort_A9677_UILabel {
			get {
				return this.dataWideNATListWANPort_A9677.UIName;
			}
		}

		internal bool DataWideNATListWANPort_A9677_HiddenStatic {
			get {
				return this.dataWideNATListWANPort_A9677.HiddenStatic;
			}
			set {
				this.dataWideNATListWANPort_A9677.HiddenStatic = value;
			}
		}

		internal bool DataWideNATListWANPort_A9677_HiddenDynamic {
			get {
				return this.dataWideNATListWANPort_A9677.HiddenDynamic;
			}
			set {
				this.dataWideNATListWANPort_A9677.HiddenDynamic = value;
			}
		}

		public bool DataWideNATListWANPort_A9677_HasDiffs {
			get {
				return this.dataWideNATListWANPort_A9677._HasDiffs;
			}
		}
		
		/// <summary>
		/// Looked up anew on each access; it takes the first record of feature 2045, and a
		/// different record type gives null through the as cast.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide {
			get {
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}

		/// <summary>
		/// Returns null when this section has no parent recordset or that recordset has no
		/// container document.
		/// </summary>
		private IAcpRecordset GetFeature(int id) 
		{
			IAcpRecordset aFeature = null;
			if((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
			{    
				aFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
			}			
			return aFeature;
		}
		#endregion
    }
}

#pragma warning restore 1591
