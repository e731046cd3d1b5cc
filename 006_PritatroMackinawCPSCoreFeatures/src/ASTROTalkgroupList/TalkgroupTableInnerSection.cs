using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    [Serializable]
    public class TalkgroupTableInnerSection : FeatureSection
    {
        #region AcpieFields
        AcpRecRefField astTlkgrpLstTalkgroupListKeySelectReference_A8366;
        AcpKeyField astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278;
        AcpSimpleRangeField astTlkgrpLstTalkgroupListTalkgroupID_A9282;
        AcpListField astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654;
        AcpCustomRangeField astTlkgrpLstTalkgroupListDVRSSystemID_A40162;
        AcpCustomRangeField astTlkgrpLstTalkgroupListDVRSWACNID_A40163;
        #endregion

        #region Constructors
        //AcpInit invokes this constructor    
        /// <summary>
        /// AcpInit invokes this constructor
        /// </summary>
        /// <param name="parent"></param>
        public TalkgroupTableInnerSection(AcpBusinessLayer.FeatureNode parent)
        : base(parent)
        {
            Init();
        }

        /// <summary>
        /// For Serialisation
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TalkgroupTableInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        /// <summary>
        /// Initialize Feature DataNodes
        /// </summary>
        public override void Init()
        {
            //Assign any AcpAttributes that may exist for this Section (for all UIs, i.e. context)
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366 = new AcpRecRefField(
                this, "AstTlkgrpLstTalkgroupListKeySelectReference_A8366", CommonResources.AcgResources.ID_KEYSELECT
                , null //Display Format
                , null //Pick List Filters
                , true //Bool inList
                , false //Bool outList
                );
            // Product UI view. DataTransferOrder 7 is the highest of this section's fields, so Key
            // Select sorts after the alias (6), the ID (4) and the strapping (3).
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.DataTransferOrder = 7;

            // The alias is a key field with column width 14. Its value is passed through the
            // trimming setter below only when set through the Value property.
            this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278 = new AcpKeyField(
                this, "AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278", CommonResources.AcgResources.ID_TALKGROUPALIASTEXT
                , 14); //Column Width
            this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
            this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.DataTransferOrder = 6;

            // 16-bit range 0 to 65535 with step 1. ShowHexValue makes it display in hex as well,
            // for example 4660 shows as 1234 and 65535 as FFFF.
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282 = new AcpSimpleRangeField(
                (int) SeldeTro.CellDataFormat.KeyField
                ,
                this, "AstTlkgrpLstTalkgroupListTalkgroupID_A9282", CommonResources.AcgResources.ID_TALKGROUPID
                , 0 //Min
                , 65535 //Max
                , null //Display Format
                , null //Pick List Filters
                , 0 //Order
                , 1); //Step
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.DataTransferOrder = 4;
            // EvaluateRecRefs is switched on only for the Talkgroup ID among this section's
            // fields.
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.EvaluateRecRefs = true;
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.ShowHexValue = true;
            this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654 = new AcpListField(0 //int show_combo
                                                                                  ,
                                                                                  this, "AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654", CommonResources.AcgResources.ID_VOICESECURECLEARSTRAPPING
                                                                                  , LOVs.AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654LovStrs); //lovstrs
            this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
            this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.DataTransferOrder = 3;
            // System ID range 0 to 4094. With hex display and leading zeros the maximum shows as
            // FFE.
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162 = new AcpCustomRangeField(
                0
                ,
                this, "AstTlkgrpLstTalkgroupListDVRSSystemID_A40162", CommonResources.AcgResources.ID_TGSYSTEMID
                , 0 //min value
                , 4094 //max value
                , 1 //step
                , null //display format
                , null //pick list filters
                );
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.DifferentiatedUserView = DifferentiatedUserViewType.FieldOperatorUI;
            // DataTransferOrder -1 is shared by both field-operator fields, unlike the positive
            // orders of the product UI fields.
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.DataTransferOrder = -1;
            // Value 0 is given its own label (Home ID) instead of plain 0. It still lies inside
            // the 0 to 4094 range and stays selectable.
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.AddCustomValue(0, CommonResources.AcgResources.ID_HOMEID);
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.ShowHexValue = true;
            this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.ShowLeadingZeros= true;
            // WACN ID range 0 to 1048574. In hex the maximum is FFFFE, so leading zeros pad values
            // to five hex digits, for example 255 shows as 000FF.
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163 = new AcpCustomRangeField(
                0
                ,
                this, "AstTlkgrpLstTalkgroupListDVRSWACNID_A40163", CommonResources.AcgResources.ID_TGWACNID
                , 0 //min value
                , 1048574 //max value
                , 1 //step
                , null //display format
                , null //pick list filters
                );
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.DifferentiatedUserView = DifferentiatedUserViewType.FieldOperatorUI;
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.DataTransferOrder = -1;
            // As with System ID, 0 is labelled Home ID instead of showing a numeric WACN.
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.AddCustomValue(0, CommonResources.AcgResources.ID_HOMEID);
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.ShowHexValue = true;
            this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.ShowLeadingZeros= true;
            // Section metadata is the same as in the import overload, so both initialisation paths
            // identify the section alike.
            this.FeatureSectionName = "Talkgroup Table";
            this.Id = 10153 ;
            this.UIName = CommonResources.AcgResources.ID_TALKGROUPTABLE;
            this.DataTransferOrder = 1;
        }

        

        /// <summary>
        /// Binding fields from producer doc to this - when producer has fields that need to be
        /// met by the consumer. While imports this method will be used
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only during a drop operation. In any other case this overload
            // leaves the existing fields as they are and only sets the section metadata at the
            // end.
            if (AppInfoManager.DropOperation)
            {
                // A null producer list rebuilds nothing. Each field is recreated only when its
                // exact persisted name appears in the list, so a name mismatch leaves the old
                // field object in place.
                if (producerFields != null)
                {
                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListKeySelectReference_A8366"))
                    {
                        // Recreating the field replaces the object that dependencies and
                        // constraints were attached to. Those links must be set up again on the
                        // new instance.
                        this.astTlkgrpLstTalkgroupListKeySelectReference_A8366 = new AcpRecRefField(
                            this, "AstTlkgrpLstTalkgroupListKeySelectReference_A8366", CommonResources.AcgResources.ID_KEYSELECT
                            , null //Display Format
                            , null //Pick List Filters
                            , true //Bool inList
                            , false //Bool outList
                            );
	                    this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
                        this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.DataTransferOrder = 7;
                    }

                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278"))
                    {
                        this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278 = new AcpKeyField(this, "AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278", CommonResources.AcgResources.ID_TALKGROUPALIASTEXT
                            ,14); //Column Width
	                    this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
                        this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.DataTransferOrder = 6;
                    }

                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListTalkgroupID_A9282"))
                    {
                        // This rebuild passes no Min and Max arguments, so the range comes from
                        // the AcpSimpleRangeField overload used here and not from the 0 to 65535
                        // given in Init().
                        this.astTlkgrpLstTalkgroupListTalkgroupID_A9282 = new AcpSimpleRangeField(
                            (int) SeldeTro.CellDataFormat.KeyField
                            , this, "AstTlkgrpLstTalkgroupListTalkgroupID_A9282", CommonResources.AcgResources.ID_TALKGROUPID
                            , null //Display Format
                            , null //Pick List Filters
                            , 0 //Order
                            , 1); //Step
	                    this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
                        this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.DataTransferOrder = 4;
                        this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.EvaluateRecRefs = true;
                        this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.ShowHexValue = true;
                    }

                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654"))
                    {
                        this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654 = new AcpListField(0 //int show_combo
                                                                                              , this, "AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654", CommonResources.AcgResources.ID_VOICESECURECLEARSTRAPPING
                                                                                              , LOVs.AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654LovStrs); //lovstrs
	                    this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.DifferentiatedUserView = DifferentiatedUserViewType.ProductUI;
                        this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.DataTransferOrder = 3;
                    }

                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListDVRSSystemID_A40162"))
                    {
                        // As with Talkgroup ID, this rebuild passes no range or step. The custom
                        // value 0 is still added below so that it keeps its Home ID label.
                        this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162 = new AcpCustomRangeField(
                            0
                            ,
                            this, "AstTlkgrpLstTalkgroupListDVRSSystemID_A40162", CommonResources.AcgResources.ID_TGSYSTEMID
                            , null //display format
                            , null //pick list filters
                            );
	                    this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.DifferentiatedUserView = DifferentiatedUserViewType.FieldOperatorUI;
                        this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.DataTransferOrder = -1;
                        this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.AddCustomValue(0, CommonResources.AcgResources.ID_HOMEID);
                        this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.ShowHexValue = true;
                        this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.ShowLeadingZeros= true;
                    }

                    if (producerFields.Contains("AstTlkgrpLstTalkgroupListDVRSWACNID_A40163"))
                    {
                        this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163 = new AcpCustomRangeField(
                            0
                            ,
                            this, "AstTlkgrpLstTalkgroupListDVRSWACNID_A40163", CommonResources.AcgResources.ID_TGWACNID
                            , null //display format
                            , null //pick list filters
                            );
	                    this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.DifferentiatedUserView = DifferentiatedUserViewType.FieldOperatorUI;
                        this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.DataTransferOrder = -1;
                        this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.AddCustomValue(0, CommonResources.AcgResources.ID_HOMEID);
                        this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.ShowHexValue = true;
                        this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.ShowLeadingZeros= true;
                    }

                }
            }
            // These four assignments run on every path, drop or not, so the section is always
            // identified as 10153 with section order 1 after this overload.
            this.FeatureSectionName = "Talkgroup Table";
            this.Id = 10153 ;
            this.UIName = CommonResources.AcgResources.ID_TALKGROUPTABLE;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Reloads the lov of the fields where the REF of the field changes when a different secure KMF prof is ref'd on parent
        /// </summary>
        public override void PopulateReferences()
        {
            // The key list is rebuilt from scratch on every call. Changing the KMF profile
            // reference on the parent, or its 'Independent Key List' flag, takes effect only after
            // this runs again.
            IAcpRecordset keys = GetSecureKeysRecset();
            // The recordset is replaced, not merged, so the Key Select pick list shows exactly the
            // keys of the chosen source.
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.SetRecset(keys);
        }

        private IAcpRecordset GetSecureKeysRecset()
        {
            // Default key list: the embedded recordset of child 10040 in the first record of
            // feature 2021. It is returned unchanged whenever any check below fails, so a row with
            // no usable KMF profile reference offers this list.
            IAcpRecordset talkgrpKeyListRecSet = this.GetFeature(2021)?[0][10040].EmbeddedRecset;
            // Each link of the parent chain is checked before the parent section is indexed. A row
            // not yet attached to a recordset keeps the default list instead of failing on the
            // lookup.
            if (this.ParentRecset != null && this.ParentRecset.ParentSection != null && this.ParentRecset.ParentSection.Parent != null)
            {
                // Node 10151 under the parent section is read as General. The profile index and
                // its referenced node are taken from it.
                General general = this.ParentRecset.ParentSection.Parent[10151] as General;
                // Only a positive profile index counts as a reference. With 0 or a negative value
                // the default key list stays in use, even if a referenced node happens to be set.
                if (general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.Value > 0)
                {
                    // A positive index with no resolved node also keeps the default list. This
                    // covers a profile that is being dropped or not yet linked.
                    if (general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode != null)
                    {
                        // The 'as' cast yields null when the referenced node is some other section
                        // type, and the null check below then keeps the default list.
                        SecureKMFProfile.SecureKMFProfile kmfProf = general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                        if (kmfProf != null)
                        {
                            // The null-conditional turns a missing General into null. Null
                            // compared with true is false, so only an explicit TRUE switches to
                            // the profile's own key list.
                            if (kmfProf.General?.SecKmfProfGenIndependentKeyList_43597.Value == true)
                            {
                                //If 'Independent Key List' is TRUE within referenced KMF Profile then reload the lov with Keys list in SKMFProfile
                                talkgrpKeyListRecSet = kmfProf.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                            }
                        }
                    }
                }
            }
            return talkgrpKeyListRecSet;
        }

        /// <summary>
        /// Drop References to other nodes that need to be tracked
        /// </summary>
        public override void DropReferences()
        {
        }

        #region Local Constraints
        /// <summary>
        /// Sets Constraints --
        /// This code block generated during ACP load only
        /// This code block may be overwritten by Configuration UI
        /// </summary>
        public override void SetConstraints()
        {
            
            // Key Select is applicable only while secure operation is not disabled and the
            // talkgroup's secure type is not clear. The dependencies set up below trigger its
            // re-evaluation.
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.IsApplicable = ASTROTalkgroupListConstraints.ConSecureOperationIsNotDisabledAndCnvTlkGrpSecureTypeIsNotClear;
            // Validity of Key Select is judged on the selected index, not on the referenced key's
            // contents.
            this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.IsIndexValid = ASTROTalkgroupListConstraints.ConKeySelect8366IsValid;
            // The alias column follows the Talkgroup Alias enable flag in the list's General
            // section.
            this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.IsApplicable = ASTROTalkgroupListConstraints.ConTalkGroupListAliasIsEnabled;
            // The Talkgroup ID is validated by the ASTRO receive-unmute rule. A value inside 0 to
            // 65535 can still be flagged invalid.
            this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.IsValid = ASTROTalkgroupListConstraints.ConCallConIsAstroRxUnmuteRuleValid;
            // Strapping is applicable only on hardware-crypto-capable configurations.
            this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.IsApplicable = ASTROTalkgroupListConstraints.ConHwCryptoCapable;
        }
        #endregion


        #region Local Dependencies setup
        /// <summary>
        /// Drops Boolean References which trigger evalulations of Precondition IsApplicable --
        /// these code blocks generated during ACP load only
        /// </summary>
        public override void SetupDependencies()
        {
            // Reaches the owning ASTROTalkgroupList through the parent chain. The General section
            // read a few lines down is taken from this object.
            ASTROTalkgroupList _ASTROTalkgroupList = this.ParentRecset.ParentSection.Parent as ASTROTalkgroupList;
            // A strapping change re-evaluates Key Select applicability. Setting the row to clear
            // then makes Key Select not applicable.
            this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.AddDependentObject(this.astTlkgrpLstTalkgroupListKeySelectReference_A8366);
            // The global secure-operation setting also drives Key Select, matching its
            // applicability predicate.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.astTlkgrpLstTalkgroupListKeySelectReference_A8366);
            // The list-wide alias flag drives each row's alias field, so toggling it re-evaluates
            // every row.
            _ASTROTalkgroupList.General.AstTlkgrpLstGeneralTalkgroupAlias_A9277.AddDependentObject(this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278);
            // Secure operation also drives the strapping field, so disabling it is reflected in
            // both security fields of the row.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654);        }
        #endregion

        #region Sub Node Accessors

        //For ReferencedNode and ReferenceNode fields
        /// <summary>
        /// Get EncryptionKeyListInner feature section if a valid reference exists
        /// </summary>
        ///<returns>EncryptionKeyListInner feature section or null</returns>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForAstTlkgrpLstTalkgroupListKeySelectReference_A8366
        {
            get
            {
                // Null when nothing is referenced, or when the referenced node is not an
                // EncryptionKeyListInner.
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.ReferencedNode
                    as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        #endregion

        #region Public Members
        /// <summary>
        /// HasDiffs for this Section's direct children only
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Reflects only this section's own diff flag. The per-field flags are exposed
                // through the _HasDiffs properties below.
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Get/set Key Select's value
        /// </summary>
        public int AstTlkgrpLstTalkgroupListKeySelectReference_A8366Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Value; //AcpRecRefField.Value
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Value = value;
            }
        }

        /// <summary>
        /// Get/set Key Select's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListKeySelectReference_A8366_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListKeySelectReference_A8366.UIValue;  //AcpRecRefField.UIValue
            }
            set
            {
                astTlkgrpLstTalkgroupListKeySelectReference_A8366.UIValue = value;
            }
        }

        /// <summary>
        /// Get Key Select's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpRecRefField AstTlkgrpLstTalkgroupListKeySelectReference_A8366
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366;
            }
        }

        /// <summary>
        /// Determine if Key Select is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Applicable; //AcpRecRefField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if Key Select currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Valid; //AcpRecRefField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Valid = value;
            }
        }

        /// <summary>
        /// Determine if Key Select is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Visible; //AcpRecRefField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Visible = value;
            }
        }

        /// <summary>
        /// Determine if Key Select is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Editable; //AcpRecRefField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.Editable = value;
            }
        }

        /// <summary>
        /// Get Key Select's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListKeySelectReference_A8366_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.UIName; //AcpRecRefField.UIName
            }
        }

        /// <summary>
        /// Get/set Key Select as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.HiddenStatic; //AcpRecRefField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set Key Select as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.HiddenDynamic; //AcpRecRefField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListKeySelectReference_A8366.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for Key Select
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListKeySelectReference_A8366_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListKeySelectReference_A8366._HasDiffs;
            }
        }
        /// <summary>
        /// Get/set Talkgroup Alias's value
        /// </summary>
        public string AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Value; //AcpStringField.Value
            }
            set
            {
				// Leading and trailing whitespace is stripped first. For example "  Fire 1 " is
				// stored as "Fire 1".
				string _value = value?.Trim();
	            // Null, empty or all-blank input is ignored and the previous alias is kept, so
	            // this setter can never clear the alias.
	            if (!string.IsNullOrEmpty(_value))
    	            this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Value = _value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup Alias's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Value; //AcpKeyField.Value
            }
            set
            {
                // Unlike the Value setter, this assigns the string as given, with no trimming or
                // empty check.
                astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Value = value;
            }
        }

        /// <summary>
        /// Get Talkgroup Alias's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpKeyField AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278;
            }
        }

        /// <summary>
        /// Determine if Talkgroup Alias is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Applicable; //AcpKeyField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup Alias currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Valid; //AcpKeyField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Valid = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup Alias is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Visible; //AcpKeyField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Visible = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup Alias is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Editable; //AcpKeyField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.Editable = value;
            }
        }

        /// <summary>
        /// Get Talkgroup Alias's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.UIName; //AcpKeyField.UIName
            }
        }

        /// <summary>
        /// Get/set Talkgroup Alias as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.HiddenStatic; //AcpKeyField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup Alias as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.HiddenDynamic; //AcpKeyField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for Talkgroup Alias
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListTalkgroupAliasText_A9278._HasDiffs;
            }
        }
        /// <summary>
        /// Get/set Talkgroup ID's value
        /// </summary>
        public int AstTlkgrpLstTalkgroupListTalkgroupID_A9282Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Value; //AcpRangeField.Value
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Value = value;
            }
        }

        /// <summary>
        /// Get Talkgroup ID's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpSimpleRangeField AstTlkgrpLstTalkgroupListTalkgroupID_A9282
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListTalkgroupID_A9282_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListTalkgroupID_A9282.UIValue;  //AcpRangeField.UIValue
            }
            set
            {
                astTlkgrpLstTalkgroupListTalkgroupID_A9282.UIValue = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID's HEX value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListTalkgroupID_A9282_HexUIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListTalkgroupID_A9282.HexUIValue;  //AcpRangeField.HexUIValue
            }
            set
            {
                // Sets the ID from a hex string, for example "1234" gives 4660, subject to the
                // field's range.
                astTlkgrpLstTalkgroupListTalkgroupID_A9282.HexUIValue = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID's minimum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListTalkgroupID_A9282Min
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Min; //AcpRangeField.Min
            }
            set
            {
                // Changing Min or Max at run time overrides the 0 to 65535 range set in Init().
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Min = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID's maximum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListTalkgroupID_A9282Max
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Max; //AcpRangeField.Max
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Max = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID's directional value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListTalkgroupID_A9282Step
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.StepSize; //AcpRangeField.StepSize
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.StepSize = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup ID is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Applicable; //AcpRangeField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup ID currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Valid; //AcpRangeField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Valid = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup ID is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Visible; //AcpRangeField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Visible = value;
            }
        }

        /// <summary>
        /// Determine if Talkgroup ID is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Editable; //AcpRangeField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.Editable = value;
            }
        }

        /// <summary>
        /// Get Talkgroup ID's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListTalkgroupID_A9282_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.UIName; //AcpRangeField.UIName
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.HiddenStatic; //AcpRangeField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set Talkgroup ID as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.HiddenDynamic; //AcpRangeField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListTalkgroupID_A9282.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for Talkgroup ID
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListTalkgroupID_A9282_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListTalkgroupID_A9282._HasDiffs;
            }
        }
        /// <summary>
        /// Get/set Voice Secure/Clear Strapping's value
        /// </summary>
        public int AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Value; //AcpListField.Value
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Value = value;
            }
        }

        /// <summary>
        /// Get/set Voice Secure/Clear Strapping's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.UIValue;  //AcpListField.UIValue
            }
            set
            {
                astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.UIValue = value;
            }
        }

        /// <summary>
        /// Get Voice Secure/Clear Strapping's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpListField AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654;
            }
        }

        /// <summary>
        /// Determine if Voice Secure/Clear Strapping is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Applicable; //AcpListField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if Voice Secure/Clear Strapping currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Valid; //AcpListField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Valid = value;
            }
        }

        /// <summary>
        /// Determine if Voice Secure/Clear Strapping is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Visible; //AcpListField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Visible = value;
            }
        }

        /// <summary>
        /// Determine if Voice Secure/Clear Strapping is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Editable; //AcpListField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Editable = value;
            }
        }

        /// <summary>
        /// Get Voice Secure/Clear Strapping's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.UIName; //AcpListField.UIName
            }
        }

        /// <summary>
        /// Get/set Voice Secure/Clear Strapping as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.HiddenStatic; //AcpListField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set Voice Secure/Clear Strapping as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.HiddenDynamic; //AcpListField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for Voice Secure/Clear Strapping
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654._HasDiffs;
            }
        }
        /// <summary>
        /// Get/set TG System ID's value
        /// </summary>
        public int AstTlkgrpLstTalkgroupListDVRSSystemID_A40162Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Value; //AcpCustomRangeField.Value
            }
            set
            {
                // 0 here means the Home ID custom value, not a numeric System ID.
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Value = value;
            }
        }

        /// <summary>
        /// Get TG System ID's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpCustomRangeField AstTlkgrpLstTalkgroupListDVRSSystemID_A40162
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162;
            }
        }

        /// <summary>
        /// Get/set TG System ID's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSSystemID_A40162.UIValue;  //AcpCustomRangeField.UIValue
            }
            set
            {
                astTlkgrpLstTalkgroupListDVRSSystemID_A40162.UIValue = value;
            }
        }

        /// <summary>
        /// Get/set TG System ID's HEX value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_HexUIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HexUIValue;  //AcpCustomRangeField.HexUIValue
            }
            set
            {
                // The hex form pads with leading zeros, for example 10 reads as 00A.
                astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HexUIValue = value;
            }
        }

        /// <summary>
        /// Get/set TG System ID's minimum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSSystemID_A40162Min
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Min; //AcpCustomRangeField.Min
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Min = value;
            }
        }

        /// <summary>
        /// Get/set TG System ID's maximum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSSystemID_A40162Max
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Max; //AcpCustomRangeField.Max
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Max = value;
            }
        }

        /// <summary>
        /// Get/set TG System ID's step value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSSystemID_A40162Step
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.StepSize; //AcpCustomRangeField.StepSize
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.StepSize = value;
            }
        }

        /// <summary>
        /// Determine if TG System ID is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Applicable; //AcpCustomRangeField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if TG System ID currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Valid; //AcpCustomRangeField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Valid = value;
            }
        }

        /// <summary>
        /// Determine if TG System ID is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Visible; //AcpCustomRangeField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Visible = value;
            }
        }

        /// <summary>
        /// Determine if TG System ID is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Editable; //AcpCustomRangeField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.Editable = value;
            }
        }

        /// <summary>
        /// Get TG System ID's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.UIName; //AcpCustomRangeField.UIName
            }
        }

        /// <summary>
        /// Get/set TG System ID as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HiddenStatic; //AcpCustomRangeField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set TG System ID as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HiddenDynamic; //AcpCustomRangeField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSSystemID_A40162.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for TG System ID
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSSystemID_A40162_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSSystemID_A40162._HasDiffs;
            }
        }
        /// <summary>
        /// Get/set TG WACN ID's value
        /// </summary>
        public int AstTlkgrpLstTalkgroupListDVRSWACNID_A40163Value //standard usage
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Value; //AcpCustomRangeField.Value
            }
            set
            {
                // 0 selects the Home ID custom value.
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Value = value;
            }
        }

        /// <summary>
        /// Get TG WACN ID's AcpField member which has full access to field functionality (strict user use)
        /// </summary>
        public AcpCustomRangeField AstTlkgrpLstTalkgroupListDVRSWACNID_A40163
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID's value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_UIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSWACNID_A40163.UIValue;  //AcpCustomRangeField.UIValue
            }
            set
            {
                astTlkgrpLstTalkgroupListDVRSWACNID_A40163.UIValue = value;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID's HEX value as a string, use enums if possible
        /// </summary>
        public string AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_HexUIValue
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HexUIValue;  //AcpCustomRangeField.HexUIValue
            }
            set
            {
                // Values reach up to FFFFE, for example 4096 reads as 01000.
                astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HexUIValue = value;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID's minimum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSWACNID_A40163Min
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Min; //AcpCustomRangeField.Min
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Min = value;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID's maximum allowable value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSWACNID_A40163Max
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Max; //AcpCustomRangeField.Max
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Max = value;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID's step value
        /// </summary>
        internal int AstTlkgrpLstTalkgroupListDVRSWACNID_A40163Step
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.StepSize; //AcpCustomRangeField.StepSize
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.StepSize = value;
            }
        }

        /// <summary>
        /// Determine if TG WACN ID is currently applicable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_Applicable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Applicable; //AcpCustomRangeField.Applicable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Applicable = value;
            }
        }

        /// <summary>
        /// Determine if TG WACN ID currently has a Valid value
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_Valid
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Valid; //AcpCustomRangeField.Valid
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Valid = value;
            }
        }

        /// <summary>
        /// Determine if TG WACN ID is currently visible
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_Visible
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Visible; //AcpCustomRangeField.Visible
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Visible = value;
            }
        }

        /// <summary>
        /// Determine if TG WACN ID is currently editable
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_Editable
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Editable; //AcpCustomRangeField.Editable
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.Editable = value;
            }
        }

        /// <summary>
        /// Get TG WACN ID's label as displayed in the UI
        /// </summary>
        internal string AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_UILabel
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.UIName; //AcpCustomRangeField.UIName
            }
        }

        /// <summary>
        /// Get/set TG WACN ID as Hidden (static)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_HiddenStatic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HiddenStatic; //AcpCustomRangeField.HiddenStatic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Get/set TG WACN ID as Hidden (dynamic)
        /// </summary>
        internal bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_HiddenDynamic
        {
            get
            {
                return this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HiddenDynamic; //AcpCustomRangeField.HiddenDynamic
            }
            set
            {
                this.astTlkgrpLstTalkgroupListDVRSWACNID_A40163.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// HasDiffs for TG WACN ID
        /// </summary>
        public bool AstTlkgrpLstTalkgroupListDVRSWACNID_A40163_HasDiffs
        {
            get
            {
                return astTlkgrpLstTalkgroupListDVRSWACNID_A40163._HasDiffs;
            }
        }
        #endregion

        #region RefSecureWide Convenience

        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            // Looked up through the global FeatureManager, not through this row's container
            // document, unlike GetFeature below.
            get { return SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; }
        }

        #endregion

        #region Local Helper Functions
        /// <summary>
        /// Returns null when the row has no parent recordset or that recordset has no container
        /// document. Callers that index the result need both to be present.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }
        #endregion

    } //end of class TalkgroupTableInnerSection
} //end of namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
