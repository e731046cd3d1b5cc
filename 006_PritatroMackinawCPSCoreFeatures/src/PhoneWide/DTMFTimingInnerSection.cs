/*
 * Holds one settings section of four fields: one key field and three bounded integer fields. They
 * are built either all at once by the parameterless Init or selectively by the overload that takes
 * a list of producer field names. Both paths give each field the same user view and transfer
 * order, and both end by setting the section's name, Id 10003, resource label and transfer order
 * 1. Callers then reach each field through wrapper properties that forward to the field object for
 * value, UI text, range, flags and diff state, so the field objects are shared between those
 * wrappers and anyone holding the exposed field references.
 */
using Common;
using System;
using System.Collections.Generic;
using AcgResources = CommonResources.AcgResources;
using System.Windows.Controls;
using System.Windows;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// Marked serializable and paired with the protected (SerializationInfo, StreamingContext)
    /// constructor below, so the section can also be rebuilt through the base class's serialization
    /// path.
    /// </summary>
    [Serializable()]
    public class DTMFTimingInnerSection : AcpBusinessLayer.FeatureSection
    {


        /// <summary>
        /// Every wrapper property below dereferences these with no null check. They are assigned by
        /// Init, or by Init(producerFields) for names found in its list, so reading a wrapper
        /// before its field is assigned throws NullReferenceException.
        /// </summary>
        private AcpBusinessLayer.AcpKeyField phnWideDialingkeyofDialing_A21285;
        private AcpBusinessLayer.AcpSimpleRangeField phnWideDialingDigitDurationms_A7834;
        private AcpBusinessLayer.AcpSimpleRangeField phnWideDialingInitialDelayms_A7835;
        private AcpBusinessLayer.AcpSimpleRangeField phnWideDialingInterdigitDelayms_A7836;

        /// <summary>
        /// Calls Init right after the base constructor has attached the section to its parent node,
        /// so all four fields exist as soon as construction returns.
        /// </summary>
        public DTMFTimingInnerSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }
        /// <summary>
        /// Unlike the public constructor, this one does not call Init; it only passes the
        /// serialized data on to the base constructor.
        /// </summary>
        protected DTMFTimingInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }


        /// <summary>
        /// Creates all four fields unconditionally, replacing any field objects already assigned,
        /// then sets the section metadata.
        /// </summary>
        public override void Init()
        {
            // The key field carries the same resource label as the section itself (ID_DTMFTIMING)
            // and is limited to the regular user view, while the three range fields below are
            // limited to the advanced view.
            phnWideDialingkeyofDialing_A21285 = new AcpBusinessLayer.AcpKeyField(this, "PhnWideDialingkeyofDialing_A21285", AcgResources.ID_DTMFTIMING, 14);
            phnWideDialingkeyofDialing_A21285.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RegularUserViewOnly;
            phnWideDialingkeyofDialing_A21285.DataTransferOrder = 13;
            // The three range fields share one constructor shape (leading number, this, name,
            // label, 1, 255, null, null, 0, 25) and differ only in the leading number (5, 60, 3),
            // name and label. Each name string is the same literal that Init(producerFields) looks
            // up, so renaming one without the other stops that overload from rebuilding the field.
            phnWideDialingDigitDurationms_A7834 = new AcpBusinessLayer.AcpSimpleRangeField(5, this, "PhnWideDialingDigitDurationms_A7834", AcgResources.ID_DIGITDURATIONMS, 1, 255, null, null, 0, 25);
            phnWideDialingDigitDurationms_A7834.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
            // Transfer orders 4, 5 and 6 follow the declaration order of the three range fields;
            // the key field uses 13 and the section 1, and Init(producerFields) repeats every one
            // of these values.
            phnWideDialingDigitDurationms_A7834.DataTransferOrder = 4;
            phnWideDialingDigitDurationms_A7834.ShowHexValue = false;
            phnWideDialingInitialDelayms_A7835 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "PhnWideDialingInitialDelayms_A7835", AcgResources.ID_INITIALDELAYMS, 1, 255, null, null, 0, 25);
            phnWideDialingInitialDelayms_A7835.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
            phnWideDialingInitialDelayms_A7835.DataTransferOrder = 5;
            phnWideDialingInitialDelayms_A7835.ShowHexValue = false;
            phnWideDialingInterdigitDelayms_A7836 = new AcpBusinessLayer.AcpSimpleRangeField(3, this, "PhnWideDialingInterdigitDelayms_A7836", AcgResources.ID_INTERDIGITDELAYMS, 1, 255, null, null, 0, 25);
            phnWideDialingInterdigitDelayms_A7836.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
            phnWideDialingInterdigitDelayms_A7836.DataTransferOrder = 6;
            phnWideDialingInterdigitDelayms_A7836.ShowHexValue = false;
            // Section metadata is set after the fields; the same four assignments close
            // Init(producerFields).
            this.FeatureSectionName = "DTMF Timing";
            this.Id = 10003;
            this.UIName = AcgResources.ID_DTMFTIMING;
            this.DataTransferOrder = 1;


        }

        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields and leaves the others as
        /// they were, then sets the section metadata in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false or the list is null, no field is touched and only the
            // metadata below runs; an empty list has the same effect because no Contains call can
            // succeed.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares strings exactly and case-sensitively, so an entry spelled
                // "phnWideDialingkeyofDialing_A21285" with a lower-case first letter would not
                // match and the key field would be left as it was.
                if (producerFields.Contains("PhnWideDialingkeyofDialing_A21285"))
                {
                    phnWideDialingkeyofDialing_A21285 = new AcpBusinessLayer.AcpKeyField(this, "PhnWideDialingkeyofDialing_A21285", AcgResources.ID_DTMFTIMING, 14);
                    phnWideDialingkeyofDialing_A21285.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RegularUserViewOnly;
                    phnWideDialingkeyofDialing_A21285.DataTransferOrder = 13;
                }
                if (producerFields.Contains("PhnWideDialingDigitDurationms_A7834"))
                {
                    // This overload builds the range fields with the constructor that has no 1 and
                    // 255 arguments, passing (leading number, this, name, label, null, null, 0,
                    // 25). User view, transfer order and hex display are set exactly as in Init().
                    phnWideDialingDigitDurationms_A7834 = new AcpBusinessLayer.AcpSimpleRangeField(5, this, "PhnWideDialingDigitDurationms_A7834", AcgResources.ID_DIGITDURATIONMS, null, null, 0, 25);
                    phnWideDialingDigitDurationms_A7834.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
                    phnWideDialingDigitDurationms_A7834.DataTransferOrder = 4;
                    phnWideDialingDigitDurationms_A7834.ShowHexValue = false;
                }
                if (producerFields.Contains("PhnWideDialingInitialDelayms_A7835"))
                {
                    phnWideDialingInitialDelayms_A7835 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "PhnWideDialingInitialDelayms_A7835", AcgResources.ID_INITIALDELAYMS, null, null, 0, 25);
                    phnWideDialingInitialDelayms_A7835.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
                    phnWideDialingInitialDelayms_A7835.DataTransferOrder = 5;
                    phnWideDialingInitialDelayms_A7835.ShowHexValue = false;
                }
                if (producerFields.Contains("PhnWideDialingInterdigitDelayms_A7836"))
                {
                    phnWideDialingInterdigitDelayms_A7836 = new AcpBusinessLayer.AcpSimpleRangeField(3, this, "PhnWideDialingInterdigitDelayms_A7836", AcgResources.ID_INTERDIGITDELAYMS, null, null, 0, 25);
                    phnWideDialingInterdigitDelayms_A7836.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUserViewOnly;
                    phnWideDialingInterdigitDelayms_A7836.DataTransferOrder = 6;
                    phnWideDialingInterdigitDelayms_A7836.ShowHexValue = false;
                }
            }

            // Runs whether or not any field was rebuilt, so the section always ends up with its
            // name, Id 10003, resource label and transfer order 1.
            this.FeatureSectionName = "DTMF Timing";
            this.Id = 10003;
            this.UIName = AcgResources.ID_DTMFTIMING;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// These four overrides have empty bodies, so this section adds no work of its own at the
        /// reference, constraint and dependency steps.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }
        public override void SetupDependencies()
        {
        }


        /// <summary>
        /// Section-level diff flag read from the base class's _HasDiffs; each field exposes its own
        /// flag separately through the matching _HasDiffs property.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }


        /// <summary>
        /// String view of the key field whose setter filters input, unlike the _UIValue property
        /// below, which writes anything it is given.
        /// </summary>
        public string PhnWideDialingkeyofDialing_A21285Value
        {
            get
            {
                return phnWideDialingkeyofDialing_A21285.Value;
            }
            set
            {
                // Empty or whitespace-only input is ignored and the previous value kept: "  "
                // trims to "" and is skipped, while " 7 " passes the check and is stored
                // untrimmed. Trim runs on value first, so a null value throws
                // NullReferenceException.
                if (!System.String.IsNullOrEmpty(value.Trim()))
                {
                    phnWideDialingkeyofDialing_A21285.Value = value;
                }
            }
        }


        /// <summary>
        /// Reads the same Value as the property above but writes with no filtering, so an empty
        /// string reaches the key field.
        /// </summary>
        public string PhnWideDialingkeyofDialing_A21285_UIValue
        {
            get
            {
                return phnWideDialingkeyofDialing_A21285.Value;
            }
            set
            {
                phnWideDialingkeyofDialing_A21285.Value = value;
            }
        }
        /// <summary>
        /// Exposes the key field object itself, so callers can change any of its members, not only
        /// those wrapped here.
        /// </summary>
        public AcpBusinessLayer.AcpKeyField PhnWideDialingkeyofDialing_A21285
        {
            get { return this.phnWideDialingkeyofDialing_A21285; }
        }
        /// <summary>
        /// Each flag property reads and writes the field object directly and keeps no copy in the
        /// section, so a change made through the exposed field reference shows here at once.
        /// </summary>
        public bool PhnWideDialingkeyofDialing_A21285_Applicable
        {
            get { return this.phnWideDialingkeyofDialing_A21285.Applicable; }
            set { this.phnWideDialingkeyofDialing_A21285.Applicable = value; }
        }


        public bool PhnWideDialingkeyofDialing_A21285_Valid
        {
            get { return this.phnWideDialingkeyofDialing_A21285.Valid; }
            set { this.phnWideDialingkeyofDialing_A21285.Valid = value; }
        }


        public bool PhnWideDialingkeyofDialing_A21285_Visible
        {
            get { return this.phnWideDialingkeyofDialing_A21285.Visible; }
            set { this.phnWideDialingkeyofDialing_A21285.Visible = value; }
        }


        public bool PhnWideDialingkeyofDialing_A21285_Editable
        {
            get { return this.phnWideDialingkeyofDialing_A21285.Editable; }
            set { this.phnWideDialingkeyofDialing_A21285.Editable = value; }
        }
        /// <summary>
        /// Internal and read-only: the label can be read inside the assembly but can only be
        /// changed on the field object.
        /// </summary>
        internal string PhnWideDialingkeyofDialing_A21285_UILabel
        {
            get { return this.phnWideDialingkeyofDialing_A21285.UIName; }

        }


        /// <summary>
        /// Static and dynamic hidden flags are separate members on the field and are forwarded
        /// independently; both are internal, unlike the public Visible flag above.
        /// </summary>
        internal bool PhnWideDialingkeyofDialing_A21285_HiddenStatic
        {
            get { return this.phnWideDialingkeyofDialing_A21285.HiddenStatic; }
            set { this.phnWideDialingkeyofDialing_A21285.HiddenStatic = value; }
        }


        internal bool PhnWideDialingkeyofDialing_A21285_HiddenDynamic
        {
            get { return this.phnWideDialingkeyofDialing_A21285.HiddenDynamic; }
            set { this.phnWideDialingkeyofDialing_A21285.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only; the diff state lives in the field's _HasDiffs and cannot be set through the
        /// section.
        /// </summary>
        public bool PhnWideDialingkeyofDialing_A21285_HasDiffs
        {
            get { return this.phnWideDialingkeyofDialing_A21285._HasDiffs; }

        }




        /// <summary>
        /// Integer value of the digit duration field, passed straight through; this property adds
        /// no check against Min or Max of its own.
        /// </summary>
        public int PhnWideDialingDigitDurationms_A7834Value
        {
            get
            {
                return phnWideDialingDigitDurationms_A7834.Value;
            }
            set
            {
                phnWideDialingDigitDurationms_A7834.Value = value;
            }
        }
        public AcpBusinessLayer.AcpSimpleRangeField PhnWideDialingDigitDurationms_A7834
        {
            get { return this.phnWideDialingDigitDurationms_A7834; }
        }
        /// <summary>
        /// Text form of the same field, going through the field's UIValue rather than Value, so any
        /// conversion between text and number is left to the field object.
        /// </summary>
        public string PhnWideDialingDigitDurationms_A7834_UIValue
        {
            get
            {
                return phnWideDialingDigitDurationms_A7834.UIValue;
            }
            set
            {
                phnWideDialingDigitDurationms_A7834.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and StepSize are internal and settable, so code within the assembly can change
        /// the bounds after the field has been constructed.
        /// </summary>
        internal int PhnWideDialingDigitDurationms_A7834Min
        {
            get
            {
                return this.phnWideDialingDigitDurationms_A7834.Min;
            }
            set
            {
                this.phnWideDialingDigitDurationms_A7834.Min = value;
            }
        }
        internal int PhnWideDialingDigitDurationms_A7834Max
        {
            get
            {
                return this.phnWideDialingDigitDurationms_A7834.Max;
            }
            set
            {
                this.phnWideDialingDigitDurationms_A7834.Max = value;
            }
        }
        internal int PhnWideDialingDigitDurationms_A7834Step
        {
            get
            {
                return this.phnWideDialingDigitDurationms_A7834.StepSize;
            }
            set
            {
                this.phnWideDialingDigitDurationms_A7834.StepSize = value;
            }
        }
        public bool PhnWideDialingDigitDurationms_A7834_Applicable
        {
            get { return this.phnWideDialingDigitDurationms_A7834.Applicable; }
            set { this.phnWideDialingDigitDurationms_A7834.Applicable = value; }
        }


        /// <summary>
        /// Valid has a public setter, so a caller can set the field's validity state directly.
        /// </summary>
        public bool PhnWideDialingDigitDurationms_A7834_Valid
        {
            get { return this.phnWideDialingDigitDurationms_A7834.Valid; }
            set { this.phnWideDialingDigitDurationms_A7834.Valid = value; }
        }


        public bool PhnWideDialingDigitDurationms_A7834_Visible
        {
            get { return this.phnWideDialingDigitDurationms_A7834.Visible; }
            set { this.phnWideDialingDigitDurationms_A7834.Visible = value; }
        }


        public bool PhnWideDialingDigitDurationms_A7834_Editable
        {
            get { return this.phnWideDialingDigitDurationms_A7834.Editable; }
            set { this.phnWideDialingDigitDurationms_A7834.Editable = value; }
        }
        internal string PhnWideDialingDigitDurationms_A7834_UILabel
        {
            get { return this.phnWideDialingDigitDurationms_A7834.UIName; }

        }


        internal bool PhnWideDialingDigitDurationms_A7834_HiddenStatic
        {
            get { return this.phnWideDialingDigitDurationms_A7834.HiddenStatic; }
            set { this.phnWideDialingDigitDurationms_A7834.HiddenStatic = value; }
        }


        internal bool PhnWideDialingDigitDurationms_A7834_HiddenDynamic
        {
            get { return this.phnWideDialingDigitDurationms_A7834.HiddenDynamic; }
            set { this.phnWideDialingDigitDurationms_A7834.HiddenDynamic = value; }
        }
        public bool PhnWideDialingDigitDurationms_A7834_HasDiffs
        {
            get { return this.phnWideDialingDigitDurationms_A7834._HasDiffs; }

        }




        /// <summary>
        /// The initial delay wrappers repeat the digit duration set member for member; only the
        /// field behind them differs.
        /// </summary>
        public int PhnWideDialingInitialDelayms_A7835Value
        {
            get
            {
                return phnWideDialingInitialDelayms_A7835.Value;
            }
            set
            {
                phnWideDialingInitialDelayms_A7835.Value = value;
            }
        }
        public AcpBusinessLayer.AcpSimpleRangeField PhnWideDialingInitialDelayms_A7835
        {
            get { return this.phnWideDialingInitialDelayms_A7835; }
        }
        public string PhnWideDialingInitialDelayms_A7835_UIValue
        {
            get
            {
                return phnWideDialingInitialDelayms_A7835.UIValue;
            }
            set
            {
                phnWideDialingInitialDelayms_A7835.UIValue = value;
            }
        }
        internal int PhnWideDialingInitialDelayms_A7835Min
        {
            get
            {
                return this.phnWideDialingInitialDelayms_A7835.Min;
            }
            set
            {
                this.phnWideDialingInitialDelayms_A7835.Min = value;
            }
        }
        internal int PhnWideDialingInitialDelayms_A7835Max
        {
            get
            {
                return this.phnWideDialingInitialDelayms_A7835.Max;
            }
            set
            {
                this.phnWideDialingInitialDelayms_A7835.Max = value;
            }
        }
        internal int PhnWideDialingInitialDelayms_A7835Step
        {
            get
            {
                return this.phnWideDialingInitialDelayms_A7835.StepSize;
            }
            set
            {
                this.phnWideDialingInitialDelayms_A7835.StepSize = value;
            }
        }
        public bool PhnWideDialingInitialDelayms_A7835_Applicable
        {
            get { return this.phnWideDialingInitialDelayms_A7835.Applicable; }
            set { this.phnWideDialingInitialDelayms_A7835.Applicable = value; }
        }


        public bool PhnWideDialingInitialDelayms_A7835_Valid
        {
            get { return this.phnWideDialingInitialDelayms_A7835.Valid; }
            set { this.phnWideDialingInitialDelayms_A7835.Valid = value; }
        }


        public bool PhnWideDialingInitialDelayms_A7835_Visible
        {
            get { return this.phnWideDialingInitialDelayms_A7835.Visible; }
            set { this.phnWideDialingInitialDelayms_A7835.Visible = value; }
        }


        public bool PhnWideDialingInitialDelayms_A7835_Editable
        {
            get { return this.phnWideDialingInitialDelayms_A7835.Editable; }
            set { this.phnWideDialingInitialDelayms_A7835.Editable = value; }
        }
        internal string PhnWideDialingInitialDelayms_A7835_UILabel
        {
            get { return this.phnWideDialingInitialDelayms_A7835.UIName; }

        }


        internal bool PhnWideDialingInitialDelayms_A7835_HiddenStatic
        {
            get { return this.phnWideDialingInitialDelayms_A7835.HiddenStatic; }
            set { this.phnWideDialingInitialDelayms_A7835.HiddenStatic = value; }
        }


        internal bool PhnWideDialingInitialDelayms_A7835_HiddenDynamic
        {
            get { return this.phnWideDialingInitialDelayms_A7835.HiddenDynamic; }
            set { this.phnWideDialingInitialDelayms_A7835.HiddenDynamic = value; }
        }
        public bool PhnWideDialingInitialDelayms_A7835_HasDiffs
        {
            get { return this.phnWideDialingInitialDelayms_A7835._HasDiffs; }

        }




        /// <summary>
        /// The interdigit delay wrappers follow the same pattern again. A further field would need
        /// its own group like this plus matching blocks in both Init overloads, because these
        /// wrappers dereference what Init assigns.
        /// </summary>
        public int PhnWideDialingInterdigitDelayms_A7836Value
        {
            get
            {
                return phnWideDialingInterdigitDelayms_A7836.Value;
            }
            set
            {
                phnWideDialingInterdigitDelayms_A7836.Value = value;
            }
        }
        public AcpBusinessLayer.AcpSimpleRangeField PhnWideDialingInterdigitDelayms_A7836
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836; }
        }
        public string PhnWideDialingInterdigitDelayms_A7836_UIValue
        {
            get
            {
                return phnWideDialingInterdigitDelayms_A7836.UIValue;
            }
            set
            {
                phnWideDialingInterdigitDelayms_A7836.UIValue = value;
            }
        }
        internal int PhnWideDialingInterdigitDelayms_A7836Min
        {
            get
            {
                return this.phnWideDialingInterdigitDelayms_A7836.Min;
            }
            set
            {
                this.phnWideDialingInterdigitDelayms_A7836.Min = value;
            }
        }
        internal int PhnWideDialingInterdigitDelayms_A7836Max
        {
            get
            {
                return this.phnWideDialingInterdigitDelayms_A7836.Max;
            }
            set
            {
                this.phnWideDialingInterdigitDelayms_A7836.Max = value;
            }
        }
        internal int PhnWideDialingInterdigitDelayms_A7836Step
        {
            get
            {
                return this.phnWideDialingInterdigitDelayms_A7836.StepSize;
            }
            set
            {
                this.phnWideDialingInterdigitDelayms_A7836.StepSize = value;
            }
        }
        public bool PhnWideDialingInterdigitDelayms_A7836_Applicable
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.Applicable; }
            set { this.phnWideDialingInterdigitDelayms_A7836.Applicable = value; }
        }


        public bool PhnWideDialingInterdigitDelayms_A7836_Valid
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.Valid; }
            set { this.phnWideDialingInterdigitDelayms_A7836.Valid = value; }
        }


        public bool PhnWideDialingInterdigitDelayms_A7836_Visible
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.Visible; }
            set { this.phnWideDialingInterdigitDelayms_A7836.Visible = value; }
        }


        public bool PhnWideDialingInterdigitDelayms_A7836_Editable
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.Editable; }
            set { this.phnWideDialingInterdigitDelayms_A7836.Editable = value; }
        }
        internal string PhnWideDialingInterdigitDelayms_A7836_UILabel
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.UIName; }

        }


        internal bool PhnWideDialingInterdigitDelayms_A7836_HiddenStatic
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.HiddenStatic; }
            set { this.phnWideDialingInterdigitDelayms_A7836.HiddenStatic = value; }
        }


        internal bool PhnWideDialingInterdigitDelayms_A7836_HiddenDynamic
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836.HiddenDynamic; }
            set { this.phnWideDialingInterdigitDelayms_A7836.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff flag of this field alone; HasDiffs above reads the section's own flag instead.
        /// </summary>
        public bool PhnWideDialingInterdigitDelayms_A7836_HasDiffs
        {
            get { return this.phnWideDialingInterdigitDelayms_A7836._HasDiffs; }

        }


        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset recset = null;
            // Returns null rather than throwing when the section has no parent recordset or that
            // recordset has no container document, so a caller has to check the result.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
                recset = this.ParentRecset.ContainerDoc.GetFeature(id);
            return recset;
        }

    }

}
