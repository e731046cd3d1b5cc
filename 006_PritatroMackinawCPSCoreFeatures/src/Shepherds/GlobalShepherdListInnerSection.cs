/*
 * Holds the fields of one global shepherd list record: an integer ID given the bounds 0 and 65535,
 * a key field, and a list field built on a SparseConverter. Init creates all three fields and sets
 * the section's name, Id and order; the public constructor calls it. Init(List<string>) rebuilds
 * only the named fields, and only while AppInfoManager.DropOperation is set, then resets the same
 * section values. The accessor block forwards each field's value, text and flags, so callers need
 * not touch the fields. SetConstraints locks the ID field against editing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Security.Cryptography;

using AcpBusinessLayer;
using SeldeTro;

using ConstraintHelper;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable]
    public class GlobalShepherdListInnerSection : FeatureSection
    {
        private AcpSimpleRangeField radErgoCfgSignalIndepBtnListID_A21171; 
        private AcpKeyField radErgoCfgSignalIndepBtnListKey_A21276; 
        /// <summary>
        /// The declared type is AcpListField, but after Init this field holds an AcpSparseLOVField.
        /// </summary>
        private AcpListField radErgoCfgSignalIndepBtnListType_A21172; 

        public GlobalShepherdListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not run Init, so no fields are created
        /// here.
        /// </summary>
        protected GlobalShepherdListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            // The two numbers after the label, 0 and 65535, are the bounds for the ID, and hex
            // display is switched off just below.
            radErgoCfgSignalIndepBtnListID_A21171 = new AcpSimpleRangeField(0, this, "RadErgoCfgSignalIndepBtnListID_A21171", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTID, 0, 65535, null, null, 0, 1);
            radErgoCfgSignalIndepBtnListID_A21171.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
            radErgoCfgSignalIndepBtnListID_A21171.DataTransferOrder = -1;
            radErgoCfgSignalIndepBtnListID_A21171.ShowHexValue = false;
            radErgoCfgSignalIndepBtnListKey_A21276 = new AcpKeyField(this, "RadErgoCfgSignalIndepBtnListKey_A21276", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTKEY, 14);
            radErgoCfgSignalIndepBtnListKey_A21276.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
            radErgoCfgSignalIndepBtnListKey_A21276.DataTransferOrder = -1;
            // The converter takes the index and id arrays from LOVs, while the display strings go
            // to the field as a separate argument.
            radErgoCfgSignalIndepBtnListType_A21172 = new AcpSparseLOVField(1002, new SparseConverter(LOVs.indexRadErgoCfgSignalIndepBtnListType_A21172LovStrs, LOVs.idRadErgoCfgSignalIndepBtnListType_A21172LovStrs), this, "RadErgoCfgSignalIndepBtnListType_A21172", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTTYPE, LOVs.RadErgoCfgSignalIndepBtnListType_A21172LovStrs);
            // This is the only one of the three fields with IgnoreOnCompare set.
            radErgoCfgSignalIndepBtnListType_A21172.IgnoreOnCompare = true;
            radErgoCfgSignalIndepBtnListType_A21172.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
            radErgoCfgSignalIndepBtnListType_A21172.DataTransferOrder = -1;

            FeatureSectionName = "Global Shepherd List";
            // 10034 must stay equal to the index that GlobalShepherdListInner uses in its section
            // accessor, or that accessor will not find this section.
            Id = 10034;
            UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERDLIST;
            DataTransferOrder = 1;
        }

        public override void Init(List<string> producerFields)
        {
            // If DropOperation is off or the list is null, no field is rebuilt and only the
            // section values further down are reset.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains matches names exactly, so each entry must equal the name string
                // passed to the field constructor, case included.
                if (producerFields.Contains("RadErgoCfgSignalIndepBtnListID_A21171"))
                {
                    // This call passes no 0 and 65535 arguments, so the rebuilt ID field goes
                    // through a different AcpSimpleRangeField constructor than in Init.
                    radErgoCfgSignalIndepBtnListID_A21171 = new AcpSimpleRangeField(0, this, "RadErgoCfgSignalIndepBtnListID_A21171", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTID, null, null, 0, 1);
                    radErgoCfgSignalIndepBtnListID_A21171.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
                    radErgoCfgSignalIndepBtnListID_A21171.DataTransferOrder = -1;
                    radErgoCfgSignalIndepBtnListID_A21171.ShowHexValue = false;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndepBtnListKey_A21276"))
                {
                    radErgoCfgSignalIndepBtnListKey_A21276 = new AcpKeyField(this, "RadErgoCfgSignalIndepBtnListKey_A21276", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTKEY, 14);
                    radErgoCfgSignalIndepBtnListKey_A21276.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
                    radErgoCfgSignalIndepBtnListKey_A21276.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndepBtnListType_A21172"))
                {
                    radErgoCfgSignalIndepBtnListType_A21172 = new AcpSparseLOVField(1002, new SparseConverter(LOVs.indexRadErgoCfgSignalIndepBtnListType_A21172LovStrs, LOVs.idRadErgoCfgSignalIndepBtnListType_A21172LovStrs), this, "RadErgoCfgSignalIndepBtnListType_A21172", CommonResources.AcgResources.ID_SIGNALINDEPENDENTBUTTONLISTTYPE, LOVs.RadErgoCfgSignalIndepBtnListType_A21172LovStrs);
                    radErgoCfgSignalIndepBtnListType_A21172.IgnoreOnCompare = true;
                    radErgoCfgSignalIndepBtnListType_A21172.DifferentiatedUserView = DifferentiatedUserViewType.ProducerOnly;
                    radErgoCfgSignalIndepBtnListType_A21172.DataTransferOrder = -1;
                }
            }

            // These lines repeat the end of Init, so both paths leave the section with the same
            // name, Id, UI name and order.
            FeatureSectionName = "Global Shepherd List";
            Id = 10034;
            UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERDLIST;
            DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {

        }

        public override void DropReferences()
        {

        }

        public override void SetConstraints()
        {
            // Only the ID field is locked here; the key and type fields keep whatever editability
            // they already have.
            radErgoCfgSignalIndepBtnListID_A21171.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Returns the section's own inherited _HasDiffs flag, not the flag of any single field.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        
        /// <summary>
        /// Reads and writes go straight to the field; no range check is made in this property.
        /// </summary>
        public int RadErgoCfgSignalIndepBtnListID_A21171Value
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Value; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Value = value; }
        }

        public AcpSimpleRangeField RadErgoCfgSignalIndepBtnListID_A21171
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171; }
        }

        public string RadErgoCfgSignalIndepBtnListID_A21171_UIValue
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.UIValue; }
            set { radErgoCfgSignalIndepBtnListID_A21171.UIValue = value; }
        }
        
        /// <summary>
        /// These internal accessors let code in the same assembly change the live field's bounds
        /// and step after Init has run.
        /// </summary>
        internal int RadErgoCfgSignalIndepBtnListID_A21171Min
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Min; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Min = value; }
        }
        
        internal int RadErgoCfgSignalIndepBtnListID_A21171Max
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Max; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Max = value; }
        }

        internal int RadErgoCfgSignalIndepBtnListID_A21171Step
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.StepSize; }
            set { radErgoCfgSignalIndepBtnListID_A21171.StepSize = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListID_A21171_Applicable
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Applicable; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Applicable = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListID_A21171_Valid
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Valid; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Valid = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListID_A21171_Visible
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Visible; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Visible = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListID_A21171_Editable
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.Editable; }
            set { radErgoCfgSignalIndepBtnListID_A21171.Editable = value; }
        }

        /// <summary>
        /// Read-only; returns the field's UIName, which Init sets from the resource string.
        /// </summary>
        internal string RadErgoCfgSignalIndepBtnListID_A21171_UILabel
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.UIName; }
        }

        internal bool RadErgoCfgSignalIndepBtnListID_A21171_HiddenStatic
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.HiddenStatic; }
            set { radErgoCfgSignalIndepBtnListID_A21171.HiddenStatic = value; }
        }

        internal bool RadErgoCfgSignalIndepBtnListID_A21171_HiddenDynamic
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171.HiddenDynamic; }
            set { radErgoCfgSignalIndepBtnListID_A21171.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads the field's own _HasDiffs, separate from the section-level HasDiffs above.
        /// </summary>
        public bool RadErgoCfgSignalIndepBtnListID_A21171_HasDiffs
        {
            get { return radErgoCfgSignalIndepBtnListID_A21171._HasDiffs; }
        }
        
        public string RadErgoCfgSignalIndepBtnListKey_A21276Value
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Value; }
            set 
            { 
                // Blank input is ignored and the old key is kept. For example, "  " trims to empty
                // and nothing is written, while " ab " passes the check and is stored untrimmed.
                if (!String.IsNullOrEmpty(value.Trim()))
                    radErgoCfgSignalIndepBtnListKey_A21276.Value = value;
            }
        }

        public string RadErgoCfgSignalIndepBtnListKey_A21276_UIValue
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Value; }
            // Unlike the Value setter, this writes without the blank check. The getter also
            // returns Value, because this key field has no separate UIValue here.
            set { radErgoCfgSignalIndepBtnListKey_A21276.Value = value; }
        }

        public AcpKeyField RadErgoCfgSignalIndepBtnListKey_A21276
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276; }
        }

        public bool RadErgoCfgSignalIndepBtnListKey_A21276_Applicable
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Applicable; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.Applicable = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListKey_A21276_Valid
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Valid; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.Valid = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListKey_A21276_Visible
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Visible; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.Visible = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListKey_A21276_Editable
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.Editable; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.Editable = value; }
        }

        internal string RadErgoCfgSignalIndepBtnListKey_A21276_UILabel
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.UIName; }
        }

        internal bool RadErgoCfgSignalIndepBtnListKey_A21276_HiddenStatic
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.HiddenStatic; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.HiddenStatic = value; }
        }

        internal bool RadErgoCfgSignalIndepBtnListKey_A21276_HiddenDynamic
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276.HiddenDynamic; }
            set { radErgoCfgSignalIndepBtnListKey_A21276.HiddenDynamic = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListKey_A21276_HasDiffs
        {
            get { return radErgoCfgSignalIndepBtnListKey_A21276._HasDiffs; }
        }
        
        public int RadErgoCfgSignalIndepBtnListType_A21172Value
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.Value; }
            set { radErgoCfgSignalIndepBtnListType_A21172.Value = value; }
        }

        public string RadErgoCfgSignalIndepBtnListType_A21172_UIValue
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.UIValue; }
            set { radErgoCfgSignalIndepBtnListType_A21172.UIValue = value; }
        }

        /// <summary>
        /// The return type is AcpListField, so callers that need members specific to
        /// AcpSparseLOVField must cast.
        /// </summary>
        public AcpListField RadErgoCfgSignalIndepBtnListType_A21172
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172; }
        }

        public bool RadErgoCfgSignalIndepBtnListType_A21172_Applicable
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.Applicable; }
            set { radErgoCfgSignalIndepBtnListType_A21172.Applicable = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListType_A21172_Valid
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.Valid; }
            set { radErgoCfgSignalIndepBtnListType_A21172.Valid = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListType_A21172_Visible
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.Visible; }
            set { radErgoCfgSignalIndepBtnListType_A21172.Visible = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListType_A21172_Editable
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.Editable; }
            set { radErgoCfgSignalIndepBtnListType_A21172.Editable = value; }
        }

        internal string RadErgoCfgSignalIndepBtnListType_A21172_UILabel
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.UIName; }
        }

        internal bool RadErgoCfgSignalIndepBtnListType_A21172_HiddenStatic
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.HiddenStatic; }
            set { radErgoCfgSignalIndepBtnListType_A21172.HiddenStatic = value; }
        }

        internal bool RadErgoCfgSignalIndepBtnListType_A21172_HiddenDynamic
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172.HiddenDynamic; }
            set { radErgoCfgSignalIndepBtnListType_A21172.HiddenDynamic = value; }
        }

        public bool RadErgoCfgSignalIndepBtnListType_A21172_HasDiffs
        {
            get { return radErgoCfgSignalIndepBtnListType_A21172._HasDiffs; }
        }
        //---------------------------
        // End of Accessor section
        //---------------------------

        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when there is no parent recordset or it has no container document.
            // Otherwise the lookup by id is handed to that document.
            IAcpRecordset acpRecordset = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                acpRecordset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return acpRecordset;
        }
    }
}
