/*
 * Models the Multikey section of the secure-wide settings as eight typed field objects and exposes
 * each one through thin wrapper properties. Init builds every field with its key string, resource
 * label, user view and transfer order, then sets the section's own name, Id, label and transfer
 * order. The Init overload that takes a producer list rebuilds only the fields it names, and only
 * during a drop operation. SetConstraints then attaches applicability and index-validity rules,
 * and SetupDependencies registers the fields as dependents of fields in the parent's General
 * section. Both of those later steps dereference the fields, so one of the Init paths must have
 * created them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Serializable. The protected constructor below passes SerializationInfo and StreamingContext
    /// straight to the base and does not call Init, so this class constructs no field objects on
    /// that path.
    /// </summary>
    [Serializable]
    public class Multikey : FeatureSection
    {
        /// <summary>
        /// Three list fields, each built from its own string table in LOVs. SetConstraints gives
        /// each of them an index-validity rule as well as an applicability rule, which no other
        /// field in this section gets.
        /// </summary>
        private AcpListField secWideMultikeyDisplayOnModeChange_A7877;
        private AcpListField secWideMultikeyDisplayOnPTT_A7879;
        private AcpListField secWideMultikeyDisplayOnSecureSwitchSelect_A7881;
        /// <summary>
        /// This is the only field whose applicability follows ConSecOperationIsHardware instead of
        /// ConSecureOperationIsNotDisabled.
        /// </summary>
        private AcpField<bool> secWideMultikeyPIDKeyManagementforASNMode_A8704;
        /// <summary>
        /// The Rx and Tx hang-time range fields are built with identical arguments apart from key
        /// and label. They differ only in transfer order: 30 for Rx and 22 for Tx.
        /// </summary>
        private AcpSimpleRangeField secWideMultikeyRxHangTimems_A9019;
        private AcpSimpleRangeField secWideMultikeyTxHangTimeMs_A9540;
        /// <summary>
        /// Uses the CpsOnly user view and transfer order -1, and gets no constraint and no
        /// dependency. It is exposed only as its field object, with no value wrappers.
        /// </summary>
        private AcpField<bool> secWideMultikeyUserSelectable_A9604;
        /// <summary>
        /// Uses the Admin view and transfer order 38, and gets no constraint or dependency. Like
        /// UserSelectable, it is exposed only as its field object.
        /// </summary>
        private AcpField<bool> secWideMultikeyErasePreviousOnUserChange_A8373;

        ///<summary>
        ///Multikey Constructor
        ///</summary>
        public Multikey(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields. The serialization constructor skips Init.
            this.Init();
        }
        

        ///<summary>
        ///Multikey Constructor
        ///</summary>
        protected Multikey(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        ///<summary>
        ///Init
        ///</summary>
        public override void Init()
        {
            // Each block follows the same steps: construct the field with this section as owner, a
            // key string and a resource label, then set its user view and transfer order. The key
            // string must equal the name the producer-list overload of Init searches for, so
            // renaming one means renaming the other.
            this.secWideMultikeyDisplayOnModeChange_A7877 = new AcpListField(1, this, "SecWideMultikeyDisplayOnModeChange_A7877", AcgResources.ID_DISPLAYONMODECHANGE, LOVs.SecWideMultikeyDisplayOnModeChange_A7877LovStrs);
            this.secWideMultikeyDisplayOnModeChange_A7877.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            // The transfer orders do not follow creation order: this field gets 24 and the next
            // two get 17 and 18. Moving these blocks around leaves every field's order unchanged.
            this.secWideMultikeyDisplayOnModeChange_A7877.DataTransferOrder = 24;
            this.secWideMultikeyDisplayOnPTT_A7879 = new AcpListField(1, this, "SecWideMultikeyDisplayOnPTT_A7879", AcgResources.ID_DISPLAYONPTT, LOVs.SecWideMultikeyDisplayOnPTT_A7879LovStrs);
            this.secWideMultikeyDisplayOnPTT_A7879.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyDisplayOnPTT_A7879.DataTransferOrder = 17;
            this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881 = new AcpListField(1, this, "SecWideMultikeyDisplayOnSecureSwitchSelect_A7881", AcgResources.ID_DISPLAYONSECURESWITCHSELECT, LOVs.SecWideMultikeyDisplayOnSecureSwitchSelect_A7881LovStrs);
            this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.DataTransferOrder = 18;
            // Both this field and ErasePreviousOnUserChange are constructed with false as their
            // first argument. UserSelectable is the only bool field constructed with true.
            this.secWideMultikeyPIDKeyManagementforASNMode_A8704 = new AcpField<bool>(false, this, "SecWideMultikeyPIDKeyManagementforASNMode_A8704", AcgResources.ID_PIDKEYMANAGEMENTFORASNMODE);
            this.secWideMultikeyPIDKeyManagementforASNMode_A8704.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyPIDKeyManagementforASNMode_A8704.DataTransferOrder = 7;
            // The two range fields are the only ones that also set ShowHexValue, and both set it
            // to false after construction.
            this.secWideMultikeyRxHangTimems_A9019 = new AcpSimpleRangeField(12, this, "SecWideMultikeyRxHangTimems_A9019", AcgResources.ID_KEYIDRXHANGTIMEMS, 0, 40, null, null, 0, 250);
            this.secWideMultikeyRxHangTimems_A9019.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyRxHangTimems_A9019.DataTransferOrder = 30;
            this.secWideMultikeyRxHangTimems_A9019.ShowHexValue = false;
            this.secWideMultikeyTxHangTimeMs_A9540 = new AcpSimpleRangeField(12, this, "SecWideMultikeyTxHangTimeMs_A9540", AcgResources.ID_KEYIDTXHANGTIMEMS, 0, 40, null, null, 0, 250);
            this.secWideMultikeyTxHangTimeMs_A9540.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyTxHangTimeMs_A9540.DataTransferOrder = 22;
            this.secWideMultikeyTxHangTimeMs_A9540.ShowHexValue = false;
            this.secWideMultikeyErasePreviousOnUserChange_A8373 = new AcpField<bool>(false, this, "SecWideMultikeyErasePreviousOnUserChange_A8373", AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE);
            this.secWideMultikeyErasePreviousOnUserChange_A8373.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.secWideMultikeyErasePreviousOnUserChange_A8373.DataTransferOrder = 38;
            // Unlike the seven other fields, this one uses the CpsOnly user view.
            this.secWideMultikeyUserSelectable_A9604 = new AcpField<bool>(true, this, "SecWideMultikeyUserSelectable_A9604", AcgResources.ID_KEYSETUSERSELECTABLE);
            this.secWideMultikeyUserSelectable_A9604.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            this.secWideMultikeyUserSelectable_A9604.DataTransferOrder = -1;
            // Section Properties
            this.FeatureSectionName = "Multikey";
            // The Id 10044 and the other section properties are repeated verbatim in the
            // producer-list overload of Init, so a change here must be made there too.
            this.Id = 10044;
            this.UIName = AcgResources.ID_MULTIKEY;
            this.DataTransferOrder = 4;
            
        }

        ///<summary>
        ///Init
        ///</summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions must hold before any field is rebuilt. If the app is not in a drop
            // operation, or the list is null, every field keeps its current reference, and on a
            // freshly built object without Init that reference is null.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains uses default string equality, so matching is exact and
                // case-sensitive. A name listed twice causes only one rebuild. Fields not named in
                // the list keep their existing objects and values.
                if (producerFields.Contains("SecWideMultikeyDisplayOnModeChange_A7877"))
                {
                    this.secWideMultikeyDisplayOnModeChange_A7877 = new AcpListField(1, this, "SecWideMultikeyDisplayOnModeChange_A7877", AcgResources.ID_DISPLAYONMODECHANGE, LOVs.SecWideMultikeyDisplayOnModeChange_A7877LovStrs);
                    this.secWideMultikeyDisplayOnModeChange_A7877.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyDisplayOnModeChange_A7877.DataTransferOrder = 24;
                }
                if (producerFields.Contains("SecWideMultikeyDisplayOnPTT_A7879"))
                {
                    this.secWideMultikeyDisplayOnPTT_A7879 = new AcpListField(1, this, "SecWideMultikeyDisplayOnPTT_A7879", AcgResources.ID_DISPLAYONPTT, LOVs.SecWideMultikeyDisplayOnPTT_A7879LovStrs);
                    this.secWideMultikeyDisplayOnPTT_A7879.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyDisplayOnPTT_A7879.DataTransferOrder = 17;
                }
                if (producerFields.Contains("SecWideMultikeyDisplayOnSecureSwitchSelect_A7881"))
                {
                    this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881 = new AcpListField(1, this, "SecWideMultikeyDisplayOnSecureSwitchSelect_A7881", AcgResources.ID_DISPLAYONSECURESWITCHSELECT, LOVs.SecWideMultikeyDisplayOnSecureSwitchSelect_A7881LovStrs);
                    this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.DataTransferOrder = 18;
                }
                if (producerFields.Contains("SecWideMultikeyPIDKeyManagementforASNMode_A8704"))
                {
                    this.secWideMultikeyPIDKeyManagementforASNMode_A8704 = new AcpField<bool>(false, this, "SecWideMultikeyPIDKeyManagementforASNMode_A8704", AcgResources.ID_PIDKEYMANAGEMENTFORASNMODE);
                    this.secWideMultikeyPIDKeyManagementforASNMode_A8704.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyPIDKeyManagementforASNMode_A8704.DataTransferOrder = 7;
                }
                if (producerFields.Contains("SecWideMultikeyRxHangTimems_A9019"))
                {
                    // This range constructor call takes a shorter argument list than the one in
                    // the parameterless Init: it omits the 0 and 40 pair. Anyone changing range
                    // arguments has to edit both call sites.
                    this.secWideMultikeyRxHangTimems_A9019 = new AcpSimpleRangeField(12, this, "SecWideMultikeyRxHangTimems_A9019", AcgResources.ID_KEYIDRXHANGTIMEMS, null, null, 0, 250);
                    this.secWideMultikeyRxHangTimems_A9019.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyRxHangTimems_A9019.DataTransferOrder = 30;
                    this.secWideMultikeyRxHangTimems_A9019.ShowHexValue = false;
                }
                if (producerFields.Contains("SecWideMultikeyTxHangTimeMs_A9540"))
                {
                    // Matches the Rx rebuild above except for key, label and transfer order 22.
                    this.secWideMultikeyTxHangTimeMs_A9540 = new AcpSimpleRangeField(12, this, "SecWideMultikeyTxHangTimeMs_A9540", AcgResources.ID_KEYIDTXHANGTIMEMS, null, null, 0, 250);
                    this.secWideMultikeyTxHangTimeMs_A9540.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyTxHangTimeMs_A9540.DataTransferOrder = 22;
                    this.secWideMultikeyTxHangTimeMs_A9540.ShowHexValue = false;
                }
                if (producerFields.Contains("SecWideMultikeyErasePreviousOnUserChange_A8373"))
                {
                    this.secWideMultikeyErasePreviousOnUserChange_A8373 = new AcpField<bool>(false, this, "SecWideMultikeyErasePreviousOnUserChange_A8373", AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE);
                    this.secWideMultikeyErasePreviousOnUserChange_A8373.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.secWideMultikeyErasePreviousOnUserChange_A8373.DataTransferOrder = 38;
                }
                if (producerFields.Contains("SecWideMultikeyUserSelectable_A9604"))
                {
                    // Rebuilt with the same true first argument, CpsOnly view and order -1 as in
                    // the parameterless Init.
                    this.secWideMultikeyUserSelectable_A9604 = new AcpField<bool>(true, this, "SecWideMultikeyUserSelectable_A9604", AcgResources.ID_KEYSETUSERSELECTABLE);
                    this.secWideMultikeyUserSelectable_A9604.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    this.secWideMultikeyUserSelectable_A9604.DataTransferOrder = -1;
                }
            }

            // Section Properties
            this.FeatureSectionName = "Multikey";
            // The section properties are set outside the drop-operation gate. The section
            // therefore gets its name, Id, label and order even when no field was rebuilt.
            this.Id = 10044;
            this.UIName = AcgResources.ID_MULTIKEY;
            this.DataTransferOrder = 4;
        }
        ///<summary>
        ///PopulateReferences
        ///</summary>
        public override void PopulateReferences()
        {

        }

        ///<summary>
        ///DropReferences
        ///</summary>
        public override void DropReferences()
        {
            
        }

        ///<summary>
        ///SetConstraints
        ///</summary>
        public override void SetConstraints()
        {
            // Set Field Properties
            this.secWideMultikeyDisplayOnModeChange_A7877.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
            // Each display field gets its own validity rule (the mode-change, PTT and
            // secure-switch-select variants), while they all share the same applicability rule.
            this.secWideMultikeyDisplayOnModeChange_A7877.IsIndexValid = SecureWideConstraints.ConDispListValidityForDispOnMc;
            this.secWideMultikeyDisplayOnPTT_A7879.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
            this.secWideMultikeyDisplayOnPTT_A7879.IsIndexValid = SecureWideConstraints.ConDispListValidityForDispOnPtt;
            this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
            this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.IsIndexValid = SecureWideConstraints.ConDispListValidityForSecSwitchSel;
            // The PID key management field becomes applicable by the hardware rule instead of the
            // not-disabled rule the other constrained fields use.
            this.secWideMultikeyPIDKeyManagementforASNMode_A8704.IsApplicable = SecureWideConstraints.ConSecOperationIsHardware;
            // The hang-time fields get only an applicability rule, with no index check.
            this.secWideMultikeyRxHangTimems_A9019.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
            this.secWideMultikeyTxHangTimeMs_A9540.IsApplicable = SecureWideConstraints.ConSecureOperationIsNotDisabled;
           
        }

        ///<summary>
        ///SetupDependencies
        ///</summary>
        public override void SetupDependencies()
        {
            // The as cast yields null when the parent is not a SecureWide, and the next line would
            // then throw a NullReferenceException. This method therefore requires a SecureWide
            // parent, and it also needs that parent's General section and its fields to exist.
            SecureWide peer = this.Parent as SecureWide;
            // Each display field is registered with three sources: the secure-operation field and
            // the AES and DES enable fields. The display fields are the only ones tied to the
            // algorithm-enable fields.
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyDisplayOnModeChange_A7877);
            peer.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secWideMultikeyDisplayOnModeChange_A7877);
            peer.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.secWideMultikeyDisplayOnModeChange_A7877);
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyDisplayOnPTT_A7879);
            peer.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secWideMultikeyDisplayOnPTT_A7879);
            peer.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.secWideMultikeyDisplayOnPTT_A7879);
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881);
            peer.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881);
            peer.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881);
            // PID key management and both hang times depend only on the secure-operation field.
            // UserSelectable and ErasePreviousOnUserChange are registered with nothing.
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyPIDKeyManagementforASNMode_A8704);
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyRxHangTimems_A9019);
            peer.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMultikeyTxHangTimeMs_A9540);
            
        }

        /// <summary>
        /// This is the section-level flag from the base. Each field's own _HasDiffs is read through
        /// the per-field HasDiffs wrappers below.
        /// </summary>
        public bool HasDiffs { get { return base._HasDiffs; } } 

        /// <summary>
        /// From here on, each field gets the same family of pass-through properties: Value,
        /// UIValue, the field object, Applicable, Valid, Visible, Editable, and the internal
        /// UILabel, HiddenStatic and HiddenDynamic. Every getter and setter goes straight to the
        /// field with no check or caching, so each one throws if the field was never created.
        /// </summary>
        public int SecWideMultikeyDisplayOnModeChange_A7877Value { get { return this.secWideMultikeyDisplayOnModeChange_A7877.Value; } set { this.secWideMultikeyDisplayOnModeChange_A7877.Value = value; } } 

        /// <summary>
        /// The string counterpart of the int Value above. Reads and writes go to the field's
        /// UIValue.
        /// </summary>
        public string SecWideMultikeyDisplayOnModeChange_A7877_UIValue { get { return this.secWideMultikeyDisplayOnModeChange_A7877.UIValue; } set { this.secWideMultikeyDisplayOnModeChange_A7877.UIValue = value; } } 

        public AcpListField SecWideMultikeyDisplayOnModeChange_A7877 { get { return this.secWideMultikeyDisplayOnModeChange_A7877; } } 

        public bool SecWideMultikeyDisplayOnModeChange_A7877_Applicable { get { return this.secWideMultikeyDisplayOnModeChange_A7877.Applicable; } set { this.secWideMultikeyDisplayOnModeChange_A7877.Applicable = value; } } 

        public bool SecWideMultikeyDisplayOnModeChange_A7877_Valid { get { return this.secWideMultikeyDisplayOnModeChange_A7877.Valid; } set { this.secWideMultikeyDisplayOnModeChange_A7877.Valid = value; } } 

        public bool SecWideMultikeyDisplayOnModeChange_A7877_Visible { get { return this.secWideMultikeyDisplayOnModeChange_A7877.Visible; } set { this.secWideMultikeyDisplayOnModeChange_A7877.Visible = value; } } 

        public bool SecWideMultikeyDisplayOnModeChange_A7877_Editable { get { return this.secWideMultikeyDisplayOnModeChange_A7877.Editable; } set { this.secWideMultikeyDisplayOnModeChange_A7877.Editable = value; } } 

        /// <summary>
        /// Read-only. It returns the field's UIName, the resource label passed to the constructor
        /// in Init.
        /// </summary>
        internal string SecWideMultikeyDisplayOnModeChange_A7877_UILabel { get { return secWideMultikeyDisplayOnModeChange_A7877.UIName; } } 

        internal bool SecWideMultikeyDisplayOnModeChange_A7877_HiddenStatic { get { return this.secWideMultikeyDisplayOnModeChange_A7877.HiddenStatic; } set { this.secWideMultikeyDisplayOnModeChange_A7877.HiddenStatic = value; } } 

        internal bool SecWideMultikeyDisplayOnModeChange_A7877_HiddenDynamic { get { return this.secWideMultikeyDisplayOnModeChange_A7877.HiddenDynamic; } set { this.secWideMultikeyDisplayOnModeChange_A7877.HiddenDynamic = value; } } 

        /// <summary>
        /// Reads this one field's _HasDiffs flag, which is separate from the section-level
        /// HasDiffs.
        /// </summary>
        public bool SecWideMultikeyDisplayOnModeChange_A7877_HasDiffs { get { return this.secWideMultikeyDisplayOnModeChange_A7877._HasDiffs; } } 

        /// <summary>
        /// This block gives the PTT display field the same wrapper set as the mode-change field
        /// above.
        /// </summary>
        public int SecWideMultikeyDisplayOnPTT_A7879Value { get { return this.secWideMultikeyDisplayOnPTT_A7879.Value; } set { this.secWideMultikeyDisplayOnPTT_A7879.Value = value; } } 

        public string SecWideMultikeyDisplayOnPTT_A7879_UIValue { get { return this.secWideMultikeyDisplayOnPTT_A7879.UIValue; } set { this.secWideMultikeyDisplayOnPTT_A7879.UIValue = value; } } 

        public AcpListField SecWideMultikeyDisplayOnPTT_A7879 { get { return this.secWideMultikeyDisplayOnPTT_A7879; } } 

        public bool SecWideMultikeyDisplayOnPTT_A7879_Applicable { get { return this.secWideMultikeyDisplayOnPTT_A7879.Applicable; } set { this.secWideMultikeyDisplayOnPTT_A7879.Applicable = value; } } 

        public bool SecWideMultikeyDisplayOnPTT_A7879_Valid { get { return this.secWideMultikeyDisplayOnPTT_A7879.Valid; } set { this.secWideMultikeyDisplayOnPTT_A7879.Valid = value; } } 

        public bool SecWideMultikeyDisplayOnPTT_A7879_Visible { get { return this.secWideMultikeyDisplayOnPTT_A7879.Visible; } set { this.secWideMultikeyDisplayOnPTT_A7879.Visible = value; } } 

        public bool SecWideMultikeyDisplayOnPTT_A7879_Editable { get { return this.secWideMultikeyDisplayOnPTT_A7879.Editable; } set { this.secWideMultikeyDisplayOnPTT_A7879.Editable = value; } } 

        internal string SecWideMultikeyDisplayOnPTT_A7879_UILabel { get { return secWideMultikeyDisplayOnPTT_A7879.UIName; } } 

        internal bool SecWideMultikeyDisplayOnPTT_A7879_HiddenStatic { get { return this.secWideMultikeyDisplayOnPTT_A7879.HiddenStatic; } set { this.secWideMultikeyDisplayOnPTT_A7879.HiddenStatic = value; } } 

        internal bool SecWideMultikeyDisplayOnPTT_A7879_HiddenDynamic { get { return this.secWideMultikeyDisplayOnPTT_A7879.HiddenDynamic; } set { this.secWideMultikeyDisplayOnPTT_A7879.HiddenDynamic = value; } } 

        public bool SecWideMultikeyDisplayOnPTT_A7879_HasDiffs { get { return this.secWideMultikeyDisplayOnPTT_A7879._HasDiffs; } } 

        /// <summary>
        /// This block gives the secure-switch-select display field the same wrapper set.
        /// </summary>
        public int SecWideMultikeyDisplayOnSecureSwitchSelect_A7881Value { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Value; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Value = value; } } 

        public string SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_UIValue { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.UIValue; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.UIValue = value; } } 

        public AcpListField SecWideMultikeyDisplayOnSecureSwitchSelect_A7881 { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881; } } 

        public bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Applicable { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Applicable; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Applicable = value; } } 

        public bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Valid { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Valid; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Valid = value; } } 

        public bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Visible { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Visible; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Visible = value; } } 

        public bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Editable { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Editable; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.Editable = value; } } 

        internal string SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_UILabel { get { return secWideMultikeyDisplayOnSecureSwitchSelect_A7881.UIName; } } 

        internal bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_HiddenStatic { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.HiddenStatic; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.HiddenStatic = value; } } 

        internal bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_HiddenDynamic { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.HiddenDynamic; } set { this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881.HiddenDynamic = value; } } 

        public bool SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_HasDiffs { get { return this.secWideMultikeyDisplayOnSecureSwitchSelect_A7881._HasDiffs; } } 

        /// <summary>
        /// For this bool field, Value is a bool rather than the int used by the list and range
        /// fields.
        /// </summary>
        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704Value { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Value; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Value = value; } } 

        public AcpField<bool> SecWideMultikeyPIDKeyManagementforASNMode_A8704 { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704; } } 

        /// <summary>
        /// This UIValue returns and sets the same bool Value as the property above, rather than a
        /// separate string, so both properties touch one underlying value.
        /// </summary>
        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_UIValue { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Value; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Value = value; } } 

        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_Applicable { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Applicable; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Applicable = value; } } 

        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_Valid { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Valid; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Valid = value; } } 

        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_Visible { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Visible; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Visible = value; } } 

        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_Editable { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Editable; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.Editable = value; } } 

        internal string SecWideMultikeyPIDKeyManagementforASNMode_A8704_UILabel { get { return secWideMultikeyPIDKeyManagementforASNMode_A8704.UIName; } } 

        internal bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_HiddenStatic { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.HiddenStatic; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.HiddenStatic = value; } } 

        internal bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_HiddenDynamic { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704.HiddenDynamic; } set { this.secWideMultikeyPIDKeyManagementforASNMode_A8704.HiddenDynamic = value; } } 

        public bool SecWideMultikeyPIDKeyManagementforASNMode_A8704_HasDiffs { get { return this.secWideMultikeyPIDKeyManagementforASNMode_A8704._HasDiffs; } } 

        /// <summary>
        /// The int value of the Rx hang-time range field. The field object and its UIValue string
        /// follow.
        /// </summary>
        public int SecWideMultikeyRxHangTimems_A9019Value { get { return this.secWideMultikeyRxHangTimems_A9019.Value; } set { this.secWideMultikeyRxHangTimems_A9019.Value = value; } } 

        public AcpSimpleRangeField SecWideMultikeyRxHangTimems_A9019 { get { return this.secWideMultikeyRxHangTimems_A9019; } } 

        public string SecWideMultikeyRxHangTimems_A9019_UIValue { get { return this.secWideMultikeyRxHangTimems_A9019.UIValue; } set { this.secWideMultikeyRxHangTimems_A9019.UIValue = value; } } 

        /// <summary>
        /// Min, Max and Step map to the range field's Min, Max and StepSize and are writable. Code
        /// elsewhere in the assembly can therefore change the bounds after Init has built the
        /// field.
        /// </summary>
        internal int SecWideMultikeyRxHangTimems_A9019Min { get { return this.secWideMultikeyRxHangTimems_A9019.Min; } set { this.secWideMultikeyRxHangTimems_A9019.Min = value; } } 

        internal int SecWideMultikeyRxHangTimems_A9019Max { get { return this.secWideMultikeyRxHangTimems_A9019.Max; } set { this.secWideMultikeyRxHangTimems_A9019.Max = value; } } 

        internal int SecWideMultikeyRxHangTimems_A9019Step { get { return this.secWideMultikeyRxHangTimems_A9019.StepSize; } set { this.secWideMultikeyRxHangTimems_A9019.StepSize = value; } } 

        public bool SecWideMultikeyRxHangTimems_A9019_Applicable { get { return this.secWideMultikeyRxHangTimems_A9019.Applicable; } set { this.secWideMultikeyRxHangTimems_A9019.Applicable = value; } } 

        public bool SecWideMultikeyRxHangTimems_A9019_Valid { get { return this.secWideMultikeyRxHangTimems_A9019.Valid; } set { this.secWideMultikeyRxHangTimems_A9019.Valid = value; } } 

        public bool SecWideMultikeyRxHangTimems_A9019_Visible { get { return this.secWideMultikeyRxHangTimems_A9019.Visible; } set { this.secWideMultikeyRxHangTimems_A9019.Visible = value; } } 

        public bool SecWideMultikeyRxHangTimems_A9019_Editable { get { return this.secWideMultikeyRxHangTimems_A9019.Editable; } set { this.secWideMultikeyRxHangTimems_A9019.Editable = value; } } 

        internal string SecWideMultikeyRxHangTimems_A9019_UILabel { get { return secWideMultikeyRxHangTimems_A9019.UIName; } } 

        internal bool SecWideMultikeyRxHangTimems_A9019_HiddenStatic { get { return this.secWideMultikeyRxHangTimems_A9019.HiddenStatic; } set { this.secWideMultikeyRxHangTimems_A9019.HiddenStatic = value; } } 

        internal bool SecWideMultikeyRxHangTimems_A9019_HiddenDynamic { get { return this.secWideMultikeyRxHangTimems_A9019.HiddenDynamic; } set { this.secWideMultikeyRxHangTimems_A9019.HiddenDynamic = value; } } 

        public bool SecWideMultikeyRxHangTimems_A9019_HasDiffs { get { return this.secWideMultikeyRxHangTimems_A9019._HasDiffs; } } 

        /// <summary>
        /// This block gives the Tx hang-time range field the same wrapper set as Rx, including the
        /// internal Min, Max and Step.
        /// </summary>
        public int SecWideMultikeyTxHangTimeMs_A9540Value { get { return this.secWideMultikeyTxHangTimeMs_A9540.Value; } set { this.secWideMultikeyTxHangTimeMs_A9540.Value = value; } } 

        public AcpSimpleRangeField SecWideMultikeyTxHangTimeMs_A9540 { get { return this.secWideMultikeyTxHangTimeMs_A9540; } } 

        public string SecWideMultikeyTxHangTimeMs_A9540_UIValue { get { return this.secWideMultikeyTxHangTimeMs_A9540.UIValue; } set { this.secWideMultikeyTxHangTimeMs_A9540.UIValue = value; } } 

        internal int SecWideMultikeyTxHangTimeMs_A9540Min { get { return this.secWideMultikeyTxHangTimeMs_A9540.Min; } set { this.secWideMultikeyTxHangTimeMs_A9540.Min = value; } } 

        internal int SecWideMultikeyTxHangTimeMs_A9540Max { get { return this.secWideMultikeyTxHangTimeMs_A9540.Max; } set { this.secWideMultikeyTxHangTimeMs_A9540.Max = value; } } 

        internal int SecWideMultikeyTxHangTimeMs_A9540Step { get { return this.secWideMultikeyTxHangTimeMs_A9540.StepSize; } set { this.secWideMultikeyTxHangTimeMs_A9540.StepSize = value; } } 

        public bool SecWideMultikeyTxHangTimeMs_A9540_Applicable { get { return this.secWideMultikeyTxHangTimeMs_A9540.Applicable; } set { this.secWideMultikeyTxHangTimeMs_A9540.Applicable = value; } } 

        public bool SecWideMultikeyTxHangTimeMs_A9540_Valid { get { return this.secWideMultikeyTxHangTimeMs_A9540.Valid; } set { this.secWideMultikeyTxHangTimeMs_A9540.Valid = value; } } 

        public bool SecWideMultikeyTxHangTimeMs_A9540_Visible { get { return this.secWideMultikeyTxHangTimeMs_A9540.Visible; } set { this.secWideMultikeyTxHangTimeMs_A9540.Visible = value; } } 

        public bool SecWideMultikeyTxHangTimeMs_A9540_Editable { get { return this.secWideMultikeyTxHangTimeMs_A9540.Editable; } set { this.secWideMultikeyTxHangTimeMs_A9540.Editable = value; } } 

        internal string SecWideMultikeyTxHangTimeMs_A9540_UILabel { get { return secWideMultikeyTxHangTimeMs_A9540.UIName; } } 

        internal bool SecWideMultikeyTxHangTimeMs_A9540_HiddenStatic { get { return this.secWideMultikeyTxHangTimeMs_A9540.HiddenStatic; } set { this.secWideMultikeyTxHangTimeMs_A9540.HiddenStatic = value; } } 

        internal bool SecWideMultikeyTxHangTimeMs_A9540_HiddenDynamic { get { return this.secWideMultikeyTxHangTimeMs_A9540.HiddenDynamic; } set { this.secWideMultikeyTxHangTimeMs_A9540.HiddenDynamic = value; } } 

        public bool SecWideMultikeyTxHangTimeMs_A9540_HasDiffs { get { return this.secWideMultikeyTxHangTimeMs_A9540._HasDiffs; } } 

        /// <summary>
        /// Only the field object is exposed. Callers read and write its value through the field
        /// itself.
        /// </summary>
        public AcpField<bool> SecWideMultikeyUserSelectable_A9604 { get { return this.secWideMultikeyUserSelectable_A9604; } } 

        /// <summary>
        /// Like UserSelectable, only the field object is exposed.
        /// </summary>
        public AcpField<bool> SecWideMultikeyErasePreviousOnUserChange_A8373 { get { return this.secWideMultikeyErasePreviousOnUserChange_A8373; } } 

        /// <summary>
        /// Looks up a feature recordset by id through the parent recordset's container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rSet = null;

            // Both links must be present before the lookup runs.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rSet = ParentRecset.ContainerDoc.GetFeature(id);
            }

            // Returns null when ParentRecset or its ContainerDoc is null. Otherwise it returns
            // whatever ContainerDoc.GetFeature returned for the id.
            return rSet;
        }
    }

    
}
