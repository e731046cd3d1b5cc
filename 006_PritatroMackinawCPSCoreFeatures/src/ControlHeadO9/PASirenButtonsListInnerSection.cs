/*
 * Defines one record's section of a PA / Siren Buttons list. It holds a non-editable name string
 * and two sparse list-of-values fields, one for a BCO choice and one for a feature choice. Init,
 * or the producer-driven Init, builds the fields. SetConstraints then attaches rules from
 * ControlHeadO9Constraints, and SetupDependencies registers the feature field with three fields in
 * the radio-wide and radio-ergonomics-wide features, so both of those calls need the fields to
 * exist already. The remaining properties forward values, state flags and diff flags to the
 * underlying fields, and two properties fetch the referenced features from FeatureManager.
 */
using Common;
using System;
using System.Xml.XPath;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Runtime.CompilerServices;




namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class PASirenButtonsListInnerSection : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Only the Init overloads set these fields, and the forwarding properties below
        /// dereference them without a null check, so reading a property before its field is built
        /// throws.
        /// </summary>
        AcpBusinessLayer.AcpField<String> cHO9PASirenButtonsName_A41537;
        AcpBusinessLayer.AcpListField cHO9PASirenButtonsBCO_A41538;
        AcpBusinessLayer.AcpListField cHO9PASirenButtonsFeature_A41540;
        public PASirenButtonsListInnerSection(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            // The deserialization constructor below does not call Init.
            Init();
            return;
        }
        protected PASirenButtonsListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            return;
        }
        override public void Init()
        {
            // The string field takes the section as its owner, along with the same key string that
            // the other Init overload matches against producerFields.
            this.cHO9PASirenButtonsName_A41537 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_SIRENAIRHORN, this, "CHO9PASirenButtonsName_A41537", CommonResources.AcgResources.ID_NAME, 100);
            this.cHO9PASirenButtonsName_A41537.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.cHO9PASirenButtonsName_A41537.DataTransferOrder = -1;

            // The BCO field maps between list positions and stored ids with a SparseConverter
            // built over the index and id tables in LOVs, and it takes its display strings from
            // the same table set.
            this.cHO9PASirenButtonsBCO_A41538 = new AcpBusinessLayer.AcpSparseLOVField(117, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PASirenButtonsBCO_A41538LovStrs, LOVs.idCHO9PASirenButtonsBCO_A41538LovStrs), this, "CHO9PASirenButtonsBCO_A41538", CommonResources.AcgResources.ID_BCO, LOVs.CHO9PASirenButtonsBCO_A41538LovStrs);
            // Of the three fields, only the BCO field is marked IgnoreOnCompare and given the
            // BackupAndExportOnly user view; the other two use None.
            this.cHO9PASirenButtonsBCO_A41538.IgnoreOnCompare = true;
            this.cHO9PASirenButtonsBCO_A41538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BackupAndExportOnly;
            this.cHO9PASirenButtonsBCO_A41538.DataTransferOrder = -1;

            // Differs from the BCO field by its extra true argument and its own LOV tables.
            this.cHO9PASirenButtonsFeature_A41540 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PASirenButtonsFeature_A41540LovStrs, LOVs.idCHO9PASirenButtonsFeature_A41540LovStrs), this, "CHO9PASirenButtonsFeature_A41540", CommonResources.AcgResources.ID_FEATURE, true, LOVs.CHO9PASirenButtonsFeature_A41540LovStrs);
            this.cHO9PASirenButtonsFeature_A41540.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Only this field gets a non-negative DataTransferOrder, 21; the other two use -1.
            this.cHO9PASirenButtonsFeature_A41540.DataTransferOrder = 21;

            this.FeatureSectionName = "PA / Siren Buttons";
            this.Id = 10744;
            this.UIName = CommonResources.AcgResources.ID_PASIRENBUTTONS;

            this.DataTransferOrder = 1;
            return;
        }
        override public void Init(List<String> producerFields)
        {
            // Fields are rebuilt only during a drop operation with a non-null list, and then only
            // those whose key appears in producerFields. For example, a list holding just the
            // feature key leaves the name and BCO fields as they were, and when DropOperation is
            // false no field is touched. The section identity below is set in every case.
            if ((SeldeTro.AppInfoManager.DropOperation) && (producerFields != null))
            {
                if (producerFields.Contains("CHO9PASirenButtonsName_A41537"))
                {
                    this.cHO9PASirenButtonsName_A41537 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_SIRENAIRHORN, this, "CHO9PASirenButtonsName_A41537", CommonResources.AcgResources.ID_NAME, 100);
                    this.cHO9PASirenButtonsName_A41537.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.cHO9PASirenButtonsName_A41537.DataTransferOrder = -1;
               }
                if (producerFields.Contains("CHO9PASirenButtonsBCO_A41538"))
                {
                    this.cHO9PASirenButtonsBCO_A41538 = new AcpBusinessLayer.AcpSparseLOVField(117, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PASirenButtonsBCO_A41538LovStrs, LOVs.idCHO9PASirenButtonsBCO_A41538LovStrs), this, "CHO9PASirenButtonsBCO_A41538", CommonResources.AcgResources.ID_BCO, LOVs.CHO9PASirenButtonsBCO_A41538LovStrs);
                    this.cHO9PASirenButtonsBCO_A41538.IgnoreOnCompare = true;
                    this.cHO9PASirenButtonsBCO_A41538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BackupAndExportOnly;
                    this.cHO9PASirenButtonsBCO_A41538.DataTransferOrder = -1;
               }
                if (producerFields.Contains("CHO9PASirenButtonsFeature_A41540"))
                {
                    this.cHO9PASirenButtonsFeature_A41540 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PASirenButtonsFeature_A41540LovStrs, LOVs.idCHO9PASirenButtonsFeature_A41540LovStrs), this, "CHO9PASirenButtonsFeature_A41540", CommonResources.AcgResources.ID_FEATURE, true, LOVs.CHO9PASirenButtonsFeature_A41540LovStrs);
                    this.cHO9PASirenButtonsFeature_A41540.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.cHO9PASirenButtonsFeature_A41540.DataTransferOrder = 21;
               }
            }
            this.FeatureSectionName = "PA / Siren Buttons";
            this.Id = 10744;
            this.UIName = CommonResources.AcgResources.ID_PASIRENBUTTONS;

            this.DataTransferOrder = 1;
            return;
        }
        override public void PopulateReferences()
        {
            return;
        }
        override public void DropReferences()
        {
            return;
        }
        override public void SetConstraints()
        {
            // The name is made always non-editable, and the BCO field gets no constraints in this
            // method. The feature field takes its applicability, index validity, editability and
            // value setter from ControlHeadO9Constraints.
            this.cHO9PASirenButtonsName_A41537.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.cHO9PASirenButtonsFeature_A41540.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
            this.cHO9PASirenButtonsFeature_A41540.IsIndexValid = ControlHeadO9Constraints.ConPASirenFeatureIsValid;
            this.cHO9PASirenButtonsFeature_A41540.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
            this.cHO9PASirenButtonsFeature_A41540.ValueSetter = ControlHeadO9Constraints.ConSynSirenPAtoShepherd;
            return;
        }
        override public void SetupDependencies()
        {
            // Each Ref property call looks its feature up again through FeatureManager. The
            // feature field is registered as a dependent of three fields across the two referenced
            // features.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.cHO9PASirenButtonsFeature_A41540);
            RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139.AddDependentObject(this.cHO9PASirenButtonsFeature_A41540);
            RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(this.cHO9PASirenButtonsFeature_A41540);
            return;
        }
        public bool HasDiffs { get { return this._HasDiffs; } }
        public String CHO9PASirenButtonsName_A41537Value
        {
            get { return this.cHO9PASirenButtonsName_A41537.Value; }
            set { this.cHO9PASirenButtonsName_A41537.Value = value; }
        } 
        public AcpBusinessLayer.AcpField<String> CHO9PASirenButtonsName_A41537
        {
            get { return cHO9PASirenButtonsName_A41537; }
        }
        /// <summary>
        /// For the string field, UIValue forwards to the same Value as the property above. In the
        /// list fields, UIValue instead goes through the field's own UIValue.
        /// </summary>
        public String CHO9PASirenButtonsName_A41537_UIValue
        {
            get { return this.cHO9PASirenButtonsName_A41537.Value; }
            set { this.cHO9PASirenButtonsName_A41537.Value = value; }
        }
        public bool CHO9PASirenButtonsName_A41537_Applicable
        {
            get { return this.cHO9PASirenButtonsName_A41537.Applicable; }
            set { this.cHO9PASirenButtonsName_A41537.Applicable = value; }
        }
        public bool CHO9PASirenButtonsName_A41537_Valid
        {
            get { return this.cHO9PASirenButtonsName_A41537.Valid; }
            set { this.cHO9PASirenButtonsName_A41537.Valid = value; }
        }
        public bool CHO9PASirenButtonsName_A41537_Visible
        {
            get { return this.cHO9PASirenButtonsName_A41537.Visible; }
            set { this.cHO9PASirenButtonsName_A41537.Visible = value; }
        }
        public bool CHO9PASirenButtonsName_A41537_Editable
        {
            get { return this.cHO9PASirenButtonsName_A41537.Editable; }
            set { this.cHO9PASirenButtonsName_A41537.Editable = value; }
        }
        internal String CHO9PASirenButtonsName_A41537_UILabel
        {
            get { return this.cHO9PASirenButtonsName_A41537.UIName; }
        }
        /// <summary>
        /// Internal, unlike the value and state properties, so HiddenStatic and HiddenDynamic can
        /// be reached only from within this assembly.
        /// </summary>
        internal bool CHO9PASirenButtonsName_A41537_HiddenStatic
        {
            get { return this.cHO9PASirenButtonsName_A41537.HiddenStatic; }
            set { this.cHO9PASirenButtonsName_A41537.HiddenStatic = value; }
        }
        internal bool CHO9PASirenButtonsName_A41537_HiddenDynamic
        {
            get { return this.cHO9PASirenButtonsName_A41537.HiddenDynamic; }
            set { this.cHO9PASirenButtonsName_A41537.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reads each field's own _HasDiffs flag directly, whereas HasDiffs above reports the
        /// section's flag.
        /// </summary>
        public bool CHO9PASirenButtonsName_A41537_HasDiffs { get { return this.cHO9PASirenButtonsName_A41537._HasDiffs; } }
        /// <summary>
        /// The stored value of a list field is an int, while the matching _UIValue property passes
        /// through the field's UIValue string.
        /// </summary>
        public int CHO9PASirenButtonsBCO_A41538Value
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.Value; }
            set { this.cHO9PASirenButtonsBCO_A41538.Value = value; }
        }
        public String CHO9PASirenButtonsBCO_A41538_UIValue { get { return this.cHO9PASirenButtonsBCO_A41538.UIValue; } set { this.cHO9PASirenButtonsBCO_A41538.UIValue = value; } }
        public AcpBusinessLayer.AcpListField CHO9PASirenButtonsBCO_A41538
        {
            get { return cHO9PASirenButtonsBCO_A41538; }
        }
        public bool CHO9PASirenButtonsBCO_A41538_Applicable
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.Applicable; }
            set { this.cHO9PASirenButtonsBCO_A41538.Applicable = value; }
        }
        public bool CHO9PASirenButtonsBCO_A41538_Valid
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.Valid; }
            set { this.cHO9PASirenButtonsBCO_A41538.Valid = value; }
        }
        public bool CHO9PASirenButtonsBCO_A41538_Visible
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.Visible; }
            set { this.cHO9PASirenButtonsBCO_A41538.Visible = value; }
        }
        public bool CHO9PASirenButtonsBCO_A41538_Editable
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.Editable; }
            set { this.cHO9PASirenButtonsBCO_A41538.Editable = value; }
        }
        internal String CHO9PASirenButtonsBCO_A41538_UILabel
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.UIName; }
        }
        internal bool CHO9PASirenButtonsBCO_A41538_HiddenStatic
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.HiddenStatic; }
            set { this.cHO9PASirenButtonsBCO_A41538.HiddenStatic = value; }
        }
        internal bool CHO9PASirenButtonsBCO_A41538_HiddenDynamic
        {
            get { return this.cHO9PASirenButtonsBCO_A41538.HiddenDynamic; }
            set { this.cHO9PASirenButtonsBCO_A41538.HiddenDynamic = value; }
        }
        public bool CHO9PASirenButtonsBCO_A41538_HasDiffs { get { return this.cHO9PASirenButtonsBCO_A41538._HasDiffs; } }
        public int CHO9PASirenButtonsFeature_A41540Value
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.Value; }
            set { this.cHO9PASirenButtonsFeature_A41540.Value = value; }
        }
        public String CHO9PASirenButtonsFeature_A41540_UIValue { get { return this.cHO9PASirenButtonsFeature_A41540.UIValue; } set { this.cHO9PASirenButtonsFeature_A41540.UIValue = value; } }
        public AcpBusinessLayer.AcpListField CHO9PASirenButtonsFeature_A41540
        {
            get { return cHO9PASirenButtonsFeature_A41540; }
        }
        public bool CHO9PASirenButtonsFeature_A41540_Applicable
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.Applicable; }
            set { this.cHO9PASirenButtonsFeature_A41540.Applicable = value; }
        }
        public bool CHO9PASirenButtonsFeature_A41540_Valid
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.Valid; }
            set { this.cHO9PASirenButtonsFeature_A41540.Valid = value; }
        }
        public bool CHO9PASirenButtonsFeature_A41540_Visible
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.Visible; }
            set { this.cHO9PASirenButtonsFeature_A41540.Visible = value; }
        }
        public bool CHO9PASirenButtonsFeature_A41540_Editable
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.Editable; }
            set { this.cHO9PASirenButtonsFeature_A41540.Editable = value; }
        }
        internal String CHO9PASirenButtonsFeature_A41540_UILabel
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.UIName; }
        }
        internal bool CHO9PASirenButtonsFeature_A41540_HiddenStatic
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.HiddenStatic; }
            set { this.cHO9PASirenButtonsFeature_A41540.HiddenStatic = value; }
        }
        internal bool CHO9PASirenButtonsFeature_A41540_HiddenDynamic
        {
            get { return this.cHO9PASirenButtonsFeature_A41540.HiddenDynamic; }
            set { this.cHO9PASirenButtonsFeature_A41540.HiddenDynamic = value; }
        }
        public bool CHO9PASirenButtonsFeature_A41540_HasDiffs { get { return this.cHO9PASirenButtonsFeature_A41540._HasDiffs; } }

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // Takes the first entry that FeatureManager returns for id 2045; the as cast yields
            // null if that entry is not a RadioWide.
            get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }
        public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            // Same lookup pattern as above, for id 2033 and the RadioErgonomicsWide type.
            get { return SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
        }
        /// <summary>
        /// Resolves a feature through the container document of the section's parent recordset and
        /// returns null when either link is missing, unlike the Ref properties, which go through
        /// FeatureManager.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset retFeat = null;

            if ((this.ParentRecset != null) &&
                (this.ParentRecset.ContainerDoc != null))
            {
                retFeat = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retFeat;
        }
    }
}
