/*
 * Defines a feature section named "Labtool" that holds two settings: an integer RSSI threshold
 * range field and a boolean scrambling-disable field. Init builds both fields with fixed bounds,
 * display options and transfer order. Init(List<string>) builds only the fields whose names appear
 * in a producer list, and only during a drop operation. SetConstraints then attaches an
 * applicability rule to the boolean field, and most properties pass straight through to the field
 * objects.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
    /// <summary>
    /// Marked serializable, with a protected (SerializationInfo, StreamingContext) constructor to
    /// match.
    /// </summary>
    [Serializable()]
    public class Labtool : AcpBusinessLayer.FeatureSection
    {

        /// <summary>
        /// Range field holding the threshold. Both Init overloads can create it, and each property
        /// below dereferences it.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField trkWideLabtoolDesenseRSSIThreshold_A7827;
        /// <summary>
        /// Boolean field; IgnoreOnCompare is set only on this one of the two fields.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> trkWideLabtoolPhase2ScramblingDisable_A37983;

        /// <summary>
        /// Runs the full Init right after the base constructor, so a section built this way always
        /// has both fields created.
        /// </summary>
        public Labtool(
                    AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not call Init, so neither field object is
        /// created here.
        /// </summary>
        protected Labtool(
                    System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Init

        /// <summary>
        /// Rebuilds both fields from scratch, replacing any existing field objects, then sets the
        /// section's own name, Id, UI name and transfer order.
        /// </summary>
        public override void Init()
        {
            // Range 0 to 255 with step 1 and default 0 allows every integer in that span: 0, 1,
            // ... 255, which is 256 values. Hex display is switched on for it.
            this.trkWideLabtoolDesenseRSSIThreshold_A7827 = new AcpBusinessLayer.AcpSimpleRangeField(
                            77, this, "TrkWideLabtoolDesenseRSSIThreshold_A7827", AcgResources.ID_DESENSERSSITHRESHOLD, /*default*/ 0, /*max*/ 255, /*suffix*/ null, /*tooltipResourceName*/ null, /*min*/ 0, /*step*/ 1);
            this.trkWideLabtoolDesenseRSSIThreshold_A7827.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CommControl;
            this.trkWideLabtoolDesenseRSSIThreshold_A7827.DataTransferOrder = -1;
            this.trkWideLabtoolDesenseRSSIThreshold_A7827.ShowHexValue = true;
            // The field's default value is false.
            this.trkWideLabtoolPhase2ScramblingDisable_A37983 = new AcpBusinessLayer.AcpField<bool>(
                            /*default*/ false, this, "TrkWideLabtoolPhase2ScramblingDisable_A37983", AcgResources.ID_PHASE2SCRAMBLINGDISABLE);
            // Set only on this field; the range field keeps its default for IgnoreOnCompare.
            this.trkWideLabtoolPhase2ScramblingDisable_A37983.IgnoreOnCompare = true;
            this.trkWideLabtoolPhase2ScramblingDisable_A37983.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CommControl;
            this.trkWideLabtoolPhase2ScramblingDisable_A37983.DataTransferOrder = -1;

            // These four section-level values are repeated verbatim in Init(List<string>), so a
            // change here must be mirrored there.
            FeatureSectionName = "Labtool";
            Id = 10060;
            UIName = AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 6;
        }

        /// <summary>
        /// Partial initialisation: each field is created and configured only if its exact name
        /// string is in producerFields. The section's identity values are set whatever the list
        /// contains.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false or the list is null, neither field is touched. A field
            // object that already exists keeps its state, and one that was never created stays
            // unset.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                List<string> fieldsBeingUsed;

                fieldsBeingUsed = producerFields;

                // The range field is built with a shorter argument list than in Init(), so the 0
                // default and 255 max given there are not passed here. For example, with
                // producerFields = ["TrkWideLabtoolPhase2ScramblingDisable_A37983"] this block is
                // skipped and only the boolean field is built.
                if (fieldsBeingUsed.Contains("TrkWideLabtoolDesenseRSSIThreshold_A7827")) { this.trkWideLabtoolDesenseRSSIThreshold_A7827 = new AcpBusinessLayer.AcpSimpleRangeField(
                            77, this, "TrkWideLabtoolDesenseRSSIThreshold_A7827", AcgResources.ID_DESENSERSSITHRESHOLD, null, null, 0, 1); }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolDesenseRSSIThreshold_A7827")) { this.trkWideLabtoolDesenseRSSIThreshold_A7827.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CommControl; }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolDesenseRSSIThreshold_A7827")) { this.trkWideLabtoolDesenseRSSIThreshold_A7827.DataTransferOrder = -1; }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolDesenseRSSIThreshold_A7827")) { this.trkWideLabtoolDesenseRSSIThreshold_A7827.ShowHexValue = true; }
                // Same four-step pattern as the range field. Each setter is guarded by its own
                // Contains check, and all of them use the name that was tested at creation.
                if (fieldsBeingUsed.Contains("TrkWideLabtoolPhase2ScramblingDisable_A37983")) { this.trkWideLabtoolPhase2ScramblingDisable_A37983 = new AcpBusinessLayer.AcpField<bool>(
                            /*default*/ false, this, "TrkWideLabtoolPhase2ScramblingDisable_A37983", AcgResources.ID_PHASE2SCRAMBLINGDISABLE); }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolPhase2ScramblingDisable_A37983")) { this.trkWideLabtoolPhase2ScramblingDisable_A37983.IgnoreOnCompare = true; }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolPhase2ScramblingDisable_A37983")) { this.trkWideLabtoolPhase2ScramblingDisable_A37983.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CommControl; }
                if (fieldsBeingUsed.Contains("TrkWideLabtoolPhase2ScramblingDisable_A37983")) { this.trkWideLabtoolPhase2ScramblingDisable_A37983.DataTransferOrder = -1; }

            }

            // Set unconditionally, so even an empty producer list still yields a named section
            // with Id 10060 and order 6.
            FeatureSectionName = "Labtool";
            Id = 10060;
            UIName = AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 6;
        }

        #endregion /* Init */

        #region References

        /// <summary>
        /// No cross-feature references are held, so there is nothing to populate or drop.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }
        #endregion /* References */

        #region Constraints

        /// <summary>
        /// Reads the boolean field without a null check, so an Init call that created that field
        /// must come first.
        /// </summary>
        public override void SetConstraints()
        {
            // Only the scrambling field gets an applicability rule in this section; the RSSI
            // threshold field has none set here.
            this.trkWideLabtoolPhase2ScramblingDisable_A37983.IsApplicable = TrunkingWideConstraints.ConIsPhase2ScramblingDisableApplicable;
        }
        #endregion /* Constraints */

        #region Dependencies

        public override void SetupDependencies()
        {
        }
        #endregion /* Dependencies */

        #region Properties

        /// <summary>
        /// Declared with new, so this hides the base HasDiffs. Code holding a FeatureSection
        /// reference reaches the base member, not this one.
        /// </summary>
        new public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// The Value, UIValue and HexUIValue properties expose the same field through three
        /// representations. Which one a caller sets decides the parsing that the field performs.
        /// </summary>
        public int TrkWideLabtoolDesenseRSSIThreshold_A7827Value
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Value;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Value = value;
            }
        }
        public AcpBusinessLayer.AcpSimpleRangeField TrkWideLabtoolDesenseRSSIThreshold_A7827
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827;

            }
        }
        /// <summary>
        /// String form of the threshold for display and editing, handled by the field itself.
        /// </summary>
        public string TrkWideLabtoolDesenseRSSIThreshold_A7827_UIValue
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.UIValue;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.UIValue = value;
            }
        }
        /// <summary>
        /// Available because ShowHexValue is turned on in both Init paths.
        /// </summary>
        public string TrkWideLabtoolDesenseRSSIThreshold_A7827_HexUIValue
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.HexUIValue;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.HexUIValue = value;
            }
        }
        /// <summary>
        /// Internal accessors for the bounds. Setting Min, Max or StepSize changes the field's
        /// range after Init, for example narrowing the 0..255 span.
        /// </summary>
        internal int TrkWideLabtoolDesenseRSSIThreshold_A7827Min
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Min;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Min = value;
            }
        }
        internal int TrkWideLabtoolDesenseRSSIThreshold_A7827Max
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Max;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Max = value;
            }
        }
        internal int TrkWideLabtoolDesenseRSSIThreshold_A7827Step
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.StepSize;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.StepSize = value;
            }
        }
        
        /// <summary>
        /// The Applicable, Valid, Visible and Editable pairs read and write the field's own flags
        /// and add no logic of their own.
        /// </summary>
        public bool TrkWideLabtoolDesenseRSSIThreshold_A7827_Applicable
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Applicable;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Applicable = value;
            }
        }

        public bool TrkWideLabtoolDesenseRSSIThreshold_A7827_Valid
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Valid;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Valid = value;
            }
        }

        public bool TrkWideLabtoolDesenseRSSIThreshold_A7827_Visible
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Visible;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Visible = value;
            }
        }

        public bool TrkWideLabtoolDesenseRSSIThreshold_A7827_Editable
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.Editable;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.Editable = value;
            }
        }

        /// <summary>
        /// Read-only; it returns the field's UIName, which comes from the resource id given at
        /// construction.
        /// </summary>
        internal string TrkWideLabtoolDesenseRSSIThreshold_A7827_UILabel
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.UIName;
            }
        }
        internal bool TrkWideLabtoolDesenseRSSIThreshold_A7827_HiddenStatic
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.HiddenStatic;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.HiddenStatic = value;
            }
        }
        internal bool TrkWideLabtoolDesenseRSSIThreshold_A7827_HiddenDynamic
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827.HiddenDynamic;
            }
            set
            {
                trkWideLabtoolDesenseRSSIThreshold_A7827.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads the field's _HasDiffs member directly.
        /// </summary>
        public bool TrkWideLabtoolDesenseRSSIThreshold_A7827_HasDiffs
        {
            get
            {
                return trkWideLabtoolDesenseRSSIThreshold_A7827._HasDiffs;
            }
        }
        /// <summary>
        /// Value, UIValue and HasDiffs below mirror the threshold properties for the boolean field.
        /// </summary>
        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983Value
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Value;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField<bool> TrkWideLabtoolPhase2ScramblingDisable_A37983
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983;

            }
        }
        /// <summary>
        /// Unlike the range field, the boolean has no separate UI string. Both getter and setter
        /// map to Value, so this property and the Value property are interchangeable.
        /// </summary>
        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_UIValue
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Value;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Value = value;
            }
        }
        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_Applicable
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Applicable;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Applicable = value;
            }
        }

        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_Valid
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Valid;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Valid = value;
            }
        }

        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_Visible
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Visible;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Visible = value;
            }
        }

        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_Editable
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.Editable;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.Editable = value;
            }
        }

        internal string TrkWideLabtoolPhase2ScramblingDisable_A37983_UILabel
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.UIName;
            }
        }
        internal bool TrkWideLabtoolPhase2ScramblingDisable_A37983_HiddenStatic
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.HiddenStatic;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.HiddenStatic = value;
            }
        }
        internal bool TrkWideLabtoolPhase2ScramblingDisable_A37983_HiddenDynamic
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983.HiddenDynamic;
            }
            set
            {
                trkWideLabtoolPhase2ScramblingDisable_A37983.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads the boolean field's own _HasDiffs member, separate from the section-level HasDiffs
        /// above.
        /// </summary>
        public bool TrkWideLabtoolPhase2ScramblingDisable_A37983_HasDiffs
        {
            get
            {
                return trkWideLabtoolPhase2ScramblingDisable_A37983._HasDiffs;
            }
        }
        #endregion /* Properties */

        #region Helper Methods
        /// <summary>
        /// Looks up another feature by id through the containing document. Returns null rather than
        /// throwing when the section has no parent recordset or that recordset has no container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            // Both links are checked before the call because either can be null; the short-circuit
            // && keeps ContainerDoc from being read on a null ParentRecset.
            if (this.ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        #endregion /* Helper Methods */

    }
}
