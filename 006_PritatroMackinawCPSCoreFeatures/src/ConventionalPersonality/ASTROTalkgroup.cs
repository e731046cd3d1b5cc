#pragma warning disable 108

using System;
using System.Collections.Generic; 
using System.Runtime.Serialization;
using System.Windows;

using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.Constraints;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Serializable: the serialization constructor only forwards to the base class and never calls
    /// Init, so it does not rebuild the three fields itself.
    /// </summary>
    [Serializable]
    public class ASTROTalkgroup: FeatureSection
    {
        /// <summary>
        /// Backing fields, each built in Init. All three are also re-created selectively by
        /// Init(List&lt;string&gt;), so other code should read them through the properties rather
        /// than cache the instances.
        /// </summary>
        private AcpListField cnvPerASTROTalkgroupOptionsSelectionType_A9112;
        private AcpField<bool> cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272;
        private AcpRecRefField cnvPerASTROTalkgroupOptionsTalkgroupList_A9283;

        /// <summary>
        /// Calls Init right away so the fields exist before SetConstraints, SetupDependencies or
        /// PopulateReferences dereference them; those methods do not check for null.
        /// </summary>
        public ASTROTalkgroup(FeatureNode parent) : base(parent)
        {
            Init();
        }
        
        protected ASTROTalkgroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        public override void Init()
        {
            // The list field starts at index 0 into its list-of-values strings.
            cnvPerASTROTalkgroupOptionsSelectionType_A9112 = new AcpListField(0, this, "CnvPerASTROTalkgroupOptionsSelectionType_A9112", AcgResources.ID_SELECTIONTYPE,
                                    LOVs.CnvPerASTROTalkgroupOptionsSelectionType_A9112LovStrs);
            cnvPerASTROTalkgroupOptionsSelectionType_A9112.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
            // Transfer order values inside this section: the enable flag is 52, the talkgroup list
            // 56 and the selection type 59, so the flag has the lowest value of the three.
            cnvPerASTROTalkgroupOptionsSelectionType_A9112.DataTransferOrder = 59;
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 = new AcpField<bool>(false, this, "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272", AcgResources.ID_TALKGROUP);
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.DataTransferOrder = 52;
            // Only the enable flag sets EvaluateRecRefs, which ties it to the talkgroup reference
            // field that also depends on it in SetupDependencies.
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.EvaluateRecRefs = true;
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283 = new AcpRecRefField(this, "CnvPerASTROTalkgroupOptionsTalkgroupList_A9283", AcgResources.ID_TALKGROUPLIST, null, null, true, false);
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.DataTransferOrder = 56;
            // Section identity is repeated verbatim in both Init overloads; a change to Id, name
            // or transfer order must be made in both.
            FeatureSectionName = "ASTRO Talkgroup";
            Id = 10147;
            UIName = AcgResources.ID_ASTROTALKGROUP;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only while a drop
        /// operation is running. The names must match the strings passed to the field constructors
        /// exactly. Fields not named keep their existing instances and values. With a null list, or
        /// outside a drop, no field is touched and only the section metadata below is set. For
        /// example, a list holding just the enable flag's name gives that flag a fresh default of
        /// false and leaves the other two fields unchanged.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("CnvPerASTROTalkgroupOptionsSelectionType_A9112"))
                {
                    cnvPerASTROTalkgroupOptionsSelectionType_A9112 = new AcpListField(0, this, "CnvPerASTROTalkgroupOptionsSelectionType_A9112", AcgResources.ID_SELECTIONTYPE,
                                                            LOVs.CnvPerASTROTalkgroupOptionsSelectionType_A9112LovStrs);
                    cnvPerASTROTalkgroupOptionsSelectionType_A9112.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
                    cnvPerASTROTalkgroupOptionsSelectionType_A9112.DataTransferOrder = 59;
                }
                if (producerFields.Contains("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272"))
                {
                    cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 = new AcpField<bool>(false, this, "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272", AcgResources.ID_TALKGROUP);
                    cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
                    cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.DataTransferOrder = 52;
                    cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("CnvPerASTROTalkgroupOptionsTalkgroupList_A9283"))
                {
                    cnvPerASTROTalkgroupOptionsTalkgroupList_A9283 = new AcpRecRefField(this, "CnvPerASTROTalkgroupOptionsTalkgroupList_A9283", AcgResources.ID_TALKGROUPLIST, null, null, true, false);
                    cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.DifferentiatedUserView = DifferentiatedUserViewType.HardwareReasons;
                    cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.DataTransferOrder = 56;
                }
            }
            // Runs in every case, even when no field was rebuilt.
            FeatureSectionName = "ASTRO Talkgroup";
            Id = 10147;
            UIName = AcgResources.ID_ASTROTALKGROUP;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// The recordset comes from the parent recordset's container document, so it is null when
        /// either is missing. It is bound before PostPopulateReferences, because that step writes
        /// this field's UIValue.
        /// </summary>
        public override void PopulateReferences()
        {
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.SetRecset(GetFeature(2062));//CnvPerASTROTalkgroupOptionsTalkgroupList_A9283
            PostPopulateReferences();
        }

        /// <summary>
        /// Intentionally empty: this section holds no references that need releasing.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rule delegates. The selection type and the talkgroup list share the same
        /// applicability and editability rules, so they show and lock together. The enable flag
        /// gets its own applicability and validity rules.
        /// </summary>
        public override void SetConstraints()
        {
            cnvPerASTROTalkgroupOptionsSelectionType_A9112.IsApplicable = ConventionalPersonalityConstraints.ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled;
            cnvPerASTROTalkgroupOptionsSelectionType_A9112.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.IsApplicable = ConventionalPersonalityConstraints.ConRSISysAndTkGrpIsDisabled;
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.IsValid = ConventionalPersonalityConstraints.conTgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro;
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.IsApplicable = ConventionalPersonalityConstraints.ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled;
            // The list field also checks each referenced index for validity, and it routes writes
            // through a value setter rather than assigning directly.
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.IsIndexValid = ConventionalPersonalityConstraints.ConIsConvTgValid; 
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.ValueSetter = ConventionalPersonalityConstraints.conSetTgrpAliasTxtRecRef; 
            
        }

        
        /// <summary>
        /// Requires Parent to be a ConventionalPersonality: the as-cast yields null otherwise, and
        /// the next line would then throw a NullReferenceException. Each AddDependentObject call
        /// makes the argument field depend on the receiver. The Rx voice signal type feeds all
        /// three fields. The enable flag feeds the selection type and the list. The secure-wide
        /// secure-operation, OTAR and algorithm-enable settings, plus the general talkgroup text
        /// list, feed only the list.
        /// </summary>
        public override void SetupDependencies()
        {
            ConventionalPersonality owner = Parent as ConventionalPersonality;
            owner.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROTalkgroupOptionsSelectionType_A9112);
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerASTROTalkgroupOptionsSelectionType_A9112);
            owner.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272);
            owner.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            // Each use of RefSecureWide performs a fresh FeatureManager lookup; the result is not
            // cached.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
            owner.General.CnvPerGeneralTalkgroupTextList_A19822.AddDependentObject(cnvPerASTROTalkgroupOptionsTalkgroupList_A9283);
        }

       #region Properties
       /// <summary>
       /// Returns the node the reference field points at, or null when there is none or it is not
       /// an ASTROTalkgroupList.
       /// </summary>
       public Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupList ASTROTalkgroupListForCnvPerASTROTalkgroupOptionsTalkgroupList_A9283
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupList;
            }
        }
          /// <summary>
          /// Reports the section-level _HasDiffs flag; each field has its own HasDiffs property
          /// further down.
          /// </summary>
          public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        //CnvPerASTROTalkgroupOptionsSelectionType_A9112
        public int CnvPerASTROTalkgroupOptionsSelectionType_A9112Value
        {
            // Value is the raw list index, while UIValue on the next property is the string form
            // of the same selection.
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.Value;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.Value = value; }
        }
       public string CnvPerASTROTalkgroupOptionsSelectionType_A9112_UIValue
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.UIValue;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.UIValue = value; }
        }
        public AcpListField CnvPerASTROTalkgroupOptionsSelectionType_A9112
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsSelectionType_A9112;
            }
        }
        public bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_Applicable
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.Applicable;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.Applicable = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_Valid
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.Valid;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.Valid = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_Visible
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.Visible;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.Visible = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_Editable
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.Editable;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.Editable = value; }
        }
        /// <summary>
        /// Read-only, internal view of the field's display name.
        /// </summary>
        internal string CnvPerASTROTalkgroupOptionsSelectionType_A9112_UILabel
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.UIName;}
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are kept as separate flags on the field and are passed
        /// through unchanged.
        /// </summary>
        internal bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_HiddenStatic
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.HiddenStatic;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.HiddenStatic = value; }
        }
        internal bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_HiddenDynamic
        {
            get { return cnvPerASTROTalkgroupOptionsSelectionType_A9112.HiddenDynamic;}
            set { cnvPerASTROTalkgroupOptionsSelectionType_A9112.HiddenDynamic = value; }
        }

        public bool CnvPerASTROTalkgroupOptionsSelectionType_A9112_HasDiffs
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsSelectionType_A9112._HasDiffs;
            }
        }   
        //CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272Value
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value = value; }
        }
        public AcpField<bool> CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272;
            }
        }
        /// <summary>
        /// A boolean field has no separate string form, so this UIValue property simply reads and
        /// writes Value.
        /// </summary>
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_UIValue
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_Applicable
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Applicable;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Applicable = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_Valid
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Valid;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Valid = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_Visible
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Visible;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Visible = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_Editable
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Editable;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Editable = value; }
        }
        internal string CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_UILabel
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.UIName;}
        }
        internal bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_HiddenStatic
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.HiddenStatic;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.HiddenStatic = value; }
        }
        internal bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_HiddenDynamic
        {
            get { return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.HiddenDynamic;}
            set { cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.HiddenDynamic = value; }
        }

        public bool CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272_HasDiffs
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272._HasDiffs;
            }
        }   
        //CnvPerASTROTalkgroupOptionsTalkgroupList_A9283
        public int CnvPerASTROTalkgroupOptionsTalkgroupList_A9283Value
        { 
            // Value of the reference field as an integer; the UIValue property below works with
            // the record's reference key instead, and
            // SetTlkGrpOfNoneCloneablePersonalityToNoneCloneableTlkGrp writes that key.
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Value;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Value = value; }
        }
       public string CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_UIValue
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue = value; }
        }
        public AcpRecRefField CnvPerASTROTalkgroupOptionsTalkgroupList_A9283
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283;
            }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_Applicable
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Applicable;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Applicable = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_Valid
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Valid;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Valid = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_Visible
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Visible;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Visible = value; }
        }
        public bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_Editable
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Editable;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Editable = value; }
        }
        internal string CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_UILabel
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIName;}
        }
        internal bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_HiddenStatic
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.HiddenStatic;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.HiddenStatic = value; }
        }
        internal bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_HiddenDynamic
        {
            get { return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.HiddenDynamic;}
            set { cnvPerASTROTalkgroupOptionsTalkgroupList_A9283.HiddenDynamic = value; }
        }

        public bool CnvPerASTROTalkgroupOptionsTalkgroupList_A9283_HasDiffs
        {
            get
            {
                return cnvPerASTROTalkgroupOptionsTalkgroupList_A9283._HasDiffs;
            }
        } 
        /// returns SecureWide reference Feature node 
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
             get 
             { 
                // Takes the first record of the global feature 2021 recordset and casts it; the
                // result is null if that record is not a SecureWide. Unlike GetFeature, this
                // lookup goes through FeatureManager directly and not through the container
                // document.
                return (SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide); 
             }
        } 
        #endregion

        #region Helper Functions
        /// <summary>
        /// Resolves a feature through the parent recordset's container document and returns null
        /// when either is absent, so callers can receive null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }
        #endregion

        #region PostPopulateReferences

        /// <summary>
        /// Runs after the reference field's recordset has been bound in PopulateReferences.
        /// </summary>
        private void PostPopulateReferences()
        {
            SetTlkGrpOfNoneCloneablePersonalityToNoneCloneableTlkGrp();   
        }

        /// <summary>
        /// When feature section adding in an non-clone-able personality, check the feature talk group list's record 
        ///by the record's permissions, if find a non-clone-able record then let the editing tgrp 
        /// of the personality be that record, then let the CnvPerGeneralTalkgroupTextList List field's value be the  
        ///same tlkGrp name (The RecRef field's record's name is the same as its reference list field’s)
        /// </summary>
        private void SetTlkGrpOfNoneCloneablePersonalityToNoneCloneableTlkGrp()
        {
            // Acts only when the personality sits in an open document that is not a container-type
            // document, and when the personality itself lacks the CloneUnLocked permission.
            // Otherwise nothing changes.
            if (Parent != null && Parent.Parent != null && Parent.Parent.ContainerDoc != null && Parent.Parent.ContainerDoc.IsOpen &&
                Parent.Parent.ContainerDoc.DocType != SeldeTro.DocumentType.ContainerType &&
                !Permission.Have(Permissions.CloneUnLocked, Parent.Permissions))
            {
                // Reads the talkgroup list through the global FeatureManager rather than the
                // container-document helper, and scans its records in index order.
                IAcpRecordset recordset = FeatureManager.GetFeature(2062); //talk group list' recordset  
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!Permission.Have(Permissions.CloneUnLocked, recordset[i].Permissions))
                    {
                        // The check happens on the first non-cloneable record found. During undo
                        // or redo, or when adding default records is off, the scan stops there
                        // without assigning anything, so later records are never tried.
                        if (AppInfoManager.UndoRedoInProgress || !AppInfoManager.AddDefaultRecord)
                        {
                            break;
                        }

                        // Both the reference field and the personality's general talkgroup text
                        // list receive the same reference key, keeping the two in step. For
                        // example, with records A (cloneable), B and C (both not cloneable), both
                        // fields get B's key.
                        CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue = recordset[i].ReferenceKey;
                        (Parent as ConventionalPersonality).General.CnvPerGeneralTalkgroupTextList_A19822.UIValue = recordset[i].ReferenceKey;
                        // Stops after the first match, so at most one record is ever applied.
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
