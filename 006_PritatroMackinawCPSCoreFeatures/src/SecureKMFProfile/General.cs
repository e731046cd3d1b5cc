/*
 * Models one configuration section named "General" that owns eight fields, seven boolean and one
 * string profile identifier, each wrapped in an AcpField object that carries its value, UI state
 * and rule hooks. A section is built in one of two ways. The public constructor runs Init(), which
 * creates every field and then fills in a profile identifier if none is set. The deserialization
 * constructor performs only that fill-in step. The overrides SetConstraints and SetupDependencies
 * attach rules from SecureKMFProfileConstraints and link three fields to fields in the SecureWide
 * section reached through RefSecureWide; both read the private fields, so they only work after an
 * Init overload has created those fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Xml.Serialization;
using System.Xml.Schema;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Features.Converters;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{    
	/// <summary>
	/// Marked serializable and paired with a protected (SerializationInfo, StreamingContext)
	/// constructor, which is the one used when an instance is rebuilt from serialized data; that
	/// path skips Init and hands the data to the base class.
	/// </summary>
	[Serializable]
    public class General: FeatureSection
    {     
		#region Fields
		
        // Fields of the control		
		AcpField<bool> _fvSeckmfprofgenindependentkeylist43597;
		/// <summary>
		/// All seven boolean fields are created with an initial value of false in both Init
		/// overloads; the private field names do not always match their property names, so the
		/// numeric suffix is the reliable way to pair them.
		/// </summary>
		AcpField<bool> _fvSeckmfprofkeylistmgmterasealluwkeys43650;
		AcpField<bool> _fvSeckmfprofileinfiniteukekretention43651;
		AcpField<bool> _fvSeckmfprofotargeneratekeylosskey43652;
		AcpField<bool> _fvSeckmfprofkvlfipslevel3approvedmode43653;
		AcpField<bool> _fvSeckmfprofuserselectable43657;
		AcpField<bool> _fvSeckmfprofeaseprevuserchange43658;
		/// <summary>
		/// Declared as AcpFieldX&lt;string, string&gt;, but both Init overloads assign a
		/// SecureProfileGUIDField&lt;string&gt; built with a PackUnpackBigEndianUUID converter; the
		/// field exposes separate Value and UIValue members, and the properties below forward each
		/// one separately.
		/// </summary>
		AcpFieldX<string, string> _fvSeckmfprofilesecprofileguid43662;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Public construction runs the full Init(), so every field exists and an identifier has
		/// been assigned before the constructor returns; constraints and dependencies are not
		/// attached here.
		/// </summary>
		public General( FeatureNode parent ): 
			base( parent )
		{
			Init();
		}
		/// <summary>
		/// Rebuilding from serialized data bypasses Init entirely; the only local step after the
		/// base constructor is making sure the profile identifier field is not empty.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) :  base(info, context)
        {
            // Runs after base(info, context) returns, so the identifier check reads the field
            // state as it stands once the base constructor has finished.
            PreDeserializerConstructor(info, context);
        }
		#endregion		
		#region Implementation of AcpFeatureBase
        /// <summary>
        /// Initializes the constraintless parts of the Control
        /// </summary>
		public override void Init()
        {
			#region Fields
			
			// The name string passed here is the key that Init(List<string>) searches for in
			// producerFields, so a rename must change both overloads together.
			_fvSeckmfprofgenindependentkeylist43597 = new AcpField<bool>(false, this, "SecKmfProfGenIndependentKeyList_43597", AcgResources.ID_INDEPENDENTKEYLIST);
            
			// This is the only field set to DropOperation; the identifier field uses
			// WriteOperation and the remaining six use ReadOperation.
			_fvSeckmfprofgenindependentkeylist43597.DifferentiatedUserView = DifferentiatedUserViewType.DropOperation;
			// The DataTransferOrder values assigned in this method are all distinct: 19, 66 to 69,
			// 78, 79 and 89 for the fields, plus 5 for the section itself.
			_fvSeckmfprofgenindependentkeylist43597.DataTransferOrder = 19;
			
			// SetConstraints sets this same flag to true again, so both places have to change
			// together if the flag is ever turned off.
			_fvSeckmfprofgenindependentkeylist43597.ValidateAcrossRecset = true;
			
			
			_fvSeckmfprofkeylistmgmterasealluwkeys43650 = new AcpField<bool>(false, this, "SecKmfProfKeyListMgmtEraseAllKeys_43650", AcgResources.ID_KEYLISTMANAGEMENTERASEALLKEYS);
            
			_fvSeckmfprofkeylistmgmterasealluwkeys43650.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofkeylistmgmterasealluwkeys43650.DataTransferOrder = 66;
			
			// Fields 43650 to 43653 are configured identically apart from name, label and order,
			// and SetConstraints later gives all four the same applicability rule.
			_fvSeckmfprofileinfiniteukekretention43651 = new AcpField<bool>(false, this, "SecKmfProfileInfiniteUKEKRetention_43651", AcgResources.ID_KEYLISTMANAGEMENTINFINITEUKEKRETENTION);
            
			_fvSeckmfprofileinfiniteukekretention43651.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofileinfiniteukekretention43651.DataTransferOrder = 67;
			
			_fvSeckmfprofotargeneratekeylosskey43652 = new AcpField<bool>(false, this, "SecKmfProfOTARGenerateKeyLossKey_43652", AcgResources.ID_KEYLISTMANAGEMENTOTARGENERATEKEYLOSSKEY);
            
			_fvSeckmfprofotargeneratekeylosskey43652.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofotargeneratekeylosskey43652.DataTransferOrder = 68;
			
			_fvSeckmfprofkvlfipslevel3approvedmode43653 = new AcpField<bool>(false, this, "SecKmfProfKVLFIPSLevel3ApprovedMode_43653", AcgResources.ID_KEYLISTMANAGEMENTKVLFIPSLEVEL3APPROVEDMODE);
            
			_fvSeckmfprofkvlfipslevel3approvedmode43653.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofkvlfipslevel3approvedmode43653.DataTransferOrder = 69;
			
			_fvSeckmfprofuserselectable43657 = new AcpField<bool>(false, this, "SecKmfProfUserSelectable_43657", AcgResources.ID_KEYSETUSERSELECTABLE);
            
			_fvSeckmfprofuserselectable43657.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofuserselectable43657.DataTransferOrder = 78;
			
			_fvSeckmfprofeaseprevuserchange43658 = new AcpField<bool>(false, this, "SecKmfProfErasePreviousOnUserChange_43658", AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE);
            
			_fvSeckmfprofeaseprevuserchange43658.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
			_fvSeckmfprofeaseprevuserchange43658.DataTransferOrder = 79;
			
			// The identifier field is seeded with CodeplugGuid.NewGuid() at construction and,
			// unlike the boolean fields, receives a converter object instead of a boolean initial
			// value.
			_fvSeckmfprofilesecprofileguid43662 = new SecureProfileGUIDField<string>(CodeplugGuid.NewGuid(), new global::Features.Converters.PackUnpackBigEndianUUID(), this, "SecKmfProfileSecureProfileGUID_43662", AcgResources.ID_SECUREPROFILEGUID);
            
			_fvSeckmfprofilesecprofileguid43662.DifferentiatedUserView = DifferentiatedUserViewType.WriteOperation;
			_fvSeckmfprofilesecprofileguid43662.DataTransferOrder = 89;
			#endregion
			
			// Section-level name, Id, label and order are set after the fields; Init(List<string>)
			// assigns the same four values, so a change here needs the same change there.
			FeatureSectionName = "General";
			Id = 10883;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 5;
			
			// PostInit runs last so that the identifier field already exists when
			// SetSecureProfileGuidIfNotExist reads its Value; it writes a new identifier only if
			// the value is null or empty at that point.
			PostInit();
        }
		
		/// <summary>
		/// Selective variant driven by a list of field names. Nothing is created unless
		/// AppInfoManager.DropOperation is true, and then only fields whose exact name string
		/// appears in producerFields are built. A null list, an empty list or a false DropOperation
		/// leaves every field as it was before the call. Unlike Init(), it never calls PostInit, so
		/// no identifier is generated here.
		/// </summary>
		public override void Init(List<string> producerFields)
        {
			#region Fields
            
			if (AppInfoManager.DropOperation)
			{
                // List<string>.Contains is an exact, case-sensitive match, so the name must equal
                // the string used in Init() character for character; duplicate entries have no
                // extra effect because each test is a single yes or no.
                if (producerFields != null && producerFields.Contains("SecKmfProfGenIndependentKeyList_43597"))
    			{
    			_fvSeckmfprofgenindependentkeylist43597 = new AcpField<bool>(false, this, "SecKmfProfGenIndependentKeyList_43597", AcgResources.ID_INDEPENDENTKEYLIST);
                
    			_fvSeckmfprofgenindependentkeylist43597.DifferentiatedUserView = DifferentiatedUserViewType.DropOperation;
    			_fvSeckmfprofgenindependentkeylist43597.DataTransferOrder = 19;
    			
    			_fvSeckmfprofgenindependentkeylist43597.ValidateAcrossRecset = true;}
                
    			
                // Each following block repeats the same test and the same configuration as Init()
                // for one field; a missing name leaves only that field unassigned by this call,
                // and the other blocks still run.
                if (producerFields != null && producerFields.Contains("SecKmfProfKeyListMgmtEraseAllKeys_43650"))
    			{
    			_fvSeckmfprofkeylistmgmterasealluwkeys43650 = new AcpField<bool>(false, this, "SecKmfProfKeyListMgmtEraseAllKeys_43650", AcgResources.ID_KEYLISTMANAGEMENTERASEALLKEYS);
                
    			_fvSeckmfprofkeylistmgmterasealluwkeys43650.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofkeylistmgmterasealluwkeys43650.DataTransferOrder = 66;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfileInfiniteUKEKRetention_43651"))
    			{
    			_fvSeckmfprofileinfiniteukekretention43651 = new AcpField<bool>(false, this, "SecKmfProfileInfiniteUKEKRetention_43651", AcgResources.ID_KEYLISTMANAGEMENTINFINITEUKEKRETENTION);
                
    			_fvSeckmfprofileinfiniteukekretention43651.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofileinfiniteukekretention43651.DataTransferOrder = 67;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfOTARGenerateKeyLossKey_43652"))
    			{
    			_fvSeckmfprofotargeneratekeylosskey43652 = new AcpField<bool>(false, this, "SecKmfProfOTARGenerateKeyLossKey_43652", AcgResources.ID_KEYLISTMANAGEMENTOTARGENERATEKEYLOSSKEY);
                
    			_fvSeckmfprofotargeneratekeylosskey43652.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofotargeneratekeylosskey43652.DataTransferOrder = 68;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfKVLFIPSLevel3ApprovedMode_43653"))
    			{
    			_fvSeckmfprofkvlfipslevel3approvedmode43653 = new AcpField<bool>(false, this, "SecKmfProfKVLFIPSLevel3ApprovedMode_43653", AcgResources.ID_KEYLISTMANAGEMENTKVLFIPSLEVEL3APPROVEDMODE);
                
    			_fvSeckmfprofkvlfipslevel3approvedmode43653.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofkvlfipslevel3approvedmode43653.DataTransferOrder = 69;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfUserSelectable_43657"))
    			{
    			_fvSeckmfprofuserselectable43657 = new AcpField<bool>(false, this, "SecKmfProfUserSelectable_43657", AcgResources.ID_KEYSETUSERSELECTABLE);
                
    			_fvSeckmfprofuserselectable43657.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofuserselectable43657.DataTransferOrder = 78;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfErasePreviousOnUserChange_43658"))
    			{
    			_fvSeckmfprofeaseprevuserchange43658 = new AcpField<bool>(false, this, "SecKmfProfErasePreviousOnUserChange_43658", AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE);
                
    			_fvSeckmfprofeaseprevuserchange43658.DifferentiatedUserView = DifferentiatedUserViewType.ReadOperation;
    			_fvSeckmfprofeaseprevuserchange43658.DataTransferOrder = 79;}
                
    			
                if (producerFields != null && producerFields.Contains("SecKmfProfileSecureProfileGUID_43662"))
    			{
    			// Unlike Init(), this constructor call passes no new GUID, and nothing later in
    			// this method fills the identifier, so an identifier field built here starts from
    			// whatever SecureProfileGUIDField sets without one.
    			_fvSeckmfprofilesecprofileguid43662 = new SecureProfileGUIDField<string>(new global::Features.Converters.PackUnpackBigEndianUUID(), this, "SecKmfProfileSecureProfileGUID_43662", AcgResources.ID_SECUREPROFILEGUID);
                
    			_fvSeckmfprofilesecprofileguid43662.DifferentiatedUserView = DifferentiatedUserViewType.WriteOperation;
    			_fvSeckmfprofilesecprofileguid43662.DataTransferOrder = 89;}
                

			}
			#endregion
			
			// Runs whether or not DropOperation was true, so the section always gets its name, Id,
			// label and order even when no field was created.
			FeatureSectionName = "General";
			Id = 10883;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 5;
        }
		
		/// <summary>
        /// Populates all referenced objects of controls on Control
        /// </summary>
		public override void PopulateReferences()
        {
        }
		
		/// <summary>
        /// Drops reference on default FeatureSection for all referenced objects of controls on Control
        /// </summary>
		public override void DropReferences()
        {
        }
		
		/// <summary>
        /// Adds the constraints to all Fields of this Feature Section and any governed Recordsets
        /// </summary>
		public override void SetConstraints()
        {
			#region Assign Constraints for Fields
			
			// Every line here dereferences a field, so each of the eight must already exist: after
			// Init() all of them do, and after Init(List<string>) only those it built.
			_fvSeckmfprofgenindependentkeylist43597.ValidateAcrossRecset = true;
			// The independent key list field is the only one given both an applicability rule and
			// a ValueSetter from SecureKMFProfileConstraints.
			_fvSeckmfprofgenindependentkeylist43597.IsApplicable = SecureKMFProfileConstraints.ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdc;
			_fvSeckmfprofgenindependentkeylist43597.ValueSetter = SecureKMFProfileConstraints.ConIndependentKeyListValueSetter;
			// The four fields 43650 to 43653 share one applicability rule,
			// ConHwSecIndependentKeyListOtarEnable, so changing that rule affects all four at
			// once.
			_fvSeckmfprofkeylistmgmterasealluwkeys43650.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListOtarEnable;
			_fvSeckmfprofileinfiniteukekretention43651.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListOtarEnable;
			// The infinite retention field is the only boolean field here with its own validity
			// rule; SetupDependencies also links it to the SecureWide infinite key retention
			// field.
			_fvSeckmfprofileinfiniteukekretention43651.IsValid = SecureKMFProfileConstraints.ConASTROOTARInfiniteUKEKRetentionIsValid;
			_fvSeckmfprofotargeneratekeylosskey43652.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListOtarEnable;
			_fvSeckmfprofkvlfipslevel3approvedmode43653.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListOtarEnable;
			// These two fields share ConHwSecIndependentKeyListAstroOtarEnable, a different
			// applicability rule from the four fields above.
			_fvSeckmfprofuserselectable43657.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListAstroOtarEnable;
			_fvSeckmfprofeaseprevuserchange43658.IsApplicable = SecureKMFProfileConstraints.ConHwSecIndependentKeyListAstroOtarEnable;
			// The identifier field gets validity and editability rules but no applicability rule,
			// unlike every boolean field in this method.
			_fvSeckmfprofilesecprofileguid43662.IsValid = SecureKMFProfileConstraints.ConSecureProfileGUIDIsValid;
			_fvSeckmfprofilesecprofileguid43662.IsEditable = SecureKMFProfileConstraints.ConSecureProfileGUIDIsEditable;
			#endregion
        }
		
		/// <summary>
        /// Registers the fields of this Feature Section as dependents of the fields they rely on
        /// </summary>
		public override void SetupDependencies()
        {
			// Each use of RefSecureWide does its own lookup through FeatureManager, three lookups
			// in all here. The independent key list and identifier fields depend on the SecureWide
			// General secure operation field, and the infinite retention field on the SecureWide
			// Features infinite key retention field.
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(_fvSeckmfprofgenindependentkeylist43597);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(_fvSeckmfprofilesecprofileguid43662);
			RefSecureWide.Features.SecWideFeaturesInfiniteKeyRetention_A8292.AddDependentObject(_fvSeckmfprofileinfiniteukekretention43651);
        }
		#endregion
		
		#region Disabling Method(s)
		
		#endregion		
		
        #region Property Gets
        /// <summary>
		/// Identifies if any of the fields within the section have channges that have been made to the record set
		/// after the Composite created.
		/// Ignored fields are not counted.
		/// </summary>
	    public bool HasDiffs 
	    { 
	        // Forwards the section-wide flag kept by the base class, whereas each per-field
	        // _HasDiffs property below reads that field's own flag.
	        get{ return base._HasDiffs; } 
	    }

		/// <summary>
		/// For every boolean field, both this Value property and the matching _UIValue property
		/// read and write the same field Value, so setting either has the same effect; only the
		/// string identifier field has distinct Value and UIValue members.
		/// </summary>
		public bool SecKmfProfGenIndependentKeyList_43597Value
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Value; }
			set { _fvSeckmfprofgenindependentkeylist43597.Value = value; }
		}

		/// <summary>
		/// Returns the field object itself, so a caller can reach members such as the rule hooks
		/// and UIName that this class does not forward individually.
		/// </summary>
		public AcpField<bool> SecKmfProfGenIndependentKeyList_43597
		{
			get { return _fvSeckmfprofgenindependentkeylist43597; }
		}
		
		// UIValue Property
		public bool SecKmfProfGenIndependentKeyList_43597_UIValue
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Value; }
			set{ _fvSeckmfprofgenindependentkeylist43597.Value = value; }
		}
		
		/// <summary>
		/// Applicable, Valid, Visible and Editable forward get and set straight to the field
		/// object; this class adds no checks, so a set here goes directly to the field.
		/// </summary>
		public bool SecKmfProfGenIndependentKeyList_43597_Applicable
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Applicable; }
			set{ _fvSeckmfprofgenindependentkeylist43597.Applicable = value; }
		}
		
		public bool SecKmfProfGenIndependentKeyList_43597_Valid
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Valid; }
			set{ _fvSeckmfprofgenindependentkeylist43597.Valid = value; }
		}
		
		public bool SecKmfProfGenIndependentKeyList_43597_Visible
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Visible; }
			set{ _fvSeckmfprofgenindependentkeylist43597.Visible = value; }
		}
		
		public bool SecKmfProfGenIndependentKeyList_43597_Editable
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.Editable; }
			set{ _fvSeckmfprofgenindependentkeylist43597.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfGenIndependentKeyList_43597_UILabel
		{
			// Reads the field's UIName; being internal, it is reachable only from code in the same
			// assembly.
			get{ return _fvSeckmfprofgenindependentkeylist43597.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfGenIndependentKeyList_43597_HiddenStatic
		{
			// HiddenStatic and HiddenDynamic are two separate flags on the field, and these
			// internal properties forward each one unchanged.
			get{ return _fvSeckmfprofgenindependentkeylist43597.HiddenStatic; }
			set{ _fvSeckmfprofgenindependentkeylist43597.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfGenIndependentKeyList_43597_HiddenDynamic
		{
			get{ return _fvSeckmfprofgenindependentkeylist43597.HiddenDynamic; }
			set{ _fvSeckmfprofgenindependentkeylist43597.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfGenIndependentKeyList_43597_HasDiffs
		{
			// Reads this field's own change flag only; the section-level HasDiffs comes from the
			// base class instead.
			get{ return _fvSeckmfprofgenindependentkeylist43597._HasDiffs; }
		}

		/// <summary>
		/// Same accessor pattern for the erase-all-keys field, whose private field name differs
		/// from this property name; its applicability comes from
		/// ConHwSecIndependentKeyListOtarEnable.
		/// </summary>
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650Value
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Value; }
			set { _fvSeckmfprofkeylistmgmterasealluwkeys43650.Value = value; }
		}

		public AcpField<bool> SecKmfProfKeyListMgmtEraseAllKeys_43650
		{
			get { return _fvSeckmfprofkeylistmgmterasealluwkeys43650; }
		}
		
		// UIValue Property
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_UIValue
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Value; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.Value = value; }
		}
		
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_Applicable
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Applicable; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.Applicable = value; }
		}
		
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_Valid
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Valid; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.Valid = value; }
		}
		
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_Visible
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Visible; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.Visible = value; }
		}
		
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_Editable
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.Editable; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfKeyListMgmtEraseAllKeys_43650_UILabel
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfKeyListMgmtEraseAllKeys_43650_HiddenStatic
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.HiddenStatic; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfKeyListMgmtEraseAllKeys_43650_HiddenDynamic
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650.HiddenDynamic; }
			set{ _fvSeckmfprofkeylistmgmterasealluwkeys43650.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfKeyListMgmtEraseAllKeys_43650_HasDiffs
		{
			get{ return _fvSeckmfprofkeylistmgmterasealluwkeys43650._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the infinite retention field, the one boolean field that also has a
		/// validity rule in SetConstraints and a dependency registered in SetupDependencies.
		/// </summary>
		public bool SecKmfProfileInfiniteUKEKRetention_43651Value
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Value; }
			set { _fvSeckmfprofileinfiniteukekretention43651.Value = value; }
		}

		public AcpField<bool> SecKmfProfileInfiniteUKEKRetention_43651
		{
			get { return _fvSeckmfprofileinfiniteukekretention43651; }
		}
		
		// UIValue Property
		public bool SecKmfProfileInfiniteUKEKRetention_43651_UIValue
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Value; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.Value = value; }
		}
		
		public bool SecKmfProfileInfiniteUKEKRetention_43651_Applicable
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Applicable; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.Applicable = value; }
		}
		
		public bool SecKmfProfileInfiniteUKEKRetention_43651_Valid
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Valid; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.Valid = value; }
		}
		
		public bool SecKmfProfileInfiniteUKEKRetention_43651_Visible
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Visible; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.Visible = value; }
		}
		
		public bool SecKmfProfileInfiniteUKEKRetention_43651_Editable
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.Editable; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfileInfiniteUKEKRetention_43651_UILabel
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfileInfiniteUKEKRetention_43651_HiddenStatic
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.HiddenStatic; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfileInfiniteUKEKRetention_43651_HiddenDynamic
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651.HiddenDynamic; }
			set{ _fvSeckmfprofileinfiniteukekretention43651.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfileInfiniteUKEKRetention_43651_HasDiffs
		{
			get{ return _fvSeckmfprofileinfiniteukekretention43651._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the OTAR key loss key field, which shares its applicability rule with the
		/// two fields before it.
		/// </summary>
		public bool SecKmfProfOTARGenerateKeyLossKey_43652Value
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Value; }
			set { _fvSeckmfprofotargeneratekeylosskey43652.Value = value; }
		}

		public AcpField<bool> SecKmfProfOTARGenerateKeyLossKey_43652
		{
			get { return _fvSeckmfprofotargeneratekeylosskey43652; }
		}
		
		// UIValue Property
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_UIValue
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Value; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.Value = value; }
		}
		
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_Applicable
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Applicable; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.Applicable = value; }
		}
		
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_Valid
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Valid; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.Valid = value; }
		}
		
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_Visible
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Visible; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.Visible = value; }
		}
		
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_Editable
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.Editable; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfOTARGenerateKeyLossKey_43652_UILabel
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfOTARGenerateKeyLossKey_43652_HiddenStatic
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.HiddenStatic; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfOTARGenerateKeyLossKey_43652_HiddenDynamic
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652.HiddenDynamic; }
			set{ _fvSeckmfprofotargeneratekeylosskey43652.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfOTARGenerateKeyLossKey_43652_HasDiffs
		{
			get{ return _fvSeckmfprofotargeneratekeylosskey43652._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the FIPS field, the last of the four fields governed by
		/// ConHwSecIndependentKeyListOtarEnable.
		/// </summary>
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653Value
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Value; }
			set { _fvSeckmfprofkvlfipslevel3approvedmode43653.Value = value; }
		}

		public AcpField<bool> SecKmfProfKVLFIPSLevel3ApprovedMode_43653
		{
			get { return _fvSeckmfprofkvlfipslevel3approvedmode43653; }
		}
		
		// UIValue Property
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_UIValue
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Value; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.Value = value; }
		}
		
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_Applicable
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Applicable; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.Applicable = value; }
		}
		
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_Valid
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Valid; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.Valid = value; }
		}
		
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_Visible
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Visible; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.Visible = value; }
		}
		
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_Editable
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.Editable; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfKVLFIPSLevel3ApprovedMode_43653_UILabel
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_HiddenStatic
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.HiddenStatic; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_HiddenDynamic
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653.HiddenDynamic; }
			set{ _fvSeckmfprofkvlfipslevel3approvedmode43653.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfKVLFIPSLevel3ApprovedMode_43653_HasDiffs
		{
			get{ return _fvSeckmfprofkvlfipslevel3approvedmode43653._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the user-selectable field; this field and the next one form the pair
		/// governed by ConHwSecIndependentKeyListAstroOtarEnable.
		/// </summary>
		public bool SecKmfProfUserSelectable_43657Value
		{
			get{ return _fvSeckmfprofuserselectable43657.Value; }
			set { _fvSeckmfprofuserselectable43657.Value = value; }
		}

		public AcpField<bool> SecKmfProfUserSelectable_43657
		{
			get { return _fvSeckmfprofuserselectable43657; }
		}
		
		// UIValue Property
		public bool SecKmfProfUserSelectable_43657_UIValue
		{
			get{ return _fvSeckmfprofuserselectable43657.Value; }
			set{ _fvSeckmfprofuserselectable43657.Value = value; }
		}
		
		public bool SecKmfProfUserSelectable_43657_Applicable
		{
			get{ return _fvSeckmfprofuserselectable43657.Applicable; }
			set{ _fvSeckmfprofuserselectable43657.Applicable = value; }
		}
		
		public bool SecKmfProfUserSelectable_43657_Valid
		{
			get{ return _fvSeckmfprofuserselectable43657.Valid; }
			set{ _fvSeckmfprofuserselectable43657.Valid = value; }
		}
		
		public bool SecKmfProfUserSelectable_43657_Visible
		{
			get{ return _fvSeckmfprofuserselectable43657.Visible; }
			set{ _fvSeckmfprofuserselectable43657.Visible = value; }
		}
		
		public bool SecKmfProfUserSelectable_43657_Editable
		{
			get{ return _fvSeckmfprofuserselectable43657.Editable; }
			set{ _fvSeckmfprofuserselectable43657.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfUserSelectable_43657_UILabel
		{
			get{ return _fvSeckmfprofuserselectable43657.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfUserSelectable_43657_HiddenStatic
		{
			get{ return _fvSeckmfprofuserselectable43657.HiddenStatic; }
			set{ _fvSeckmfprofuserselectable43657.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfUserSelectable_43657_HiddenDynamic
		{
			get{ return _fvSeckmfprofuserselectable43657.HiddenDynamic; }
			set{ _fvSeckmfprofuserselectable43657.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfUserSelectable_43657_HasDiffs
		{
			get{ return _fvSeckmfprofuserselectable43657._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the erase-previous-on-user-change field; its private field name is spelled
		/// differently from this property name, so search by the 43658 suffix.
		/// </summary>
		public bool SecKmfProfErasePreviousOnUserChange_43658Value
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Value; }
			set { _fvSeckmfprofeaseprevuserchange43658.Value = value; }
		}

		public AcpField<bool> SecKmfProfErasePreviousOnUserChange_43658
		{
			get { return _fvSeckmfprofeaseprevuserchange43658; }
		}
		
		// UIValue Property
		public bool SecKmfProfErasePreviousOnUserChange_43658_UIValue
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Value; }
			set{ _fvSeckmfprofeaseprevuserchange43658.Value = value; }
		}
		
		public bool SecKmfProfErasePreviousOnUserChange_43658_Applicable
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Applicable; }
			set{ _fvSeckmfprofeaseprevuserchange43658.Applicable = value; }
		}
		
		public bool SecKmfProfErasePreviousOnUserChange_43658_Valid
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Valid; }
			set{ _fvSeckmfprofeaseprevuserchange43658.Valid = value; }
		}
		
		public bool SecKmfProfErasePreviousOnUserChange_43658_Visible
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Visible; }
			set{ _fvSeckmfprofeaseprevuserchange43658.Visible = value; }
		}
		
		public bool SecKmfProfErasePreviousOnUserChange_43658_Editable
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.Editable; }
			set{ _fvSeckmfprofeaseprevuserchange43658.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfErasePreviousOnUserChange_43658_UILabel
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfErasePreviousOnUserChange_43658_HiddenStatic
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.HiddenStatic; }
			set{ _fvSeckmfprofeaseprevuserchange43658.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfErasePreviousOnUserChange_43658_HiddenDynamic
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658.HiddenDynamic; }
			set{ _fvSeckmfprofeaseprevuserchange43658.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfErasePreviousOnUserChange_43658_HasDiffs
		{
			get{ return _fvSeckmfprofeaseprevuserchange43658._HasDiffs; }
		}

		/// <summary>
		/// Value is a string; SetSecureProfileGuidIfNotExist treats null and empty alike and
		/// replaces either with CodeplugGuid.NewGuid().
		/// </summary>
		public string SecKmfProfileSecureProfileGUID_43662Value
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.Value; }
			set { _fvSeckmfprofilesecprofileguid43662.Value = value; }
		}

		/// <summary>
		/// Returned with its declared type AcpFieldX&lt;string, string&gt;, so members specific to
		/// SecureProfileGUIDField are reachable only by a cast.
		/// </summary>
		public AcpFieldX<string, string> SecKmfProfileSecureProfileGUID_43662
		{
			get { return _fvSeckmfprofilesecprofileguid43662; }
		}
		
		// UIValue Property
		public string SecKmfProfileSecureProfileGUID_43662_UIValue
		{
			// Unlike the boolean fields, this forwards to the field's UIValue member, which is
			// separate from the Value member used by SecKmfProfileSecureProfileGUID_43662Value.
			get{ return _fvSeckmfprofilesecprofileguid43662.UIValue; }
			set{ _fvSeckmfprofilesecprofileguid43662.UIValue = value; }
		}
		
		public bool SecKmfProfileSecureProfileGUID_43662_Applicable
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.Applicable; }
			set{ _fvSeckmfprofilesecprofileguid43662.Applicable = value; }
		}
		
		public bool SecKmfProfileSecureProfileGUID_43662_Valid
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.Valid; }
			set{ _fvSeckmfprofilesecprofileguid43662.Valid = value; }
		}
		
		public bool SecKmfProfileSecureProfileGUID_43662_Visible
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.Visible; }
			set{ _fvSeckmfprofilesecprofileguid43662.Visible = value; }
		}
		
		/// <summary>
		/// Editability of the identifier field is also subject to the IsEditable rule attached in
		/// SetConstraints, which none of the boolean fields have.
		/// </summary>
		public bool SecKmfProfileSecureProfileGUID_43662_Editable
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.Editable; }
			set{ _fvSeckmfprofilesecprofileguid43662.Editable = value; }
		}
		
		// UILabel Property
		internal string SecKmfProfileSecureProfileGUID_43662_UILabel
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.UIName; }
		}
		
		// Hidden methods for Static and Dynamic Hidden
		//// HiddenStatic (Scope = Project) 
		internal bool SecKmfProfileSecureProfileGUID_43662_HiddenStatic
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.HiddenStatic; }
			set{ _fvSeckmfprofilesecprofileguid43662.HiddenStatic = value; }
		}
		//// HiddenDynamic (Scope = Region) 
		internal bool SecKmfProfileSecureProfileGUID_43662_HiddenDynamic
		{
			get{ return _fvSeckmfprofilesecprofileguid43662.HiddenDynamic; }
			set{ _fvSeckmfprofilesecprofileguid43662.HiddenDynamic = value; }
		}
		
		public bool SecKmfProfileSecureProfileGUID_43662_HasDiffs
		{
			get{ return _fvSeckmfprofilesecprofileguid43662._HasDiffs; }
		}

        /// <summary>
        /// reference to the static Recordset
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            get
            {
                // Calls FeatureManager.GetFeature, not the private GetFeature helper below, and
                // takes the first entry it returns; the as cast yields null when that entry is not
                // a SecureWide.
                IAcpFeatureNode lsec = FeatureManager.GetFeature(2021)[0];
                return lsec as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
            }
        }

        /// <summary>
        /// Proxy for ParentRecset.GetFeature(id)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset ret_val = null;

            // Returns null without any lookup when either ParentRecset or its ContainerDoc is
            // null; otherwise it returns whatever ContainerDoc.GetFeature gives for id.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null )
            {
                ret_val = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret_val;
        }
		#endregion

	    #region SerializationMethod(s)
	    /// <summary>
		/// Called by the deserialization constructor; use this method
        /// if there are items that need to be initialized
		/// after data is deserialized
		/// </summary>
        private void PreDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            // Deserialization reaches, through GenerateSecureProfileGUID, the same
            // SetSecureProfileGuidIfNotExist that PostInit uses, so new and loaded sections follow
            // one rule for filling the identifier.
            GenerateSecureProfileGUID(info, context);
        }
        #endregion
        #region Constructor Helpers
        /// <summary>
        /// Called during init()
        /// </summary>
        private void PostInit()
        {
            // This is the only step of PostInit, and it runs at the end of Init() after all fields
            // and section values are set.
            GenerateSecureProfileGUIDForNewProfile(); 
        }

        #endregion

        #region SecureProfileGUID feature section methods

        /// <summary>
        /// Thin wrapper over SetSecureProfileGuidIfNotExist on the Init() path; the deserialization
        /// path uses GenerateSecureProfileGUID, which ends at the same method.
        /// </summary>
        private void GenerateSecureProfileGUIDForNewProfile()
        {
            //Adding-Guid-to-existing-project
            SetSecureProfileGuidIfNotExist();
        }

        private void SetSecureProfileGuidIfNotExist()
        {
            // Reads through the public property, which returns the same private field object; any
            // non-empty value is left untouched, so calling this more than once never replaces an
            // existing identifier.
            if (string.IsNullOrEmpty(this.SecKmfProfileSecureProfileGUID_43662.Value))
            {
                // For example, a section whose identifier is empty gets a fresh
                // CodeplugGuid.NewGuid() value here, while one whose identifier already has text
                // keeps it.
                this.SecKmfProfileSecureProfileGUID_43662.Value = CodeplugGuid.NewGuid();
            }
        }

        /// <summary>
        /// Entry point for the deserialization path; it applies the same fill-if-empty rule that
        /// new sections get through PostInit.
        /// </summary>
        private void GenerateSecureProfileGUID(SerializationInfo info, StreamingContext context)
        {
            SetSecureProfileGuidIfNotExist();
        }
#endregion
		#region Disable Governed Fields
		#endregion
    }
}
