using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using System.Windows;
using System.Windows.Controls;
using CommonResources;



namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
     [Serializable]
    public class EncryptionKeyListInnerSection : FeatureSection
    {
        /// <summary>
        /// Id of this section in its record
        /// </summary>
        public enum FeatureNodeConstants
        {
            SecWideMultikeyListInnerSection = 10041,
        }

        // The members of the class
       
        #region Members
        private AcpSimpleRangeField secWideMultikeyListCKR_A7665;
        private AcpField<bool> secWideMultikeyListIndexed_A8282;
        private AcpKeyField secWideMultikeyListKeyName_A8362;
        private AcpSimpleRangeField secWideMultikeyListSlotA_A9155;
        private AcpSimpleRangeField secWideMultikeyListSlotB_A9158;
        private AcpField<string> secWideMultikeyListSelectableADPKeyID_A9107;
        private AcpField<string> secWideMultikeyListSelectableADPKeyData_A9106;
         AcpListField provisionHardwareCryptoModule; 
        #endregion

        
        // (UNDOCUMENTED) - Method default constructor used in record populating
        public EncryptionKeyListInnerSection(FeatureNode parent) : base(parent) 
        {
            this.Init();
        }
		
        /// (UNDOCUMENTED) - Method constructor used in serialization 
		protected EncryptionKeyListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        #region Initialization

       // Auto Generated initialization method - DO NOT EDIT!
        
        #region Auto Generated Codes

        /// Method to init the member database 
		public override void Init()
        {
            this.secWideMultikeyListCKR_A7665 = new AcpSimpleRangeField(1, this, "SecWideMultikeyListCKR_A7665", AcgResources.ID_CKRP, 0, 4095, AcgResources.ID_BLANK);
            this.secWideMultikeyListCKR_A7665.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListCKR_A7665.DataTransferOrder = 37;
            this.secWideMultikeyListCKR_A7665.ValidateAcrossRecset = true;
            this.secWideMultikeyListCKR_A7665.ShowHexValue = false;
            this.secWideMultikeyListIndexed_A8282 = new AcpField<bool>(false, this, "SecWideMultikeyListIndexed_A8282", AcgResources.ID_INDEXED);
            this.secWideMultikeyListIndexed_A8282.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListIndexed_A8282.DataTransferOrder = 42;
            this.secWideMultikeyListIndexed_A8282.ValidateAcrossRecset = true;
            this.secWideMultikeyListKeyName_A8362 = new AcpKeyField(this, "SecWideMultikeyListKeyName_A8362", AcgResources.ID_KEYNAME, 14);
            this.secWideMultikeyListKeyName_A8362.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListKeyName_A8362.DataTransferOrder = 5;
            this.secWideMultikeyListKeyName_A8362.EvaluateRecRefs = true;
            this.secWideMultikeyListSlotA_A9155 = new AcpSimpleRangeField(0, this, "SecWideMultikeyListSlotA_A9155", AcgResources.ID_SLOTA, 0, 15, null );
            this.secWideMultikeyListSlotA_A9155.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListSlotA_A9155.DataTransferOrder = -1;
            this.secWideMultikeyListSlotA_A9155.ShowHexValue = false;
            this.secWideMultikeyListSlotB_A9158 = new AcpSimpleRangeField(0, this, "SecWideMultikeyListSlotB_A9158", AcgResources.ID_SLOTB, 0, 15, null );
            this.secWideMultikeyListSlotB_A9158.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListSlotB_A9158.DataTransferOrder = -1;
            this.secWideMultikeyListSlotB_A9158.ShowHexValue = false;
            this.secWideMultikeyListSelectableADPKeyID_A9107 = new AcpStringField("0000", this, "SecWideMultikeyListSelectableADPKeyID_A9107", AcgResources.ID_SELECTABLEADPKEYID, 4);
            this.secWideMultikeyListSelectableADPKeyID_A9107.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListSelectableADPKeyID_A9107.DataTransferOrder = 36;
            this.secWideMultikeyListSelectableADPKeyID_A9107.ValidateAcrossRecset = true;
            this.secWideMultikeyListSelectableADPKeyData_A9106 = new AcpStringField("**********", this, "SecWideMultikeyListSelectableADPKeyData_A9106", AcgResources.ID_SELECTABLEADPKEYDATA, 10);
            this.secWideMultikeyListSelectableADPKeyData_A9106.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.secWideMultikeyListSelectableADPKeyData_A9106.DataTransferOrder = 40;
            this.provisionHardwareCryptoModule = new AcpListField(0, this, "ProvisionHardwareCryptoModule", AcgResources.ID_Provision_Hardware_Crypto_Module, LOVs.ProvisionHardwareCryptoModuleLovStrs);
            this.provisionHardwareCryptoModule.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.provisionHardwareCryptoModule.DataTransferOrder = 35;
            this.FeatureSectionName = "Encryption Key List";
            this.Id = 10041;
            this.UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
            this.DataTransferOrder = 1;
        }

        #region Repeated Unit Codes
         #endregion

		/// Method to init the member database with the specified producers' name
		public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("SecWideMultikeyListCKR_A7665"))
                {
                    this.secWideMultikeyListCKR_A7665 = new AcpSimpleRangeField(1, this, "SecWideMultikeyListCKR_A7665", AcgResources.ID_CKRP, AcgResources.ID_BLANK, null );
                    this.secWideMultikeyListCKR_A7665.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListCKR_A7665.DataTransferOrder = 37;
                    this.secWideMultikeyListCKR_A7665.ValidateAcrossRecset = true;
                    this.secWideMultikeyListCKR_A7665.ShowHexValue = false;
                }
                if (producerFields.Contains("SecWideMultikeyListIndexed_A8282"))
                {
                    this.secWideMultikeyListIndexed_A8282 = new AcpField<bool>(false, this, "SecWideMultikeyListIndexed_A8282", AcgResources.ID_INDEXED);
                    this.secWideMultikeyListIndexed_A8282.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListIndexed_A8282.DataTransferOrder = 42;
                    this.secWideMultikeyListIndexed_A8282.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("SecWideMultikeyListKeyName_A8362"))
                {
                    this.secWideMultikeyListKeyName_A8362 = new AcpKeyField(this, "SecWideMultikeyListKeyName_A8362", AcgResources.ID_KEYNAME, 14);
                    this.secWideMultikeyListKeyName_A8362.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListKeyName_A8362.DataTransferOrder = 5;
                    this.secWideMultikeyListKeyName_A8362.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("SecWideMultikeyListSlotA_A9155"))
                {
                    this.secWideMultikeyListSlotA_A9155 = new AcpSimpleRangeField(0, this, "SecWideMultikeyListSlotA_A9155", AcgResources.ID_SLOTA, null, null );
                    this.secWideMultikeyListSlotA_A9155.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListSlotA_A9155.DataTransferOrder = -1;
                    this.secWideMultikeyListSlotA_A9155.ShowHexValue = false;
                }
                if (producerFields.Contains("SecWideMultikeyListSlotB_A9158"))
                {
                    this.secWideMultikeyListSlotB_A9158 = new AcpSimpleRangeField(0, this, "SecWideMultikeyListSlotB_A9158", AcgResources.ID_SLOTB, null, null );
                    this.secWideMultikeyListSlotB_A9158.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListSlotB_A9158.DataTransferOrder = -1;
                    this.secWideMultikeyListSlotB_A9158.ShowHexValue = false;
                }
                if (producerFields.Contains("SecWideMultikeyListSelectableADPKeyID_A9107"))
                {
                    this.secWideMultikeyListSelectableADPKeyID_A9107 = new AcpStringField("0000", this, "SecWideMultikeyListSelectableADPKeyID_A9107", AcgResources.ID_SELECTABLEADPKEYID, 4);
                    this.secWideMultikeyListSelectableADPKeyID_A9107.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListSelectableADPKeyID_A9107.DataTransferOrder = 36;
                    this.secWideMultikeyListSelectableADPKeyID_A9107.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("SecWideMultikeyListSelectableADPKeyData_A9106"))
                {
                    this.secWideMultikeyListSelectableADPKeyData_A9106 = new AcpStringField("**********", this, "SecWideMultikeyListSelectableADPKeyData_A9106", AcgResources.ID_SELECTABLEADPKEYDATA, 10);
                    this.secWideMultikeyListSelectableADPKeyData_A9106.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.secWideMultikeyListSelectableADPKeyData_A9106.DataTransferOrder = 40;
                }
                 if (producerFields.Contains("ProvisionHardwareCryptoModule"))
                 {
                     this.provisionHardwareCryptoModule = new AcpListField(0, this, "ProvisionHardwareCryptoModule", AcgResources.ID_Provision_Hardware_Crypto_Module, LOVs.ProvisionHardwareCryptoModuleLovStrs);
                     this.provisionHardwareCryptoModule.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                     this.provisionHardwareCryptoModule.DataTransferOrder = 35;
                 }

            }
            this.FeatureSectionName = "Encryption Key List";
            this.Id = 10041;
            this.UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
            this.DataTransferOrder = 1;
        }
        #endregion

        #region REFERENCES

        #region Populate References

        /// <summary>
        /// Setup external references
        /// </summary>
        public override void PopulateReferences()
        {
        }
        #endregion

        #endregion

        #region Drop References

        /// <summary>
        /// Drop external references, must be called before setting DropOperation property in AppInfoManager
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion

        #endregion

        #region CONSTRAINTS

        #region constraints

        // Use <b><i>`_UILabel`</i></b> property of each member to set the dynamic labels.

        #region constraints

        // This is the sub-routine where all the field level contraints are assigned.

        /// <summary>
        /// Setup the member field level constraints, if any
        /// </summary>
        public override void SetConstraints()
        {
            this.secWideMultikeyListCKR_A7665.ValidateAcrossRecset = true;
            this.secWideMultikeyListCKR_A7665.IsApplicable = SecureWideConstraints.ConIsCKRApplicable;
            this.secWideMultikeyListCKR_A7665.IsValid = SecureWideConstraints.ConValueNotBlankNorDuplicated;
            this.secWideMultikeyListIndexed_A8282.ValidateAcrossRecset = true;
            this.secWideMultikeyListIndexed_A8282.IsApplicable = SecureWideConstraints.ConSecOperIsHwAndPidKeyMngmtIsEnAndRecordNumLt9;
            this.secWideMultikeyListIndexed_A8282.IsValid = SecureWideConstraints.ConSecWideEncryKeyListIndexedIsValid;
            this.secWideMultikeyListIndexed_A8282.ValueSetter = SecureWideConstraints.conSetSecPIDIndexMapAndSlotAAndSlotBValues;
            this.secWideMultikeyListKeyName_A8362.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
            this.secWideMultikeyListKeyName_A8362.IsValid = SecureWideConstraints.ConInvalidIfLeadingSpacesAndPeriodsExist;
            this.secWideMultikeyListSlotA_A9155.IsApplicable = SecureWideConstraints.ConSlotAIsApplicable;
            this.secWideMultikeyListSlotA_A9155.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.secWideMultikeyListSlotB_A9158.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.secWideMultikeyListSelectableADPKeyID_A9107.ValidateAcrossRecset = true;
            this.secWideMultikeyListSelectableADPKeyID_A9107.IsApplicable = SecureWideConstraints.ConSecOperationIsADPWithTrigger;
            this.secWideMultikeyListSelectableADPKeyID_A9107.IsValid = SecureWideConstraints.ConCheckForDuplicateADPKeyIDs;
            this.secWideMultikeyListSelectableADPKeyID_A9107.ValueSetter = SecureWideConstraints.ConFormatADPKeystreamsAndKeyIDsForSelAdpKeyID;
            this.secWideMultikeyListSelectableADPKeyData_A9106.IsApplicable = SecureWideConstraints.ConSecOperationIsADP;
            this.secWideMultikeyListSelectableADPKeyData_A9106.IsValid = SecureWideConstraints.ConIsADPKeyDataValid;
            this.secWideMultikeyListSelectableADPKeyData_A9106.ValueSetter = SecureWideConstraints.ConFormatADPKeystreamsAndKeyIDsForSelAdpKeystream;
            this.provisionHardwareCryptoModule.IsApplicable = SecureWideConstraints.ConSecOperationIsHardwareOrSecOperationIsSoftwareAndKeyloadingSourceIsKvlAndAdpIsTrue;
        }

        #endregion
        #endregion
        #endregion

        #region DEPENDENCIES

        #region Setup Dependencies

        /// <summary>
        /// Setup field level dependencies
        /// </summary>
        public override void SetupDependencies()
        {
            // Add Dependencies
            SecureWide mainFeature = (this.ParentRecset.ParentSection.Parent) as SecureWide;
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListCKR_A7665);
            mainFeature.General.SecureWideKeyloadingSource_43204.AddDependentObject(this.secWideMultikeyListCKR_A7665);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListIndexed_A8282);
            mainFeature.Multikey.SecWideMultikeyPIDKeyManagementforASNMode_A8704.AddDependentObject(this.secWideMultikeyListIndexed_A8282);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListKeyName_A8362);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListSlotA_A9155);
            mainFeature.Multikey.SecWideMultikeyPIDKeyManagementforASNMode_A8704.AddDependentObject(this.secWideMultikeyListSlotA_A9155);
            this.secWideMultikeyListIndexed_A8282.AddDependentObject(this.secWideMultikeyListSlotA_A9155);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListSelectableADPKeyID_A9107);
            mainFeature.General.SecureWideADPAlgorithmEnable_43200.AddDependentObject(this.secWideMultikeyListSelectableADPKeyID_A9107);
            mainFeature.General.SecureWideKeyloadingSource_43204.AddDependentObject(this.secWideMultikeyListSelectableADPKeyID_A9107);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyListSelectableADPKeyData_A9106);
            mainFeature.General.SecureWideKeyloadingSource_43204.AddDependentObject(this.secWideMultikeyListSelectableADPKeyData_A9106);
            mainFeature.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.provisionHardwareCryptoModule);
            mainFeature.General.SecureWideKeyloadingSource_43204.AddDependentObject(this.provisionHardwareCryptoModule);
            mainFeature.General.SecureWideADPAlgorithmEnable_43200.AddDependentObject(this.provisionHardwareCryptoModule);
        }
        #endregion

        #endregion

        #region Properties

        #region Base Class Properties

        public bool HasDiffs
        { get { return base._HasDiffs; } }
        #endregion

        #region Direct Properties
        public Int32 SecWideMultikeyListCKR_A7665Value
        {
            get
            {
                return secWideMultikeyListCKR_A7665.Value;
            }
            set
            {
                 secWideMultikeyListCKR_A7665.Value = value;
            }
        }

        public AcpSimpleRangeField SecWideMultikeyListCKR_A7665
        {
            get
            {
                return secWideMultikeyListCKR_A7665;
            }
        }

        public String SecWideMultikeyListCKR_A7665_UIValue
        {
            get
            {
                return secWideMultikeyListCKR_A7665.UIValue;
            }
            set
            {
                secWideMultikeyListCKR_A7665.UIValue = value;
            }
        }

        internal Int32 SecWideMultikeyListCKR_A7665Min
        {
            get
            {
                return secWideMultikeyListCKR_A7665.Min;
            }
            set
            {
                secWideMultikeyListCKR_A7665.Min = value;
            }
        }

        internal Int32 SecWideMultikeyListCKR_A7665Max
        {
            get
            {
                return secWideMultikeyListCKR_A7665.Max;
            }
            set
            {
                secWideMultikeyListCKR_A7665.Max = value;
            }
        }

        internal Int32 SecWideMultikeyListCKR_A7665Step
        {
            get
            {
                return secWideMultikeyListCKR_A7665.StepSize;
            }
            set
            {
                secWideMultikeyListCKR_A7665.StepSize = value;
            }
        }

        public bool SecWideMultikeyListCKR_A7665_Applicable
        {
            get 
            {
                return secWideMultikeyListCKR_A7665.Applicable;
            }
            set
            {
		        secWideMultikeyListCKR_A7665.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListCKR_A7665_Valid
        {
            get 
            {
                return secWideMultikeyListCKR_A7665.Valid;
            }
            set
            {
		        secWideMultikeyListCKR_A7665.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListCKR_A7665_Visible
        {
            get 
            {
                return secWideMultikeyListCKR_A7665.Visible;
            }
            set
            {
		        secWideMultikeyListCKR_A7665.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListCKR_A7665_Editable
        {
            get 
            {
                return secWideMultikeyListCKR_A7665.Editable;
            }
            set
            {
		        secWideMultikeyListCKR_A7665.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListCKR_A7665_UILabel
        {
            get
            {
                return secWideMultikeyListCKR_A7665.UIName;
            }
        }

        internal bool SecWideMultikeyListCKR_A7665_HiddenStatic
        {
            get
            {
                return secWideMultikeyListCKR_A7665.HiddenStatic;
            }
            set
            {
                secWideMultikeyListCKR_A7665.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListCKR_A7665_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListCKR_A7665.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListCKR_A7665.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListCKR_A7665_HasDiffs
        {
            get
            {
                return secWideMultikeyListCKR_A7665._HasDiffs;
            }
        }

        public Boolean SecWideMultikeyListIndexed_A8282Value
        {
            get
            {
                return secWideMultikeyListIndexed_A8282.Value;
            }
            set
            {
                 secWideMultikeyListIndexed_A8282.Value = value;
            }
        }

        public AcpField<Boolean> SecWideMultikeyListIndexed_A8282
        {
            get
            {
                return secWideMultikeyListIndexed_A8282;
            }
        }

        public Boolean SecWideMultikeyListIndexed_A8282_UIValue
        {
            get
            {
                return secWideMultikeyListIndexed_A8282.Value;
            }
            set
            {
                secWideMultikeyListIndexed_A8282.Value = value;
            }
        }

        public bool SecWideMultikeyListIndexed_A8282_Applicable
        {
            get 
            {
                return secWideMultikeyListIndexed_A8282.Applicable;
            }
            set
            {
		        secWideMultikeyListIndexed_A8282.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListIndexed_A8282_Valid
        {
            get 
            {
                return secWideMultikeyListIndexed_A8282.Valid;
            }
            set
            {
		        secWideMultikeyListIndexed_A8282.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListIndexed_A8282_Visible
        {
            get 
            {
                return secWideMultikeyListIndexed_A8282.Visible;
            }
            set
            {
		        secWideMultikeyListIndexed_A8282.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListIndexed_A8282_Editable
        {
            get 
            {
                return secWideMultikeyListIndexed_A8282.Editable;
            }
            set
            {
		        secWideMultikeyListIndexed_A8282.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListIndexed_A8282_UILabel
        {
            get
            {
                return secWideMultikeyListIndexed_A8282.UIName;
            }
        }

        internal bool SecWideMultikeyListIndexed_A8282_HiddenStatic
        {
            get
            {
                return secWideMultikeyListIndexed_A8282.HiddenStatic;
            }
            set
            {
                secWideMultikeyListIndexed_A8282.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListIndexed_A8282_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListIndexed_A8282.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListIndexed_A8282.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListIndexed_A8282_HasDiffs
        {
            get
            {
                return secWideMultikeyListIndexed_A8282._HasDiffs;
            }
        }

        public String SecWideMultikeyListKeyName_A8362Value
        {
            get
            {
                return secWideMultikeyListKeyName_A8362.Value;
            }
            set
            {
                if(!String.IsNullOrEmpty(value.Trim()))
                {
                   secWideMultikeyListKeyName_A8362.Value = value;
                }
                
            }
        }

        public String SecWideMultikeyListKeyName_A8362_UIValue
        {
            get
            {
                return secWideMultikeyListKeyName_A8362.Value;
            }
            set
            {
                secWideMultikeyListKeyName_A8362.Value = value;
            }
        }

        public AcpKeyField SecWideMultikeyListKeyName_A8362
        {
            get
            {
                return secWideMultikeyListKeyName_A8362;
            }
        }

        public bool SecWideMultikeyListKeyName_A8362_Applicable
        {
            get 
            {
                return secWideMultikeyListKeyName_A8362.Applicable;
            }
            set
            {
		        secWideMultikeyListKeyName_A8362.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListKeyName_A8362_Valid
        {
            get 
            {
                return secWideMultikeyListKeyName_A8362.Valid;
            }
            set
            {
		        secWideMultikeyListKeyName_A8362.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListKeyName_A8362_Visible
        {
            get 
            {
                return secWideMultikeyListKeyName_A8362.Visible;
            }
            set
            {
		        secWideMultikeyListKeyName_A8362.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListKeyName_A8362_Editable
        {
            get 
            {
                return secWideMultikeyListKeyName_A8362.Editable;
            }
            set
            {
		        secWideMultikeyListKeyName_A8362.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListKeyName_A8362_UILabel
        {
            get
            {
                return secWideMultikeyListKeyName_A8362.UIName;
            }
        }

        internal bool SecWideMultikeyListKeyName_A8362_HiddenStatic
        {
            get
            {
                return secWideMultikeyListKeyName_A8362.HiddenStatic;
            }
            set
            {
                secWideMultikeyListKeyName_A8362.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListKeyName_A8362_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListKeyName_A8362.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListKeyName_A8362.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListKeyName_A8362_HasDiffs
        {
            get
            {
                return secWideMultikeyListKeyName_A8362._HasDiffs;
            }
        }

        public Int32 SecWideMultikeyListSlotA_A9155Value
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.Value;
            }
            set
            {
                 secWideMultikeyListSlotA_A9155.Value = value;
            }
        }

        public AcpSimpleRangeField SecWideMultikeyListSlotA_A9155
        {
            get
            {
                return secWideMultikeyListSlotA_A9155;
            }
        }

        public String SecWideMultikeyListSlotA_A9155_UIValue
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.UIValue;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.UIValue = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotA_A9155Min
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.Min;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.Min = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotA_A9155Max
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.Max;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.Max = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotA_A9155Step
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.StepSize;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.StepSize = value;
            }
        }

        public bool SecWideMultikeyListSlotA_A9155_Applicable
        {
            get 
            {
                return secWideMultikeyListSlotA_A9155.Applicable;
            }
            set
            {
		        secWideMultikeyListSlotA_A9155.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotA_A9155_Valid
        {
            get 
            {
                return secWideMultikeyListSlotA_A9155.Valid;
            }
            set
            {
		        secWideMultikeyListSlotA_A9155.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotA_A9155_Visible
        {
            get 
            {
                return secWideMultikeyListSlotA_A9155.Visible;
            }
            set
            {
		        secWideMultikeyListSlotA_A9155.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotA_A9155_Editable
        {
            get 
            {
                return secWideMultikeyListSlotA_A9155.Editable;
            }
            set
            {
		        secWideMultikeyListSlotA_A9155.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListSlotA_A9155_UILabel
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.UIName;
            }
        }

        internal bool SecWideMultikeyListSlotA_A9155_HiddenStatic
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.HiddenStatic;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListSlotA_A9155_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListSlotA_A9155.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListSlotA_A9155.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListSlotA_A9155_HasDiffs
        {
            get
            {
                return secWideMultikeyListSlotA_A9155._HasDiffs;
            }
        }

        public Int32 SecWideMultikeyListSlotB_A9158Value
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.Value;
            }
            set
            {
                 secWideMultikeyListSlotB_A9158.Value = value;
            }
        }

        public AcpSimpleRangeField SecWideMultikeyListSlotB_A9158
        {
            get
            {
                return secWideMultikeyListSlotB_A9158;
            }
        }

        public String SecWideMultikeyListSlotB_A9158_UIValue
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.UIValue;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.UIValue = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotB_A9158Min
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.Min;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.Min = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotB_A9158Max
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.Max;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.Max = value;
            }
        }

        internal Int32 SecWideMultikeyListSlotB_A9158Step
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.StepSize;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.StepSize = value;
            }
        }

        public bool SecWideMultikeyListSlotB_A9158_Applicable
        {
            get 
            {
                return secWideMultikeyListSlotB_A9158.Applicable;
            }
            set
            {
		        secWideMultikeyListSlotB_A9158.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotB_A9158_Valid
        {
            get 
            {
                return secWideMultikeyListSlotB_A9158.Valid;
            }
            set
            {
		        secWideMultikeyListSlotB_A9158.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotB_A9158_Visible
        {
            get 
            {
                return secWideMultikeyListSlotB_A9158.Visible;
            }
            set
            {
		        secWideMultikeyListSlotB_A9158.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSlotB_A9158_Editable
        {
            get 
            {
                return secWideMultikeyListSlotB_A9158.Editable;
            }
            set
            {
		        secWideMultikeyListSlotB_A9158.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListSlotB_A9158_UILabel
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.UIName;
            }
        }

        internal bool SecWideMultikeyListSlotB_A9158_HiddenStatic
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.HiddenStatic;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListSlotB_A9158_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListSlotB_A9158.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListSlotB_A9158.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListSlotB_A9158_HasDiffs
        {
            get
            {
                return secWideMultikeyListSlotB_A9158._HasDiffs;
            }
        }

        public String SecWideMultikeyListSelectableADPKeyID_A9107Value
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Value;
            }
            set
            {
                 secWideMultikeyListSelectableADPKeyID_A9107.Value = value;
            }
        }

        public AcpField<String> SecWideMultikeyListSelectableADPKeyID_A9107
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107;
            }
        }

        public String SecWideMultikeyListSelectableADPKeyID_A9107_UIValue
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Value;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyID_A9107.Value = value;
            }
        }

        public bool SecWideMultikeyListSelectableADPKeyID_A9107_Applicable
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Applicable;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyID_A9107.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyID_A9107_Valid
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Valid;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyID_A9107.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyID_A9107_Visible
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Visible;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyID_A9107.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyID_A9107_Editable
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.Editable;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyID_A9107.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListSelectableADPKeyID_A9107_UILabel
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.UIName;
            }
        }

        internal bool SecWideMultikeyListSelectableADPKeyID_A9107_HiddenStatic
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.HiddenStatic;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyID_A9107.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListSelectableADPKeyID_A9107_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyID_A9107.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListSelectableADPKeyID_A9107_HasDiffs
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyID_A9107._HasDiffs;
            }
        }

        public String SecWideMultikeyListSelectableADPKeyData_A9106Value
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Value;
            }
            set
            {
                 secWideMultikeyListSelectableADPKeyData_A9106.Value = value;
            }
        }

        public AcpField<String> SecWideMultikeyListSelectableADPKeyData_A9106
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106;
            }
        }

        public String SecWideMultikeyListSelectableADPKeyData_A9106_UIValue
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Value;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyData_A9106.Value = value;
            }
        }

        public bool SecWideMultikeyListSelectableADPKeyData_A9106_Applicable
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Applicable;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyData_A9106.Applicable = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyData_A9106_Valid
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Valid;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyData_A9106.Valid = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyData_A9106_Visible
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Visible;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyData_A9106.Visible = value;				
            }
        }     	
        
        public bool SecWideMultikeyListSelectableADPKeyData_A9106_Editable
        {
            get 
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.Editable;
            }
            set
            {
		        secWideMultikeyListSelectableADPKeyData_A9106.Editable = value;				
            }
        }     	

        internal String SecWideMultikeyListSelectableADPKeyData_A9106_UILabel
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.UIName;
            }
        }

        internal bool SecWideMultikeyListSelectableADPKeyData_A9106_HiddenStatic
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.HiddenStatic;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyData_A9106.HiddenStatic = value;
            }
        }

        internal bool SecWideMultikeyListSelectableADPKeyData_A9106_HiddenDynamic
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106.HiddenDynamic;
            }
            set
            {
                secWideMultikeyListSelectableADPKeyData_A9106.HiddenDynamic = value;
            }
        }


        public bool SecWideMultikeyListSelectableADPKeyData_A9106_HasDiffs
        {
            get
            {
                return secWideMultikeyListSelectableADPKeyData_A9106._HasDiffs;
            }
        }
         #region ProvisionHardwareCryptoModule

        public Int32 ProvisionHardwareCryptoModuleValue
        {
            get
            {
                return provisionHardwareCryptoModule.Value;
            }
            set
            {
                 provisionHardwareCryptoModule.Value = value;
            }
        }

        public AcpListField ProvisionHardwareCryptoModule
        {
            get
            {
                return provisionHardwareCryptoModule;
            }
        }

        public String ProvisionHardwareCryptoModule_UIValue
        {
            get
            {
                return provisionHardwareCryptoModule.UIValue;
            }
            set
            {
                provisionHardwareCryptoModule.UIValue = value;
            }
        }

       

        public bool ProvisionHardwareCryptoModule_Applicable
        {
            get 
            {
                return provisionHardwareCryptoModule.Applicable;
            }
            set
            {
		        provisionHardwareCryptoModule.Applicable = value;				
            }
        }     	
        
        public bool ProvisionHardwareCryptoModule_Valid
        {
            get 
            {
                return provisionHardwareCryptoModule.Valid;
            }
            set
            {
		        provisionHardwareCryptoModule.Valid = value;				
            }
        }     	
        
        public bool ProvisionHardwareCryptoModule_Visible
        {
            get 
            {
                return provisionHardwareCryptoModule.Visible;
            }
            set
            {
		        provisionHardwareCryptoModule.Visible = value;				
            }
        }     	
        
        public bool ProvisionHardwareCryptoModule_Editable
        {
            get 
            {
                return provisionHardwareCryptoModule.Editable;
            }
            set
            {
		        provisionHardwareCryptoModule.Editable = value;				
            }
        }     	

        internal String ProvisionHardwareCryptoModule_UILabel
        {
            get
            {
                return provisionHardwareCryptoModule.UIName;
            }
        }

        internal bool ProvisionHardwareCryptoModule_HiddenStatic
        {
            get
            {
                return provisionHardwareCryptoModule.HiddenStatic;
            }
            set
            {
                provisionHardwareCryptoModule.HiddenStatic = value;
            }
        }

        internal bool ProvisionHardwareCryptoModule_HiddenDynamic
        {
            get
            {
                return provisionHardwareCryptoModule.HiddenDynamic;
            }
            set
            {
                provisionHardwareCryptoModule.HiddenDynamic = value;
            }
        }


        public bool ProvisionHardwareCryptoModule_HasDiffs
        {
            get
            {
                return provisionHardwareCryptoModule._HasDiffs;
            }
        }
		#endregion
		
		#endregion

        #region Utilities

        /// <summary>
        /// Get equivalent feature to the corresponding id from contained item/feature
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion

        #endregion
    }
}
