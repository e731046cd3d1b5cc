/*
 * Holds seven configuration fields for one feature section: three numeric range fields, two on/off
 * flags and two record-reference fields that pick a zone and a channel. The public constructor
 * runs Init, which builds every field object with its bounds, defaults, user-view tier and
 * transfer order, then stamps the section's own name, Id, UI name and transfer order. The many
 * properties below are thin pass-throughs that read or write one member of one field object, so
 * all real state lives in those seven objects. PopulateReferences, SetConstraints and
 * SetupDependencies then wire the fields together and to outside rules. They dereference the
 * fields without null checks, so Init must have built the fields before any of them runs.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Windows.Controls;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// Marked serializable, but the serialization constructor further down only forwards to the
    /// base class and never calls Init, so the field objects after deserialization are whatever the
    /// base restores rather than fresh ones built here.
    /// </summary>
    [Serializable()]
    public class Features : FeatureSection
    {
        #region Feature Fields
        /// <summary>
        /// The four initialised to null, and the three below with no initialiser (which default to
        /// null), stay null until Init assigns them. Every property dereferences its field
        /// directly, so reading or writing any property before Init has run throws a
        /// NullReferenceException.
        /// </summary>
        AcpSimpleRangeField cnvWideFeaturesSmartPTTRetryTimerms_A9163 = null;
        AcpField<bool> cnvWideFeaturesSoftIDFeature_A9168 = null;
        AcpRangeField<int, string> cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162 = null;
        AcpCustomRangeField conventionlWideFeaturesStatusNumOfAttempts_42156 = null;
        /// <summary>
        /// On/off flag that SetupDependencies makes the owner of two dependents, the revert zone
        /// and revert channel fields, so changes here reach both of them.
        /// </summary>
        AcpField<bool> cnvWideFeaturesRadioInhibitRevertEnable;
        /// <summary>
        /// Reference field that picks a zone. PopulateReferences binds it to the recordset returned
        /// by GetFeature(2051) and makes the channel field its slave, so the zone choice drives the
        /// channel choice.
        /// </summary>
        AcpRecRefField cnvWideFeaturesRadioInhibitRevertZone;
        /// <summary>
        /// Reference field that picks a channel. It is registered as a slave of the zone field
        /// rather than bound to a recordset of its own in this class.
        /// </summary>
        AcpRecRefField cnvWideFeaturesRadioInhibitRevertChannel;
        #endregion

        #region Public Properties
        /// <summary>
        /// Resolves the zone field's current reference to a typed node. The `as` cast yields null
        /// instead of throwing when the referenced node is a different type or there is none, so
        /// callers must null-check the result.
        /// </summary>
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForCnvWideFeaturesRadioInhibitRevertZone
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;
            }
        }

        /// <summary>
        /// Same pattern as the zone accessor above, for the channel field. A null result means the
        /// channel field points at no ChannelAssignmentListInner node.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForCnvWideFeaturesRadioInhibitRevertChannel
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.ReferencedNode as ChannelAssignmentListInner;
            }
        }

        /// <summary>
        /// Returns the section-level _HasDiffs flag unchanged. Nothing in this class writes it, and
        /// it is separate from the per-field _HasDiffs flags exposed by the *_HasDiffs properties
        /// below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Raw integer value of the retry timer field. The _UIValue property below reads and writes
        /// the same field through its string form, so both views share one stored value.
        /// </summary>
        public int CnvWideFeaturesSmartPTTRetryTimerms_A9163Value
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Value;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Value = value;
            }
        }

        /// <summary>
        /// Exposes the field object itself, for callers that need more than the pass-through
        /// properties, such as binding or registering it elsewhere.
        /// </summary>
        public AcpSimpleRangeField CnvWideFeaturesSmartPTTRetryTimerms_A9163
        {
            get { return cnvWideFeaturesSmartPTTRetryTimerms_A9163; }
        }

        /// <summary>
        /// String form of the same field. Any parsing or formatting between this text and the
        /// integer Value happens inside the field type, not here.
        /// </summary>
        public string CnvWideFeaturesSmartPTTRetryTimerms_A9163_UIValue
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.UIValue;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.UIValue = value;
            }
        }

        /// <summary>
        /// Internal accessors for the field's lower bound, upper bound and step. Init passes the
        /// initial range into the constructor, and these setters overwrite it in place on the
        /// existing object.
        /// </summary>
        internal Int32 CnvWideFeaturesSmartPTTRetryTimerms_A9163Min
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Min;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Min = value;
            }
        }

        internal Int32 CnvWideFeaturesSmartPTTRetryTimerms_A9163Max
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Max;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Max = value;
            }
        }

        internal Int32 CnvWideFeaturesSmartPTTRetryTimerms_A9163Step
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.StepSize;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are four independent flags stored on the field
        /// object. Each setter writes only its own flag and does not touch the others.
        /// </summary>
        public bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_Applicable
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Applicable;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Applicable = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_Valid
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Valid;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Valid = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_Visible
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Visible;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Visible = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_Editable
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.Editable;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.Editable = value;
            }
        }

        /// <summary>
        /// Read-only: maps to the field's UIName, the localised label resource the field was
        /// constructed with in Init.
        /// </summary>
        internal string CnvWideFeaturesSmartPTTRetryTimerms_A9163_UILabel
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field. Each accessor here
        /// maps to exactly one of them.
        /// </summary>
        internal bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesSmartPTTRetryTimerms_A9163.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field difference flag, read from the field's _HasDiffs member and never set from
        /// this class.
        /// </summary>
        public bool CnvWideFeaturesSmartPTTRetryTimerms_A9163_HasDiffs
        {
            get
            {
                return cnvWideFeaturesSmartPTTRetryTimerms_A9163._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the soft ID flag, false by default from Init. SetConstraints gives this field
        /// conChangeLengthOfSoftIDUsername as its ValueSetter, so writes go through a field that
        /// carries that delegate.
        /// </summary>
        public bool CnvWideFeaturesSoftIDFeature_A9168Value
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Value;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Value = value;
            }
        }

        /// <summary>
        /// Returns the flag field object itself, for callers that need to work with the field
        /// directly.
        /// </summary>
        public AcpField<bool> CnvWideFeaturesSoftIDFeature_A9168
        {
            get { return cnvWideFeaturesSoftIDFeature_A9168; }
        }

        /// <summary>
        /// Unlike the range fields, the boolean fields have no separate text form: this _UIValue
        /// property reads and writes the same Value as the property above.
        /// </summary>
        public bool CnvWideFeaturesSoftIDFeature_A9168_UIValue
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Value;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Value = value;
            }
        }

        /// <summary>
        /// Stored applicability flag for the soft ID field. No IsApplicable delegate is attached to
        /// this field in SetConstraints.
        /// </summary>
        public bool CnvWideFeaturesSoftIDFeature_A9168_Applicable
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Applicable;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Applicable = value;
            }
        }

        public bool CnvWideFeaturesSoftIDFeature_A9168_Valid
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Valid;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Valid = value;
            }
        }

        public bool CnvWideFeaturesSoftIDFeature_A9168_Visible
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Visible;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Visible = value;
            }
        }

        public bool CnvWideFeaturesSoftIDFeature_A9168_Editable
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.Editable;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.Editable = value;
            }
        }

        internal string CnvWideFeaturesSoftIDFeature_A9168_UILabel
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.UIName;
            }
        }

        /// <summary>
        /// Hidden flags for the soft ID field, following the same static/dynamic split as the retry
        /// timer's hidden flags above.
        /// </summary>
        internal bool CnvWideFeaturesSoftIDFeature_A9168_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesSoftIDFeature_A9168_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesSoftIDFeature_A9168.HiddenDynamic = value;
            }
        }

        public bool CnvWideFeaturesSoftIDFeature_A9168_HasDiffs
        {
            get
            {
                return cnvWideFeaturesSoftIDFeature_A9168._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the quick key timer. Its field type takes int and string type
        /// parameters, and Init hands it an UnpackFactorAndpackStep100FactorWith25 object, which
        /// sits between the stored value and its text form.
        /// </summary>
        public int CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162Value
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Value;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Value = value;
            }
        }

        public AcpRangeField<int, string> CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162
        {
            get { return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162; }
        }

        /// <summary>
        /// Text form of the quick key timer value, read and written through the field's UIValue.
        /// </summary>
        public string CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_UIValue
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.UIValue;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.UIValue = value;
            }
        }

        /// <summary>
        /// Range accessors for the quick key field, with the same overwrite-in-place behaviour as
        /// the retry timer's Min, Max and Step.
        /// </summary>
        internal Int32 CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162Min
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Min;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Min = value;
            }
        }

        internal Int32 CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162Max
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Max;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Max = value;
            }
        }

        internal Int32 CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162Step
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.StepSize;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.StepSize = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_Applicable
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Applicable;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Applicable = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_Valid
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Valid;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Valid = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_Visible
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Visible;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Visible = value;
            }
        }

        public bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_Editable
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Editable;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.Editable = value;
            }
        }

        internal string CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_UILabel
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.UIName;
            }
        }

        internal bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Difference flag for the quick key field only.
        /// </summary>
        public bool CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162_HasDiffs
        {
            get
            {
                return cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the status attempts field, an AcpCustomRangeField. Init sets its
        /// initial range with the arguments 1, 14 and 1.
        /// </summary>
        public int ConventionlWideFeaturesStatusNumOfAttempts_42156Value
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Value;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Value = value;
            }
        }

        public AcpCustomRangeField ConventionlWideFeaturesStatusNumOfAttempts_42156
        {
            get { return conventionlWideFeaturesStatusNumOfAttempts_42156; }
        }

        /// <summary>
        /// Text form of the attempts value. It goes through the field's own UIValue conversion.
        /// </summary>
        public string ConventionlWideFeaturesStatusNumOfAttempts_42156_UIValue
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.UIValue;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.UIValue = value;
            }
        }

        /// <summary>
        /// Range accessors for the attempts field. Setters write straight into the field object
        /// that Init built.
        /// </summary>
        internal Int32 ConventionlWideFeaturesStatusNumOfAttempts_42156Min
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Min;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Min = value;
            }
        }

        internal Int32 ConventionlWideFeaturesStatusNumOfAttempts_42156Max
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Max;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Max = value;
            }
        }

        internal Int32 ConventionlWideFeaturesStatusNumOfAttempts_42156Step
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.StepSize;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.StepSize = value;
            }
        }

        public bool ConventionlWideFeaturesStatusNumOfAttempts_42156_Applicable
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Applicable;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Applicable = value;
            }
        }

        public bool ConventionlWideFeaturesStatusNumOfAttempts_42156_Valid
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Valid;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Valid = value;
            }
        }

        public bool ConventionlWideFeaturesStatusNumOfAttempts_42156_Visible
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Visible;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Visible = value;
            }
        }

        public bool ConventionlWideFeaturesStatusNumOfAttempts_42156_Editable
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.Editable;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.Editable = value;
            }
        }

        internal string ConventionlWideFeaturesStatusNumOfAttempts_42156_UILabel
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.UIName;
            }
        }

        internal bool ConventionlWideFeaturesStatusNumOfAttempts_42156_HiddenStatic
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.HiddenStatic;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.HiddenStatic = value;
            }
        }

        internal bool ConventionlWideFeaturesStatusNumOfAttempts_42156_HiddenDynamic
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156.HiddenDynamic;
            }
            set
            {
                conventionlWideFeaturesStatusNumOfAttempts_42156.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Difference flag for the attempts field only.
        /// </summary>
        public bool ConventionlWideFeaturesStatusNumOfAttempts_42156_HasDiffs
        {
            get
            {
                return conventionlWideFeaturesStatusNumOfAttempts_42156._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the revert enable flag. Because SetupDependencies registered the zone and
        /// channel fields as its dependents, changing it involves those two fields as well.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertEnableValue
        {
            get { return cnvWideFeaturesRadioInhibitRevertEnable.Value; }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Value = value; }
        }

        public AcpField<bool> CnvWideFeaturesRadioInhibitRevertEnable
        {
            get { return cnvWideFeaturesRadioInhibitRevertEnable; }
        }

        /// <summary>
        /// Boolean field again, so this _UIValue property and the Value property above share the
        /// same underlying Value.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertEnable_UIValue
        {
            get { return cnvWideFeaturesRadioInhibitRevertEnable.Value; }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Value = value; }
        }

        /// <summary>
        /// Stored applicability flag for the enable field. SetConstraints attaches no IsApplicable
        /// delegate to this field.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertEnable_Applicable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.Applicable;
            }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Applicable = value; }
        }

        public bool CnvWideFeaturesRadioInhibitRevertEnable_Valid
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.Valid;
            }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Valid = value; }
        }

        public bool CnvWideFeaturesRadioInhibitRevertEnable_Visible
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.Visible;
            }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Visible = value; }
        }

        public bool CnvWideFeaturesRadioInhibitRevertEnable_Editable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.Editable;
            }
            set { cnvWideFeaturesRadioInhibitRevertEnable.Editable = value; }
        }

        internal string CnvWideFeaturesRadioInhibitRevertEnable_UILabel
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.UIName;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertEnable_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertEnable.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertEnable_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertEnable.HiddenDynamic = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertEnable_HasDiffs
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertEnable._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the zone reference. Init seeds the field with one extra choice, the
        /// ID_NONE text paired with 0, alongside whatever the bound recordset supplies.
        /// </summary>
        public int CnvWideFeaturesRadioInhibitRevertZoneValue
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.Value;
            }
            set { cnvWideFeaturesRadioInhibitRevertZone.Value = value; }
        }

        /// <summary>
        /// Text form of the zone choice, read and written through the reference field's UIValue.
        /// </summary>
        public string CnvWideFeaturesRadioInhibitRevertZone_UIValue
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.UIValue;
            }
            set { cnvWideFeaturesRadioInhibitRevertZone.UIValue = value; }
        }

        /// <summary>
        /// Zone field object. PopulateReferences calls SetRecset and AddSlaveField on it, so the
        /// object that exists when PopulateReferences runs is the one that carries those links.
        /// </summary>
        public AcpRecRefField CnvWideFeaturesRadioInhibitRevertZone
        {
            get { return cnvWideFeaturesRadioInhibitRevertZone; }
        }

        /// <summary>
        /// The setter writes the stored flag directly. Separately, SetConstraints gives this field
        /// ConRadioInhibitRevertZoneApplicable as its IsApplicable delegate.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertZone_Applicable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.Applicable;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.Applicable = value;
            }
        }

        /// <summary>
        /// Stored validity flag for the zone field. Index checks are attached separately through
        /// the IsIndexValid delegate assigned in SetConstraints.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertZone_Valid
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.Valid;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.Valid = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertZone_Visible
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.Visible;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.Visible = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertZone_Editable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.Editable;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.Editable = value;
            }
        }

        internal string CnvWideFeaturesRadioInhibitRevertZone_UILabel
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.UIName;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertZone_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertZone_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertZone.HiddenDynamic = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertZone_HasDiffs
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertZone._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the channel reference. It is seeded the same way as the zone field,
        /// with one extra ID_NONE entry paired with 0.
        /// </summary>
        public int CnvWideFeaturesRadioInhibitRevertChannelValue
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.Value;
            }
            set { cnvWideFeaturesRadioInhibitRevertChannel.Value = value; }
        }

        public string CnvWideFeaturesRadioInhibitRevertChannel_UIValue
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.UIValue;
            }
            set { cnvWideFeaturesRadioInhibitRevertChannel.UIValue = value; }
        }

        /// <summary>
        /// Channel field object. PopulateReferences passes it to the zone field's AddSlaveField.
        /// </summary>
        public AcpRecRefField CnvWideFeaturesRadioInhibitRevertChannel
        {
            get { return cnvWideFeaturesRadioInhibitRevertChannel; }
        }

        /// <summary>
        /// Stored applicability flag for the channel field. SetConstraints gives it
        /// ConRadioInhibitRevertChannelApplicable as its IsApplicable delegate.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertChannel_Applicable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.Applicable;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.Applicable = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertChannel_Valid
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.Valid;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.Valid = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertChannel_Visible
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.Visible;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.Visible = value;
            }
        }

        public bool CnvWideFeaturesRadioInhibitRevertChannel_Editable
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.Editable;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.Editable = value;
            }
        }

        internal string CnvWideFeaturesRadioInhibitRevertChannel_UILabel
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.UIName;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertChannel_HiddenStatic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.HiddenStatic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.HiddenStatic = value;
            }
        }

        internal bool CnvWideFeaturesRadioInhibitRevertChannel_HiddenDynamic
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel.HiddenDynamic;
            }
            set
            {
                cnvWideFeaturesRadioInhibitRevertChannel.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Difference flag for the channel field. As with the others, the field object keeps it and
        /// this class only reads it.
        /// </summary>
        public bool CnvWideFeaturesRadioInhibitRevertChannel_HasDiffs
        {
            get
            {
                return cnvWideFeaturesRadioInhibitRevertChannel._HasDiffs;
            }
        }
        #endregion

        #region "Constructors"
        /// <summary>
        /// Forwards the parent to the base class and then runs Init, so an object built this way
        /// has all seven fields in place as soon as construction returns.
        /// </summary>
        public Features(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization path. Only the base constructor runs here; Init is not called, so no
        /// field object is rebuilt at this point.
        /// </summary>
        protected Features(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Init Methods
        /// <summary>
        /// Builds all seven field objects and sets the section's identity. The first four fields
        /// use the Advanced user view and the last three use NonLicensed. DataTransferOrder values
        /// are 15, 3, 14, 25, 26, 27 and 28 in creation order, so the order of creation differs
        /// from the transfer order.
        /// </summary>
        public override void Init()
        {
            // Retry timer range field, constructed with the numbers 11, 0, 200, 0 and 25 and with
            // hex display turned off. It is created first but has transfer order 15, one after the
            // quick key timer's 14.
            cnvWideFeaturesSmartPTTRetryTimerms_A9163 = new AcpSimpleRangeField(11, this, "CnvWideFeaturesSmartPTTRetryTimerms_A9163", AcgResources.ID_SMARTPTTSMARTPTTRETRYTIMERMS, 0, 200, null, null, 0, 25)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                DataTransferOrder = 15,
                ShowHexValue = false
            };

            // Soft ID flag, default false. Its transfer order of 3 is the lowest among this
            // section's fields.
            cnvWideFeaturesSoftIDFeature_A9168 = new AcpField<bool>(false, this, "CnvWideFeaturesSoftIDFeature_A9168", AcgResources.ID_SOFTIDFEATUREENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                DataTransferOrder = 3
            };

            // Quick key timer, constructed with 20, an UnpackFactorAndpackStep100FactorWith25
            // object and the trailing numbers 4, 200 and 4.
            cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162 = new AcpRangeField<int, string>(20, new UnpackFactorAndpackStep100FactorWith25(), this, "CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162", AcgResources.ID_SMARTPTTSMARTPTTQUICKKEYTIMERMS, 4, 200, 4)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                DataTransferOrder = 14,
                ShowHexValue = false
            };

            // Attempts field, constructed with 5 and the trailing numbers 1, 14 and 1, with hex
            // display off.
            conventionlWideFeaturesStatusNumOfAttempts_42156 = new AcpCustomRangeField(5, this, "ConventionlWideFeaturesStatusNumOfAttempts_42156", AcgResources.ID_STATUSNUMBEROFATTEMPTS, 1, 14, 1, null, null)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                DataTransferOrder = 25,
                ShowHexValue = false
            };

            // Revert enable flag, default false, in the NonLicensed view with transfer order 26.
            cnvWideFeaturesRadioInhibitRevertEnable = new AcpField<bool>(false, this, "CnvWideFeaturesRadioInhibitRevertEnable", AcgResources.ID_RADIOINHIBITREVERTENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                DataTransferOrder = 26
            };

            // Zone reference field. The two parallel arrays give it one extra entry, the ID_NONE
            // text paired with 0. It is bound to a recordset later, in PopulateReferences, not
            // here.
            cnvWideFeaturesRadioInhibitRevertZone = new AcpRecRefField(this, "CnvWideFeaturesRadioInhibitRevertZone", AcgResources.ID_RADIOINHIBITREVERTZONE,
                new String[] { AcgResources.ID_NONE }, new Int32[] { 0 }, true, false)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                DataTransferOrder = 27
            };

            // Channel reference field, built with the same shape as the zone field: one ID_NONE
            // entry paired with 0 and the same two trailing flags.
            cnvWideFeaturesRadioInhibitRevertChannel = new AcpRecRefField(this, "CnvWideFeaturesRadioInhibitRevertChannel", AcgResources.ID_RADIOINHIBITREVERTCHANNEL,
                new String[] { AcgResources.ID_NONE }, new Int32[] { 0 }, true, false)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                DataTransferOrder = 28
            };

            // Section identity is set after the fields. The Init(List<string>) overload repeats
            // these four assignments, so a change to any of them must be made in both places.
            FeatureSectionName = "Features";
            Id = 10057;
            UIName = AcgResources.ID_FEATURES;
            DataTransferOrder = 3;
        }

        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only while
        /// AppInfoManager.DropOperation is true. Any field not named keeps its current object,
        /// which is null if Init() never ran. A rebuilt field is a new object, so the delegates,
        /// recordset, slave and dependents this class attached to the old object stay with the old
        /// one; PopulateReferences, SetConstraints and SetupDependencies act on whichever objects
        /// the fields hold when they run.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If either condition fails, this overload changes nothing at all, including the
            // section identity set at the end of the block.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains compares with default string equality, which is exact and
                // case-sensitive. The list entry must therefore match the field name string word
                // for word, and a duplicate entry has no extra effect.
                if (producerFields.Contains(@"CnvWideFeaturesSmartPTTRetryTimerms_A9163"))
                {
                    // Uses a shorter constructor overload than Init(), without the 0 and 200
                    // arguments that Init() passes after the resource name.
                    cnvWideFeaturesSmartPTTRetryTimerms_A9163 = new AcpSimpleRangeField(11, this, "CnvWideFeaturesSmartPTTRetryTimerms_A9163", AcgResources.ID_SMARTPTTSMARTPTTRETRYTIMERMS, null, null, 0, 25)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                        DataTransferOrder = 15,
                        ShowHexValue = false
                    };
                }

                // Built the same way as in Init(): default false, Advanced view, transfer order 3.
                if (producerFields.Contains(@"CnvWideFeaturesSoftIDFeature_A9168"))
                {
                    cnvWideFeaturesSoftIDFeature_A9168 = new AcpField<bool>(false, this, "CnvWideFeaturesSoftIDFeature_A9168", AcgResources.ID_SOFTIDFEATUREENABLE)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                        DataTransferOrder = 3
                    };
                }

                if (producerFields.Contains(@"CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162"))
                {
                    // Again a shorter overload than Init(): the trailing 4, 200 and 4 arguments
                    // are not passed here.
                    cnvWideFeaturesSmartPTTQuickKeyTimerms_A9162 = new AcpRangeField<int, string>(20, new UnpackFactorAndpackStep100FactorWith25(), this, "CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162", AcgResources.ID_SMARTPTTSMARTPTTQUICKKEYTIMERMS)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                        DataTransferOrder = 14,
                        ShowHexValue = false
                    };
                }

                if (producerFields.Contains(@"ConventionlWideFeaturesStatusNumOfAttempts_42156"))
                {
                    // Shorter overload again: the trailing 1, 14 and 1 arguments that Init()
                    // passes are left out.
                    conventionlWideFeaturesStatusNumOfAttempts_42156 = new AcpCustomRangeField(5, this, "ConventionlWideFeaturesStatusNumOfAttempts_42156", AcgResources.ID_STATUSNUMBEROFATTEMPTS, null, null)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.Advanced,
                        DataTransferOrder = 25,
                        ShowHexValue = false
                    };
                }

                // Same arguments as in Init() for the enable flag.
                if (producerFields.Contains(@"CnvWideFeaturesRadioInhibitRevertEnable"))
                {
                    cnvWideFeaturesRadioInhibitRevertEnable = new AcpField<bool>(false, this, "CnvWideFeaturesRadioInhibitRevertEnable", AcgResources.ID_RADIOINHIBITREVERTENABLE)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                        DataTransferOrder = 26
                    };
                }

                if (producerFields.Contains(@"CnvWideFeaturesRadioInhibitRevertZone"))
                {
                    // Same arguments as in Init(), so the rebuilt zone field again starts with the
                    // ID_NONE entry paired with 0.
                    cnvWideFeaturesRadioInhibitRevertZone = new AcpRecRefField(this, "CnvWideFeaturesRadioInhibitRevertZone", AcgResources.ID_RADIOINHIBITREVERTZONE, new String[] { AcgResources.ID_NONE }, new Int32[] { 0 }, true, false)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                        DataTransferOrder = 27
                    };
                }

                if (producerFields.Contains(@"CnvWideFeaturesRadioInhibitRevertChannel"))
                {
                    // Same arguments as in Init() for the channel field.
                    cnvWideFeaturesRadioInhibitRevertChannel = new AcpRecRefField(this, "CnvWideFeaturesRadioInhibitRevertChannel", AcgResources.ID_RADIOINHIBITREVERTCHANNEL, new String[] { AcgResources.ID_NONE }, new Int32[] { 0 }, true, false)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.NonLicensed,
                        DataTransferOrder = 28
                    };
                }

                // These four assignments sit inside the guard, so the section identity is stamped
                // here only when the rebuild actually runs.
                FeatureSectionName = "Features";
                Id = 10057;
                UIName = AcgResources.ID_FEATURES;
                DataTransferOrder = 3;
            }
        }

        /// <summary>
        /// Binds the zone field to the recordset that GetFeature(2051) returns, then registers the
        /// channel field as its slave, tagged with 10114. GetFeature returns null when the parent
        /// recordset or its container document is absent, and that null is passed to SetRecset as
        /// is.
        /// </summary>
        public override void PopulateReferences()
        {
            cnvWideFeaturesRadioInhibitRevertZone.SetRecset(GetFeature(2051));
            // Runs after SetRecset, so the zone field already holds its recordset when the channel
            // field is registered as its slave.
            cnvWideFeaturesRadioInhibitRevertZone.AddSlaveField(cnvWideFeaturesRadioInhibitRevertChannel, 10114);
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rule delegates from ConventionalWideConstraints to three of the seven fields:
        /// soft ID, zone and channel. Each line is a plain assignment, so it replaces any delegate
        /// the field held before rather than adding to it.
        /// </summary>
        public override void SetConstraints()
        {
            // ValueSetter on the soft ID flag. It is the only value-level delegate this class
            // attaches to any field.
            cnvWideFeaturesSoftIDFeature_A9168.ValueSetter = ConventionalWideConstraints.conChangeLengthOfSoftIDUsername;
            // The zone and channel fields each get an applicability rule and an index-validity
            // rule, matched by name to the zone and channel variants.
            cnvWideFeaturesRadioInhibitRevertZone.IsApplicable = ConventionalWideConstraints.ConRadioInhibitRevertZoneApplicable;
            cnvWideFeaturesRadioInhibitRevertZone.IsIndexValid = ConventionalWideConstraints.ConRadioInhibitRevertZoneIsValid;
            cnvWideFeaturesRadioInhibitRevertChannel.IsApplicable = ConventionalWideConstraints.ConRadioInhibitRevertChannelApplicable;
            cnvWideFeaturesRadioInhibitRevertChannel.IsIndexValid = ConventionalWideConstraints.ConRadioInhibitRevertChannelIsValid;
        }

        /// <summary>
        /// Makes the enable flag the owner of the zone and channel fields as dependents. Both are
        /// added to the same flag, the zone field first and then the channel field.
        /// </summary>
        public override void SetupDependencies()
        {
            cnvWideFeaturesRadioInhibitRevertEnable.AddDependentObject(cnvWideFeaturesRadioInhibitRevertZone);
            cnvWideFeaturesRadioInhibitRevertEnable.AddDependentObject(cnvWideFeaturesRadioInhibitRevertChannel);
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Looks up a feature recordset by numeric id through the parent recordset's container
        /// document. It returns null instead of throwing when either link is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSetRef = null;
            // The left-to-right && stops before ContainerDoc is read when ParentRecset is null, so
            // neither missing link causes a NullReferenceException here.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSetRef = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSetRef;
        }

        #endregion
    }
}
