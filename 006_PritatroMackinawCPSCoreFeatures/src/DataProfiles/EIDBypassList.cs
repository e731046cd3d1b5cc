/*
 * Models a repeatable list of address entries inside a data profile. EIDBypassList is the outer
 * section and owns an EIDBypassListInnerRecset as its embedded recordset. Each record in that
 * recordset is an EIDBypassListInner node built by CreateDefaultRecord, and each node holds one
 * EIDBypassListInnerSection with an IP address field and an address-type list field. Adding or
 * removing a record makes the recordset recompute IP address validity on every record, so checks
 * marked ValidateAcrossRecset see the current list. SetConstraints and SetupDependencies reach the
 * parent DataProfiles node and the SecureWide and RadioWide features, so they need the section
 * already attached under a DataProfiles tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

//<MechGenProtection>
namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// <summary>
    /// Embedded Inner Feature: Bypass List
    /// </summary>
    [Serializable]
    public class EIDBypassList : FeatureSection
    {
        /// <summary>
        /// The same object that the constructor publishes as EmbeddedRecset, kept with its concrete
        /// type so the constructor can set its ParentSection back-link.
        /// </summary>
        private EIDBypassListInnerRecset innerRecset;

	#region Constructors

        /// <summary>
        /// Constructor to be called whenever default instance is created.
        /// </summary>
        public EIDBypassList(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created, published as EmbeddedRecset and linked back to this
            // section before Init runs. TriggerAffectedConstraint needs ParentSection to be
            // non-null to find the sibling records, and without it does nothing.
            innerRecset = new EIDBypassListInnerRecset();
            EmbeddedRecset = innerRecset;

            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// The deserialization path neither creates a new recordset nor calls Init, so all state
        /// here comes from what the base constructor restores.
        /// </summary>
        protected EIDBypassList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		#endregion

        /// <summary>
        /// Initialize Feature Section Area
        /// </summary>
        public override void Init()
        {
            // Id 10601 is the key that TriggerAffectedConstraint uses through
            // ParentSection.Parent[10601] to get back to this section's embedded recordset, so
            // changing it breaks that lookup.
            FeatureSectionName = "Bypass List";
		
            Id = 10601;
            UIName = AcgResources.ID_BYPASSLIST;
	
            DataTransferOrder = 4;
        }

        /// <summary>
        /// Initialize Partial Feature Section Area. This is normally done because of chained dependency.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // The partial form ignores producerFields and sets the same identity values as Init(),
            // because this outer section creates no fields of its own that would need rebuilding.
            FeatureSectionName = "Bypass List";
		
            Id = 10601;
            UIName = AcgResources.ID_BYPASSLIST;
	
            DataTransferOrder = 4;
        }

        /// <summary>
        /// References to other external recordset or section. This kind of reference needs special update when it is created. It needs to handle external reference when it is deleted. 
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop all external references that needs to be dropped during its only during drop external outer feature time. 
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Setting of all kind of field constraints
        /// </summary>
        public override void SetConstraints()
        {
        }

        /// <summary>
        /// Setting of all kind of within feature field dependencies. 
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Read-only view of the base _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

		/// <summary>
		/// Returns null when the section is not in a recordset or that recordset has no
		/// ContainerDoc. Otherwise it hands the id to the container document's GetFeature.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset res = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                res = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return res;
        }
    }

    /// <summary>
    /// Embedded Inner Feature: Bypass List
    /// </summary>
    [Serializable]
    public class EIDBypassListInner : FeatureNode
    {
        /// <summary>
        /// Looks up the child section by the id 10602 that EIDBypassListInnerSection.Init assigns.
        /// It yields null if that slot is missing or holds another type.
        /// </summary>
        public EIDBypassListInnerSection EIDBypassListInnerSection { get { return this[10602] as EIDBypassListInnerSection; } }

        /// <summary>
        /// Every record built this way gets its single inner section immediately, so lookups
        /// through [10602] succeed as soon as the constructor returns.
        /// </summary>
        public EIDBypassListInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Bypass List";

            this.UIName = AcgResources.ID_BYPASSLIST;


            EIDBypassListInnerSection tEIDBypassListInnerSection =
                new EIDBypassListInnerSection(this);
            AddFeatureSection(tEIDBypassListInnerSection);
        }

        /// <summary>
        /// Only FeatureName is reset here. No UIName is set and no section is added on this path.
        /// </summary>
        protected EIDBypassListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Bypass List";
        }
    }

    [Serializable]
    public class EIDBypassListInnerRecset : Recordset
    {
        /// <summary>
        /// -1 means no per-instance limit, so Max falls back to the static _Max. Any other value
        /// overrides it.
        /// </summary>
        public int _DynMax = -1;

        /// <summary>
        /// These statics hide base members with new and are shared by every instance of this
        /// recordset type.
        /// </summary>
        public new static int _MaxPool = Int32.MaxValue;
        public new static int _Max = 5000;
        public new static int _Min = 1;

        /// <summary>
        /// Static, so setting DefaultRecordCount on one instance changes it for all instances.
        /// </summary>
        public static int _DefaultRecordCount = 0;

        public EIDBypassListInnerRecset()
            : base(AcgResources.ID_BYPASSLIST, true, false, true)
        {
            SetValues();
        }

        public EIDBypassListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The check runs after base(info, context) has already received info.
            if (info == null) throw new ArgumentNullException(AcgResources.ID_INFO);

            SetValues();
        }

        public override int MaxPool { get { return _MaxPool; } }

        /// <summary>
        /// Example: on a fresh instance _DynMax is -1, so Max returns 5000. After Max = 200 it
        /// returns 200, and assigning -1 brings back 5000. SetValues resets it to -1, so
        /// constructing or deserializing drops any earlier override.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }

            set
            {
                _DynMax = value;
            }
        }

        public override int Min { get { return _Min; } }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }

            set
            {
                _DefaultRecordCount = value;
            }
        }
        
        
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// The recordset's factory for new records. Each one arrives with its
        /// EIDBypassListInnerSection already attached.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new EIDBypassListInner(this);
        }

        //<MechGenProtection_OnConstruct>
        internal void SetValues()
        {
            // Called from both constructors, so a deserialized instance also starts with _DynMax
            // at -1, and Max reports the static _Max until it is set again.
            _DynMax = -1;

            SingleInstance = false;
            UIName = AcgResources.ID_BYPASSLIST;
            DataTransferOrder = 28;
        }
        //</MechGenProtection_OnConstruct>



        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // After the base bookkeeping, every record's IP address validity is recalculated so
            // that cross-record checks see the new entry.
            base.OnFinishedAddRecord();
            TriggerAffectedConstraint();
        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Removal triggers the same full recalculation, so entries that were judged against
            // the removed one are checked again.
            base.OnFinishedRemoveRecord();
            TriggerAffectedConstraint();
        }

        /// <summary>
        /// Walks from ParentSection to its parent node, then to section 10601 and its embedded
        /// recordset, which is the recordset built by EIDBypassList. It then calls
        /// CalculateValidity on the IP field of each record's section 10602. Example: with three
        /// records present, this makes three CalculateValidity calls. When ParentSection is null,
        /// nothing happens.
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            if (ParentSection != null)
            {
                // Relies on the parent node holding section 10601 with an EIDBypassListInnerRecset
                // as its embedded recordset, and on every record holding section 10602.
                EIDBypassListInnerRecset recset = ParentSection.Parent[10601].EmbeddedRecset as EIDBypassListInnerRecset;
                foreach (EIDBypassListInner rec in recset)
                {
                    EIDBypassListInnerSection recSec = rec[10602] as EIDBypassListInnerSection;
                    recSec.DataProfEIDByPassListIPAddr_A36417.CalculateValidity();
                }
            }
        }
    }

    [Serializable]
    public class EIDBypassListInnerSection : FeatureSection
    {
        /// <summary>
        /// Both fields are created in Init, or selectively in Init(producerFields), and stay null
        /// until then. The exposed wrappers below forward to them.
        /// </summary>
        private AcpIPAddressField dataProfEIDByPassListIPAddr_A36417;
        private AcpListField dataProfEIDByPassListAddrType_A36418;

	#region Constructors

        public EIDBypassListInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Only the normal constructor builds the fields. The deserialization constructor
            // leaves them to the base.
            Init();
        }

        protected EIDBypassListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		#endregion

        /// <summary>
        /// Initialize Feature Section Area
        /// </summary>
        public override void Init()
        {
		
            // The IP field gets DataTransferOrder 45, just ahead of the address type at 46. It
            // also sets ValidateAcrossRecset, which SetConstraints sets again.
            dataProfEIDByPassListIPAddr_A36417 = new AcpIPAddressField(0, this, "DataProfEIDByPassListIPAddr_A36417", AcgResources.ID_IPADDRESS);
            dataProfEIDByPassListIPAddr_A36417.SkipValidation = true;
            dataProfEIDByPassListIPAddr_A36417.DifferentiatedUserView = DifferentiatedUserViewType.ExpertLevel;
            dataProfEIDByPassListIPAddr_A36417.DataTransferOrder = 45;


            dataProfEIDByPassListIPAddr_A36417.ValidateAcrossRecset = true;




            // The field's choices are the three strings of
            // LOVs.DataProfEIDByPassListAddrType_A36418LovStrs, in that order.
            dataProfEIDByPassListAddrType_A36418 = new AcpListField(0, this, "DataProfEIDByPassListAddrType_A36418", AcgResources.ID_ADDRESSTYPE, LOVs.DataProfEIDByPassListAddrType_A36418LovStrs);
            dataProfEIDByPassListAddrType_A36418.DifferentiatedUserView = DifferentiatedUserViewType.ExpertLevel;
            dataProfEIDByPassListAddrType_A36418.DataTransferOrder = 46;

			
            FeatureSectionName = "Bypass List";
		
            // 10602 is the key used by the EIDBypassListInner indexer and by
            // TriggerAffectedConstraint, so both depend on this value.
            Id = 10602;
            UIName = AcgResources.ID_BYPASSLIST;
	
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Initialize Partial Feature Section Area. This is normally done because of chained dependency.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            //[DropSupport] For drop operation, selective refresh will be honored for IpAddresses created immediately when the package is dropped and not
            //by the VE as part of External Feature Population.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                
                // Reached only during a drop operation with a non-null list. Each field is
                // recreated only if its exact name is in producerFields. Example: a list holding
                // only the IP address name rebuilds that field and leaves the existing
                // address-type object untouched. Outside a drop, neither field is touched.
                if (producerFields.Contains("DataProfEIDByPassListIPAddr_A36417"))
                {
                    // These settings repeat the ones in Init, and the two copies must be kept in
                    // step.
                    dataProfEIDByPassListIPAddr_A36417 = new AcpIPAddressField(0, this, "DataProfEIDByPassListIPAddr_A36417", AcgResources.ID_IPADDRESS);
                    dataProfEIDByPassListIPAddr_A36417.SkipValidation = true;
                    dataProfEIDByPassListIPAddr_A36417.DifferentiatedUserView = DifferentiatedUserViewType.ExpertLevel;
                    dataProfEIDByPassListIPAddr_A36417.DataTransferOrder = 45;

                    dataProfEIDByPassListIPAddr_A36417.ValidateAcrossRecset = true;




                }
                
                if (producerFields.Contains("DataProfEIDByPassListAddrType_A36418"))
                {
                    dataProfEIDByPassListAddrType_A36418 = new AcpListField(0, this, "DataProfEIDByPassListAddrType_A36418", AcgResources.ID_ADDRESSTYPE, LOVs.DataProfEIDByPassListAddrType_A36418LovStrs);
                    dataProfEIDByPassListAddrType_A36418.DifferentiatedUserView = DifferentiatedUserViewType.ExpertLevel;
                    dataProfEIDByPassListAddrType_A36418.DataTransferOrder = 46;

                }
                
            }

			
            // The section identity is set whether or not any field was rebuilt.
            FeatureSectionName = "Bypass List";
		
            Id = 10602;
            UIName = AcgResources.ID_BYPASSLIST;
	
            DataTransferOrder = 1;
        }

        /// <summary>
        /// References to other external recordset or section. This kind of reference needs special update when it is created. It needs to handle external reference when it is deleted. 
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop all external references that needs to be dropped during its only during drop external outer feature time. 
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Setting of all kind of field constraints
        /// </summary>
        public override void SetConstraints()
        {
            // Assumes both fields already exist, because this dereferences them directly.
            dataProfEIDByPassListIPAddr_A36417.ValidateAcrossRecset = true;

            // Both fields share the same applicability delegate, while only the IP address field
            // gets a validity delegate.
            dataProfEIDByPassListIPAddr_A36417.IsApplicable = DataProfilesConstraints.conDataProfByPassApp;
            dataProfEIDByPassListIPAddr_A36417.IsValid = DataProfilesConstraints.conIPAddrIsUnique; //A42593


            dataProfEIDByPassListAddrType_A36418.IsApplicable = DataProfilesConstraints.conDataProfByPassApp;



        }

        /// <summary>
        /// Setting of all kind of within feature field dependencies. 
        /// </summary>
        public override void SetupDependencies()
        {
            //<MechGenProtection_DefineDependencies>

            // Cross-feature dependency
            DataProfiles dataProfiles = this.ParentRecset.ParentSection.Parent as DataProfiles;
            // The owning DataProfiles node is reached through ParentRecset.ParentSection.Parent,
            // meaning this recordset's outer EIDBypassList section and then its parent node. The
            // IP field is registered with seven source fields here. The address-type field below
            // gets the same list minus the RadioWide zone-clone field, so six.
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            // RefSecureWide runs a fresh FeatureManager lookup on each access, so every line that
            // uses it repeats that lookup.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            dataProfiles.NetworkLayerSecurity.DataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            dataProfiles.NetworkLayerSecurity.DataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataProfEIDByPassListIPAddr_A36417);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfEIDByPassListAddrType_A36418);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfEIDByPassListAddrType_A36418);
            dataProfiles.NetworkLayerSecurity.DataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfEIDByPassListAddrType_A36418);
            dataProfiles.NetworkLayerSecurity.DataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfEIDByPassListAddrType_A36418);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(dataProfEIDByPassListAddrType_A36418);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(dataProfEIDByPassListAddrType_A36418);




            //</MechGenProtection_DefineDependencies>
        }
	

        /// <summary>
        /// Read-only view of the base _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #region Exposed Fields and Bitmaps
        /// <summary>
        /// Each wrapper in this region forwards straight to its field object, so none of them can
        /// be used before the field has been created.
        /// </summary>
        public long DataProfEIDByPassListIPAddr_A36417Value { get { return dataProfEIDByPassListIPAddr_A36417.Value; } set { dataProfEIDByPassListIPAddr_A36417.Value = value; } }
        public string DataProfEIDByPassListIPAddr_A36417_UIValue { get { return dataProfEIDByPassListIPAddr_A36417.UIValue; } set { dataProfEIDByPassListIPAddr_A36417.UIValue = value; } }
        public AcpIPAddressField DataProfEIDByPassListIPAddr_A36417 { get { return dataProfEIDByPassListIPAddr_A36417; } }
        public bool DataProfEIDByPassListIPAddr_A36417_Applicable { get { return dataProfEIDByPassListIPAddr_A36417.Applicable; } set { dataProfEIDByPassListIPAddr_A36417.Applicable = value; } }

        public bool DataProfEIDByPassListIPAddr_A36417_Valid { get { return dataProfEIDByPassListIPAddr_A36417.Valid; } set { dataProfEIDByPassListIPAddr_A36417.Valid = value; } }
        public bool DataProfEIDByPassListIPAddr_A36417_Visible { get { return dataProfEIDByPassListIPAddr_A36417.Visible; } set { dataProfEIDByPassListIPAddr_A36417.Visible = value; } }
        public bool DataProfEIDByPassListIPAddr_A36417_Editable { get { return dataProfEIDByPassListIPAddr_A36417.Editable; } set { dataProfEIDByPassListIPAddr_A36417.Editable = value; } }
        internal string DataProfEIDByPassListIPAddr_A36417_UILabel { get { return dataProfEIDByPassListIPAddr_A36417.UIName; } }

        internal bool DataProfEIDByPassListIPAddr_A36417_HiddenStatic { get { return dataProfEIDByPassListIPAddr_A36417.HiddenStatic; } set { dataProfEIDByPassListIPAddr_A36417.HiddenStatic = value; } }
        internal bool DataProfEIDByPassListIPAddr_A36417_HiddenDynamic { get { return dataProfEIDByPassListIPAddr_A36417.HiddenDynamic; } set { dataProfEIDByPassListIPAddr_A36417.HiddenDynamic = value; } }
        /// <summary>
        /// Reads the field's own _HasDiffs, not this section's.
        /// </summary>
        public bool DataProfEIDByPassListIPAddr_A36417_HasDiffs { get { return dataProfEIDByPassListIPAddr_A36417._HasDiffs; } }

        public int DataProfEIDByPassListAddrType_A36418Value { get { return dataProfEIDByPassListAddrType_A36418.Value; } set { dataProfEIDByPassListAddrType_A36418.Value = value; } }
        public string DataProfEIDByPassListAddrType_A36418_UIValue { get { return dataProfEIDByPassListAddrType_A36418.UIValue; } set { dataProfEIDByPassListAddrType_A36418.UIValue = value; } }
        public AcpListField DataProfEIDByPassListAddrType_A36418 { get { return dataProfEIDByPassListAddrType_A36418; } }
        public bool DataProfEIDByPassListAddrType_A36418_Applicable { get { return dataProfEIDByPassListAddrType_A36418.Applicable; } set { dataProfEIDByPassListAddrType_A36418.Applicable = value; } }

        public bool DataProfEIDByPassListAddrType_A36418_Valid { get { return dataProfEIDByPassListAddrType_A36418.Valid; } set { dataProfEIDByPassListAddrType_A36418.Valid = value; } }
        public bool DataProfEIDByPassListAddrType_A36418_Visible { get { return dataProfEIDByPassListAddrType_A36418.Visible; } set { dataProfEIDByPassListAddrType_A36418.Visible = value; } }
        public bool DataProfEIDByPassListAddrType_A36418_Editable { get { return dataProfEIDByPassListAddrType_A36418.Editable; } set { dataProfEIDByPassListAddrType_A36418.Editable = value; } }
        internal string DataProfEIDByPassListAddrType_A36418_UILabel { get { return dataProfEIDByPassListAddrType_A36418.UIName; } }

        internal bool DataProfEIDByPassListAddrType_A36418_HiddenStatic { get { return dataProfEIDByPassListAddrType_A36418.HiddenStatic; } set { dataProfEIDByPassListAddrType_A36418.HiddenStatic = value; } }
        internal bool DataProfEIDByPassListAddrType_A36418_HiddenDynamic { get { return dataProfEIDByPassListAddrType_A36418.HiddenDynamic; } set { dataProfEIDByPassListAddrType_A36418.HiddenDynamic = value; } }
        public bool DataProfEIDByPassListAddrType_A36418_HasDiffs { get { return dataProfEIDByPassListAddrType_A36418._HasDiffs; } }



		#endregion

        //<MechGenProtection_OtherProperties>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide { get { return SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; } }
        /// <summary>
        /// Fetches feature 2045 on each access and takes its first record. The as cast yields null
        /// if that record is not a RadioWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide { get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; } }

        /// <summary>
        /// Same lookup as in EIDBypassList. It yields null unless the section sits in a recordset
        /// that has a ContainerDoc.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset res = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                res = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return res;
        }
        //</MechGenProtection_OtherProperties>

    }
	
}
//</MechGenProtection>
