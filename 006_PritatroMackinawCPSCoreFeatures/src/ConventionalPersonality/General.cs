/*
 * Defines the General section of a conventional personality, which holds a name key field that is
 * trimmed on write, a reference to a talkgroup text list and a reference to a DVRS profile. Init
 * builds the fields. PopulateReferences binds the two reference fields to recordsets found through
 * the container document. SetConstraints attaches predicates, and SetupDependencies registers the
 * fields as dependents of fields in the parent personality and in the DVRSWide and RadioWide
 * features. Init has to run before those three methods, because they dereference the fields it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using CommonResources;

using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;

using System.Xml; using System.Xml.Linq; // For SER
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality {
    /// <summary>
    /// Marked Serializable and given a serialization constructor, so a section can be rebuilt from
    /// a SerializationInfo as well as from a parent node.
    /// </summary>
    [Serializable]
    public class General : FeatureSection {
        
        /// <summary>
        /// Builds the section under parent and calls Init at once, so every field exists before any
        /// wrapper property is used.
        /// </summary>
        public General(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization path. Unlike the public constructor, it does not call Init, so field
        /// state is left to whatever base(info, context) restores.
        /// </summary>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Creates all three fields and sets the section metadata. Each field gets its internal
        /// name string, a UI resource label, a user view type and a data transfer order. The
        /// section takes Id 10150 and order 6, and Init(List) repeats these values, so the two must
        /// be kept in step.
        /// </summary>
        public override void Init()
        {
            
            this.cnvPerGeneralConventionalPersonalityName_A12660 = new AcpKeyField(this, "CnvPerGeneralConventionalPersonalityName_A12660", AcgResources.ID_CONVENTIONALPERSONALITYNAME, 14);
            this.cnvPerGeneralConventionalPersonalityName_A12660.DifferentiatedUserView = DifferentiatedUserViewType.Primary;
            this.cnvPerGeneralConventionalPersonalityName_A12660.DataTransferOrder = 66;

            // The null label and value arrays add no fixed extra choices. The field is excluded
            // from comparison through IgnoreOnCompare and gets transfer order -1, unlike the
            // positive orders of the other fields.
            this.cnvPerGeneralTalkgroupTextList_A19822 = new AcpRecRefField(this, "CnvPerGeneralTalkgroupTextList_A19822", AcgResources.ID_TALKGROUPTEXTLIST, null, null, true, false);
            this.cnvPerGeneralTalkgroupTextList_A19822.IgnoreOnCompare = true;
            this.cnvPerGeneralTalkgroupTextList_A19822.DifferentiatedUserView = DifferentiatedUserViewType.LimitedVisibility;
            this.cnvPerGeneralTalkgroupTextList_A19822.DataTransferOrder = -1;

            // The string array and the int array pair up, giving one fixed choice labelled by
            // ID_DVRSDISABLED with the value 0.
            this.cnvPerFeaturesDVRSProf_A41794 = new AcpRecRefField(this, "CnvPerFeaturesDVRSProf_A41794", AcgResources.ID_DVRSPROFILESELECTION, new string[] { AcgResources.ID_DVRSDISABLED }, new int[] { 0 }, true, false);
            this.cnvPerFeaturesDVRSProf_A41794.DifferentiatedUserView = DifferentiatedUserViewType.LimitedVisibility;
            this.cnvPerFeaturesDVRSProf_A41794.DataTransferOrder = 185;

            this.FeatureSectionName = "General";
            this.Id = 10150;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 6;
        }

        /// <summary>
        /// Variant used with a list of producer field names. Fields are rebuilt only when
        /// AppInfoManager.DropOperation is true and the list is not null, and then only the fields
        /// whose internal name appears in the list; every other field keeps its current instance.
        /// For example, a list holding just "CnvPerFeaturesDVRSProf_A41794" recreates the DVRS
        /// field alone.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                
                // Names are matched exactly with List.Contains, so each string tested here must
                // equal the name passed to the matching field constructor.
                if(producerFields.Contains("CnvPerGeneralConventionalPersonalityName_A12660"))
                {
                    this.cnvPerGeneralConventionalPersonalityName_A12660 = new AcpKeyField(this, "CnvPerGeneralConventionalPersonalityName_A12660", AcgResources.ID_CONVENTIONALPERSONALITYNAME, 14);
                    this.cnvPerGeneralConventionalPersonalityName_A12660.DifferentiatedUserView = DifferentiatedUserViewType.Primary;
                    this.cnvPerGeneralConventionalPersonalityName_A12660.DataTransferOrder = 66;
                }
                
                if(producerFields.Contains("CnvPerGeneralTalkgroupTextList_A19822"))
                {
                    this.cnvPerGeneralTalkgroupTextList_A19822 = new AcpRecRefField(this, "CnvPerGeneralTalkgroupTextList_A19822", AcgResources.ID_TALKGROUPTEXTLIST, null, null, true, false);
                    this.cnvPerGeneralTalkgroupTextList_A19822.IgnoreOnCompare = true;
                    this.cnvPerGeneralTalkgroupTextList_A19822.DifferentiatedUserView = DifferentiatedUserViewType.LimitedVisibility;
                    this.cnvPerGeneralTalkgroupTextList_A19822.DataTransferOrder = -1;
                }
                
                if(producerFields.Contains("CnvPerFeaturesDVRSProf_A41794"))
                {
                    this.cnvPerFeaturesDVRSProf_A41794 = new AcpRecRefField(this, "CnvPerFeaturesDVRSProf_A41794", AcgResources.ID_DVRSPROFILESELECTION, new string[] { AcgResources.ID_DVRSDISABLED }, new int[] { 0 }, true, false);
                    this.cnvPerFeaturesDVRSProf_A41794.DifferentiatedUserView = DifferentiatedUserViewType.LimitedVisibility;
                    this.cnvPerFeaturesDVRSProf_A41794.DataTransferOrder = 185;
                }
            }
            // These four assignments run even when no field was rebuilt, so the section identity
            // is set on every call.
            this.FeatureSectionName = "General";
            this.Id = 10150;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 6;
        }

        /// <summary>
        /// Binds each reference field to a recordset looked up by feature id through the private
        /// GetFeature. When the parent recordset or its container document is absent, null is
        /// passed to SetRecset.
        /// </summary>
        public override void PopulateReferences()
        {
            this.cnvPerGeneralTalkgroupTextList_A19822.SetRecset(GetFeature(2062));
            this.cnvPerFeaturesDVRSProf_A41794.SetRecset(GetFeature(4143));
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches predicates from ConventionalPersonalityConstraints. The talkgroup list gets
        /// applicability and visibility rules, the DVRS profile gets an applicability rule and an
        /// index validity rule, and the name field gets none.
        /// </summary>
        public override void SetConstraints()
        {
            this.cnvPerGeneralTalkgroupTextList_A19822.IsApplicable = ConventionalPersonalityConstraints.ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled;
            this.cnvPerGeneralTalkgroupTextList_A19822.IsVisible = ConventionalPersonalityConstraints.conReturnFalse;

            this.cnvPerFeaturesDVRSProf_A41794.IsApplicable = ConventionalPersonalityConstraints.ConDVRSHardWareIsEnabled;
            this.cnvPerFeaturesDVRSProf_A41794.IsIndexValid = ConventionalPersonalityConstraints.ConDVRSProfileSelectionIsValid;
        }

        /// <summary>
        /// Registers each reference field as a dependent of fields elsewhere. The talkgroup list
        /// goes under two fields of the parent personality, and the DVRS profile goes under one
        /// field each of DVRSWide, RadioWide and the parent's Signaling section. Parent is cast
        /// with as and used without a check, so the section must sit under a
        /// ConventionalPersonality.
        /// </summary>
        public override void SetupDependencies()
        {
            ConventionalPersonality cnvPer = this.Parent as ConventionalPersonality;
            
            cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerGeneralTalkgroupTextList_A19822);
             cnvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerGeneralTalkgroupTextList_A19822);

             // RefDVRSWide and RefRadioWide resolve through FeatureManager, so those features must
             // already be available there when this runs.
             RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerFeaturesDVRSProf_A41794);
             RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.cnvPerFeaturesDVRSProf_A41794);
             cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesDVRSProf_A41794);
        }

        /// <summary>
        /// Typed view of the node that the talkgroup reference points at; the as cast yields null
        /// when ReferencedNode is null or of another type.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupList ASTROTalkgroupListForCnvPerGeneralTalkgroupTextList_A19822
		 { get {return this.cnvPerGeneralTalkgroupTextList_A19822.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupList; } }

        public Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles DVRSProfilesForCnvPerFeaturesDVRSProf_A41794
		 { get {return this.cnvPerFeaturesDVRSProf_A41794.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles; } }
        

        /// <summary>
        /// Section-level diff flag from the base class, separate from the per-field _HasDiffs
        /// wrappers below.
        /// </summary>
        public bool HasDiffs { get {return this._HasDiffs;}}

        private AcpKeyField cnvPerGeneralConventionalPersonalityName_A12660;
        /// <summary>
        /// The setter trims its input and ignores null, empty or all-whitespace text, so this path
        /// never blanks the key. For example, "  Patrol 1 " is stored as "Patrol 1", while "   "
        /// leaves the old value in place. The _UIValue setter on the next line writes without this
        /// filtering.
        /// </summary>
        public string CnvPerGeneralConventionalPersonalityName_A12660Value { get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Value; } set { string trimmedValue = value?.Trim(); if (!string.IsNullOrEmpty(trimmedValue)) { this.cnvPerGeneralConventionalPersonalityName_A12660.Value = trimmedValue; } } }	
        public string CnvPerGeneralConventionalPersonalityName_A12660_UIValue { get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Value; } set {this.cnvPerGeneralConventionalPersonalityName_A12660.Value = value; } }
        public AcpKeyField CnvPerGeneralConventionalPersonalityName_A12660 { get { return this.cnvPerGeneralConventionalPersonalityName_A12660; } }
        public bool CnvPerGeneralConventionalPersonalityName_A12660_Applicable{ get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Applicable; } set { this.cnvPerGeneralConventionalPersonalityName_A12660.Applicable = value;} }
        public bool CnvPerGeneralConventionalPersonalityName_A12660_Valid { get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Valid; } set { this.cnvPerGeneralConventionalPersonalityName_A12660.Valid = value;} }
        public bool CnvPerGeneralConventionalPersonalityName_A12660_Visible { get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Visible; } set { this.cnvPerGeneralConventionalPersonalityName_A12660.Visible = value;} }
        public bool CnvPerGeneralConventionalPersonalityName_A12660_Editable { get { return this.cnvPerGeneralConventionalPersonalityName_A12660.Editable; } set { this.cnvPerGeneralConventionalPersonalityName_A12660.Editable = value;} }
        internal string CnvPerGeneralConventionalPersonalityName_A12660_UILabel{ get { return this.cnvPerGeneralConventionalPersonalityName_A12660.UIName; } }
        internal bool CnvPerGeneralConventionalPersonalityName_A12660_HiddenStatic{ get { return this.cnvPerGeneralConventionalPersonalityName_A12660.HiddenStatic; }set { this.cnvPerGeneralConventionalPersonalityName_A12660.HiddenStatic = value; }}
        internal bool CnvPerGeneralConventionalPersonalityName_A12660_HiddenDynamic{ get { return this.cnvPerGeneralConventionalPersonalityName_A12660.HiddenDynamic; }set { this.cnvPerGeneralConventionalPersonalityName_A12660.HiddenDynamic = value; } }
        public bool CnvPerGeneralConventionalPersonalityName_A12660_HasDiffs { get { return this.cnvPerGeneralConventionalPersonalityName_A12660._HasDiffs;  } }

        private AcpRecRefField cnvPerGeneralTalkgroupTextList_A19822;
        /// <summary>
        /// Value is the int stored by the reference field, while _UIValue is its string form; both
        /// are forwarded to the field.
        /// </summary>
        public int CnvPerGeneralTalkgroupTextList_A19822Value { get { return this.cnvPerGeneralTalkgroupTextList_A19822.Value; } set { this.cnvPerGeneralTalkgroupTextList_A19822.Value = value; } }	
        public string CnvPerGeneralTalkgroupTextList_A19822_UIValue { get { return this.cnvPerGeneralTalkgroupTextList_A19822.UIValue; } set { this.cnvPerGeneralTalkgroupTextList_A19822.UIValue = value; } }
        public AcpRecRefField CnvPerGeneralTalkgroupTextList_A19822 { get { return this.cnvPerGeneralTalkgroupTextList_A19822; } }
        public bool CnvPerGeneralTalkgroupTextList_A19822_Applicable{ get { return this.cnvPerGeneralTalkgroupTextList_A19822.Applicable; } set { this.cnvPerGeneralTalkgroupTextList_A19822.Applicable = value;} }
        public bool CnvPerGeneralTalkgroupTextList_A19822_Valid { get { return this.cnvPerGeneralTalkgroupTextList_A19822.Valid; } set { this.cnvPerGeneralTalkgroupTextList_A19822.Valid = value;} }
        public bool CnvPerGeneralTalkgroupTextList_A19822_Visible { get { return this.cnvPerGeneralTalkgroupTextList_A19822.Visible; } set { this.cnvPerGeneralTalkgroupTextList_A19822.Visible = value;} }
        public bool CnvPerGeneralTalkgroupTextList_A19822_Editable { get { return this.cnvPerGeneralTalkgroupTextList_A19822.Editable; } set { this.cnvPerGeneralTalkgroupTextList_A19822.Editable = value;} }
        internal string CnvPerGeneralTalkgroupTextList_A19822_UILabel{ get { return this.cnvPerGeneralTalkgroupTextList_A19822.UIName; } }
        internal bool CnvPerGeneralTalkgroupTextList_A19822_HiddenStatic{ get { return this.cnvPerGeneralTalkgroupTextList_A19822.HiddenStatic; }set { this.cnvPerGeneralTalkgroupTextList_A19822.HiddenStatic = value; }}
        internal bool CnvPerGeneralTalkgroupTextList_A19822_HiddenDynamic{ get { return this.cnvPerGeneralTalkgroupTextList_A19822.HiddenDynamic; }set { this.cnvPerGeneralTalkgroupTextList_A19822.HiddenDynamic = value; } }
        public bool CnvPerGeneralTalkgroupTextList_A19822_HasDiffs { get { return this.cnvPerGeneralTalkgroupTextList_A19822._HasDiffs;  } }

        private AcpRecRefField cnvPerFeaturesDVRSProf_A41794;
        public int CnvPerFeaturesDVRSProf_A41794Value { get { return this.cnvPerFeaturesDVRSProf_A41794.Value; } set { this.cnvPerFeaturesDVRSProf_A41794.Value = value; } }	
        public string CnvPerFeaturesDVRSProf_A41794_UIValue { get { return this.cnvPerFeaturesDVRSProf_A41794.UIValue; } set { this.cnvPerFeaturesDVRSProf_A41794.UIValue = value; } }
        public AcpRecRefField CnvPerFeaturesDVRSProf_A41794 { get { return this.cnvPerFeaturesDVRSProf_A41794; } }
        public bool CnvPerFeaturesDVRSProf_A41794_Applicable{ get { return this.cnvPerFeaturesDVRSProf_A41794.Applicable; } set { this.cnvPerFeaturesDVRSProf_A41794.Applicable = value;} }
        public bool CnvPerFeaturesDVRSProf_A41794_Valid { get { return this.cnvPerFeaturesDVRSProf_A41794.Valid; } set { this.cnvPerFeaturesDVRSProf_A41794.Valid = value;} }
        public bool CnvPerFeaturesDVRSProf_A41794_Visible { get { return this.cnvPerFeaturesDVRSProf_A41794.Visible; } set { this.cnvPerFeaturesDVRSProf_A41794.Visible = value;} }
        public bool CnvPerFeaturesDVRSProf_A41794_Editable { get { return this.cnvPerFeaturesDVRSProf_A41794.Editable; } set { this.cnvPerFeaturesDVRSProf_A41794.Editable = value;} }
        internal string CnvPerFeaturesDVRSProf_A41794_UILabel{ get { return this.cnvPerFeaturesDVRSProf_A41794.UIName; } }
        internal bool CnvPerFeaturesDVRSProf_A41794_HiddenStatic{ get { return this.cnvPerFeaturesDVRSProf_A41794.HiddenStatic; }set { this.cnvPerFeaturesDVRSProf_A41794.HiddenStatic = value; }}
        internal bool CnvPerFeaturesDVRSProf_A41794_HiddenDynamic{ get { return this.cnvPerFeaturesDVRSProf_A41794.HiddenDynamic; }set { this.cnvPerFeaturesDVRSProf_A41794.HiddenDynamic = value; } }
        public bool CnvPerFeaturesDVRSProf_A41794_HasDiffs { get { return this.cnvPerFeaturesDVRSProf_A41794._HasDiffs;  } }

        /// <summary>
        /// Each access fetches feature 4142 from FeatureManager, takes element 0 and casts it with
        /// as, so an object of another type there gives null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
		 { get
			 { return FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide; } }

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		 { get
			 { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; } }

        /// <summary>
        /// Resolves a feature recordset through this section's parent recordset and container
        /// document rather than FeatureManager, returning null if either link is missing.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
             SeldeTro.IAcpRecordset ret = null;
             if (this.ParentRecset != null &&  this.ParentRecset.ContainerDoc != null) 
             {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
             }
             return ret;
        }
    }
}
