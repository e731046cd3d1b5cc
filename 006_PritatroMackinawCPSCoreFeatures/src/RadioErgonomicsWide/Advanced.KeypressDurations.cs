/*
 * Exposes the Advanced section's keypress-duration, inactivity-timeout, side-button-lock and
 * active-microphone settings as flat properties. Each property forwards to one of seven backing
 * field objects held in private fields. Every wrapper reads or writes a member of its backing
 * object on each access, so the properties keep no state of their own; value, range, visibility
 * and difference state all live in the field objects. Range fields get extra Min, Max and StepSize
 * wrappers, the boolean field maps its UI value straight onto Value, and the list field has only
 * UI value and applicability wrappers. Each "Lua Accessors" block wraps the Value of the field
 * declared just after it, not the field whose region contains it.
 */
using Microsoft.Win32;
using System.Xml.Serialization;
using Pritatro.Common;
using System.Windows;
using System.Security.Cryptography;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    #region Radio Ergonomics->Advanced Section
    public partial class Advanced : AcpBusinessLayer.FeatureSection
    {
        #region AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451
        /// <summary>
        /// Starts as null, and every wrapper below dereferences it without a check, so it must be
        /// assigned before any of them runs or the access throws NullReferenceException. Unlike the
        /// other range fields, there is no public property returning this object itself, so outside
        /// callers reach it only through the wrappers that follow.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451 = null;
        /// <summary>
        /// Text form of the setting. This wrapper does no parsing or bounds checking of its own;
        /// whatever conversion the assignment causes happens inside the field object.
        /// </summary>
        public string RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_UIValue
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.UIValue; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.UIValue = value; }
        }
        /// <summary>
        /// Lower bound of the range. It is internal, so only code in this assembly can move it at
        /// run time, and the change lands on the shared field object rather than on a copy.
        /// </summary>
        internal int RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451Min
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Min; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Min = value; }
        }
        internal int RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451Max
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Max; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Max = value; }
        }
        /// <summary>
        /// Forwards to StepSize; the wrapper drops the Size suffix, so search for both names when
        /// tracing where the step is changed.
        /// </summary>
        internal int RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451Step
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.StepSize; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.StepSize = value; }
        }
        /// <summary>
        /// Writable from outside, so a caller can switch applicability on or off directly; the
        /// wrapper itself never derives it from other settings.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_Applicable
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Applicable; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Applicable = value; }
        }
        /// <summary>
        /// Has a public setter, so the flag can be overwritten directly; nothing here recomputes it
        /// from the value, Min or Max.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_Valid
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Valid; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Valid = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_Visible
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Visible; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Visible = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_Editable
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Editable; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Editable = value; }
        }
        /// <summary>
        /// Read-only: the label comes from UIName and cannot be changed through this section.
        /// </summary>
        internal string RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_UILabel
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field object, apart from
        /// Visible; these wrappers neither combine nor reconcile the three.
        /// </summary>
        internal bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_HiddenStatic
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.HiddenStatic; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_HiddenDynamic
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.HiddenDynamic; }
            set { radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only view of the field object's _HasDiffs member; with no setter here, the
        /// difference state can only change through the field object itself.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451_HasDiffs
        {
            get { return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Although it sits in the A8451 region, this reads and writes the numeric Value of the
        /// A8450 field through the public property declared further down. It works with the number
        /// rather than the UIValue text. Because that property returns the same object the private
        /// field holds, this accessor and the A8450 wrappers act on one instance.
        /// </summary>
        public int RadErgoWideAdvancedLongKeypressDurationms_A8450Value
        {
            get { return RadErgoWideAdvancedLongKeypressDurationms_A8450.Value; }
            set { RadErgoWideAdvancedLongKeypressDurationms_A8450.Value = value; }
        }

        #endregion
        #endregion

        #region AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationms_A8450
        /// <summary>
        /// Backing object for the A8450 range setting; like the field above it starts null and must
        /// be set before any wrapper or the accessor above is used.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationms_A8450 = null;
        /// <summary>
        /// Hands out the field object itself, a reference rather than a copy, so callers can change
        /// members that have no wrapper here, and every wrapper sees those changes.
        /// </summary>
        public AcpSimpleRangeField RadErgoWideAdvancedLongKeypressDurationms_A8450
        {
            get { return this.radErgoWideAdvancedLongKeypressDurationms_A8450; }
        }
        /// <summary>
        /// Same text-level access as the accessor above gives numerically; both end up on the one
        /// A8450 object.
        /// </summary>
        public string RadErgoWideAdvancedLongKeypressDurationms_A8450_UIValue
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.UIValue; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.UIValue = value; }
        }
        internal int RadErgoWideAdvancedLongKeypressDurationms_A8450Min
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Min; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Min = value; }
        }
        /// <summary>
        /// Upper bound of the range, internal like Min; raising Min above Max is not prevented
        /// here, as both wrappers just store what they receive.
        /// </summary>
        internal int RadErgoWideAdvancedLongKeypressDurationms_A8450Max
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Max; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Max = value; }
        }
        internal int RadErgoWideAdvancedLongKeypressDurationms_A8450Step
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.StepSize; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.StepSize = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationms_A8450_Applicable
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Applicable; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Applicable = value; }
        }
        /// <summary>
        /// Public read and write of the validity flag, with no link in this wrapper to the value or
        /// bounds.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationms_A8450_Valid
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Valid; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Valid = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationms_A8450_Visible
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Visible; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Visible = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationms_A8450_Editable
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.Editable; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.Editable = value; }
        }
        internal string RadErgoWideAdvancedLongKeypressDurationms_A8450_UILabel
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.UIName; }
        }
        /// <summary>
        /// Internal, so the static hidden flag can be set only from within this assembly, while
        /// Visible above is public.
        /// </summary>
        internal bool RadErgoWideAdvancedLongKeypressDurationms_A8450_HiddenStatic
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.HiddenStatic; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedLongKeypressDurationms_A8450_HiddenDynamic
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450.HiddenDynamic; }
            set { radErgoWideAdvancedLongKeypressDurationms_A8450.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reports the object's _HasDiffs member; read-only here.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationms_A8450_HasDiffs
        {
            get { return radErgoWideAdvancedLongKeypressDurationms_A8450._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Placed in the A8450 region but bound to the A38505 field declared next, through that
        /// field's public property.
        /// </summary>
        public int RadErgoWideAdvancedShortKeypressDurationforMFK_A38505Value
        {
            get { return RadErgoWideAdvancedShortKeypressDurationforMFK_A38505.Value; }
            set { RadErgoWideAdvancedShortKeypressDurationforMFK_A38505.Value = value; }
        }

        #endregion
        #endregion

        #region AcpSimpleRangeField radErgoWideAdvancedShortKeypressDurationforMFK_A38505
        /// <summary>
        /// Backing object for the A38505 range setting; null until assigned, and every wrapper
        /// below and the accessor above depend on it being set.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAdvancedShortKeypressDurationforMFK_A38505 = null;
        public AcpSimpleRangeField RadErgoWideAdvancedShortKeypressDurationforMFK_A38505
        {
            get { return this.radErgoWideAdvancedShortKeypressDurationforMFK_A38505; }
        }
        /// <summary>
        /// Text counterpart of the numeric accessor above; both reach the same A38505 object.
        /// </summary>
        public string RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_UIValue
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.UIValue; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and StepSize together describe the allowed range; each wrapper writes one of
        /// them independently, so callers that change more than one must keep them consistent
        /// themselves.
        /// </summary>
        internal int RadErgoWideAdvancedShortKeypressDurationforMFK_A38505Min
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Min; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Min = value; }
        }
        internal int RadErgoWideAdvancedShortKeypressDurationforMFK_A38505Max
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Max; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Max = value; }
        }
        internal int RadErgoWideAdvancedShortKeypressDurationforMFK_A38505Step
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.StepSize; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.StepSize = value; }
        }
        public bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_Applicable
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Applicable; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Applicable = value; }
        }
        public bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_Valid
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Valid; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Valid = value; }
        }
        public bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_Visible
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Visible; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Visible = value; }
        }
        /// <summary>
        /// Forwards the editable flag both ways; setting it here does not touch Visible or
        /// Applicable.
        /// </summary>
        public bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_Editable
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Editable; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.Editable = value; }
        }
        internal string RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_UILabel
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.UIName; }
        }
        internal bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_HiddenStatic
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.HiddenStatic; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_HiddenDynamic
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505.HiddenDynamic; }
            set { radErgoWideAdvancedShortKeypressDurationforMFK_A38505.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only difference flag taken from _HasDiffs.
        /// </summary>
        public bool RadErgoWideAdvancedShortKeypressDurationforMFK_A38505_HasDiffs
        {
            get { return radErgoWideAdvancedShortKeypressDurationforMFK_A38505._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Bound to the A38506 field declared next, despite sitting in the A38505 region.
        /// </summary>
        public int RadErgoWideAdvancedLongKeypressDurationforMFK_A38506Value
        {
            get { return RadErgoWideAdvancedLongKeypressDurationforMFK_A38506.Value; }
            set { RadErgoWideAdvancedLongKeypressDurationforMFK_A38506.Value = value; }
        }

        #endregion
        #endregion

        #region AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationforMFK_A38506
        /// <summary>
        /// Backing object for the A38506 range setting, starting null like the others.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAdvancedLongKeypressDurationforMFK_A38506 = null;
        public AcpSimpleRangeField RadErgoWideAdvancedLongKeypressDurationforMFK_A38506
        {
            get { return this.radErgoWideAdvancedLongKeypressDurationforMFK_A38506; }
        }
        /// <summary>
        /// Text form of the A38506 value; the accessor above works on the same object as a number.
        /// </summary>
        public string RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_UIValue
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.UIValue; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.UIValue = value; }
        }
        internal int RadErgoWideAdvancedLongKeypressDurationforMFK_A38506Min
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Min; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Min = value; }
        }
        internal int RadErgoWideAdvancedLongKeypressDurationforMFK_A38506Max
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Max; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Max = value; }
        }
        /// <summary>
        /// Step size of the A38506 range, forwarded to StepSize.
        /// </summary>
        internal int RadErgoWideAdvancedLongKeypressDurationforMFK_A38506Step
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.StepSize; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.StepSize = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_Applicable
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Applicable; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Applicable = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_Valid
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Valid; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Valid = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_Visible
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Visible; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Visible = value; }
        }
        public bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_Editable
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Editable; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.Editable = value; }
        }
        internal string RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_UILabel
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.UIName; }
        }
        /// <summary>
        /// Internal wrapper for the static hidden flag.
        /// </summary>
        internal bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_HiddenStatic
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.HiddenStatic; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_HiddenDynamic
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506.HiddenDynamic; }
            set { radErgoWideAdvancedLongKeypressDurationforMFK_A38506.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only difference flag from _HasDiffs.
        /// </summary>
        public bool RadErgoWideAdvancedLongKeypressDurationforMFK_A38506_HasDiffs
        {
            get { return radErgoWideAdvancedLongKeypressDurationforMFK_A38506._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Bound to the A38507 field declared next, not to A38506.
        /// </summary>
        public int RadErgoWideAdvancedMFKInactivityTimeout_A38507Value
        {
            get { return RadErgoWideAdvancedMFKInactivityTimeout_A38507.Value; }
            set { RadErgoWideAdvancedMFKInactivityTimeout_A38507.Value = value; }
        }

        #endregion
        #endregion

        #region AcpSimpleRangeField radErgoWideAdvancedMFKInactivityTimeout_A38507
        /// <summary>
        /// Backing object for the A38507 range setting, starting null; it must be assigned before
        /// any wrapper below or the accessor above is used.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAdvancedMFKInactivityTimeout_A38507 = null;
        public AcpSimpleRangeField RadErgoWideAdvancedMFKInactivityTimeout_A38507
        {
            get { return this.radErgoWideAdvancedMFKInactivityTimeout_A38507; }
        }
        /// <summary>
        /// Text form of the A38507 value, shared with the numeric accessor above through the same
        /// object.
        /// </summary>
        public string RadErgoWideAdvancedMFKInactivityTimeout_A38507_UIValue
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.UIValue; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.UIValue = value; }
        }
        internal int RadErgoWideAdvancedMFKInactivityTimeout_A38507Min
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Min; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Min = value; }
        }
        /// <summary>
        /// Upper bound of the A38507 range, internal and settable.
        /// </summary>
        internal int RadErgoWideAdvancedMFKInactivityTimeout_A38507Max
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Max; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Max = value; }
        }
        internal int RadErgoWideAdvancedMFKInactivityTimeout_A38507Step
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.StepSize; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.StepSize = value; }
        }
        public bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_Applicable
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Applicable; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Applicable = value; }
        }
        public bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_Valid
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Valid; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Valid = value; }
        }
        public bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_Visible
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Visible; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Visible = value; }
        }
        public bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_Editable
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.Editable; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.Editable = value; }
        }
        internal string RadErgoWideAdvancedMFKInactivityTimeout_A38507_UILabel
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.UIName; }
        }
        internal bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_HiddenStatic
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.HiddenStatic; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_HiddenDynamic
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507.HiddenDynamic; }
            set { radErgoWideAdvancedMFKInactivityTimeout_A38507.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only difference flag from _HasDiffs.
        /// </summary>
        public bool RadErgoWideAdvancedMFKInactivityTimeout_A38507_HasDiffs
        {
            get { return radErgoWideAdvancedMFKInactivityTimeout_A38507._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Typed bool because the field declared next is an AcpField&lt;bool&gt;. It returns the
        /// same Value as the UIValue wrapper of that field, so the two properties are
        /// interchangeable.
        /// </summary>
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725Value
        {
            get { return RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value; }
            set { RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value = value; }
        }

        #endregion
        #endregion

        #region AcpField<bool> radErgoWideAdvancedSideButtonsLockEnable_A38725
        /// <summary>
        /// Backing object for the boolean side-button lock setting. It has no Min, Max or StepSize
        /// wrappers, since it is not a range field.
        /// </summary>
        private AcpField<bool> radErgoWideAdvancedSideButtonsLockEnable_A38725 = null;
        public AcpField<bool> RadErgoWideAdvancedSideButtonsLockEnable_A38725
        {
            get { return this.radErgoWideAdvancedSideButtonsLockEnable_A38725; }
        }
        /// <summary>
        /// Unlike the range fields, UIValue here is the raw bool Value rather than a separate text
        /// member, so assigning it has exactly the effect of assigning the accessor above.
        /// </summary>
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_UIValue
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.Value; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.Value = value; }
        }
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_Applicable
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.Applicable; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.Applicable = value; }
        }
        /// <summary>
        /// Public validity flag, settable directly.
        /// </summary>
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_Valid
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.Valid; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.Valid = value; }
        }
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_Visible
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.Visible; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.Visible = value; }
        }
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_Editable
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.Editable; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.Editable = value; }
        }
        /// <summary>
        /// Read-only label from UIName.
        /// </summary>
        internal string RadErgoWideAdvancedSideButtonsLockEnable_A38725_UILabel
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.UIName; }
        }
        internal bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_HiddenStatic
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.HiddenStatic; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.HiddenStatic = value; }
        }
        internal bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_HiddenDynamic
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725.HiddenDynamic; }
            set { radErgoWideAdvancedSideButtonsLockEnable_A38725.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only difference flag from _HasDiffs.
        /// </summary>
        public bool RadErgoWideAdvancedSideButtonsLockEnable_A38725_HasDiffs
        {
            get { return radErgoWideAdvancedSideButtonsLockEnable_A38725._HasDiffs; }
        }
        #region Lua Accessors
        /// <summary>
        /// Works with the numeric Value of the list field declared next, while that field's UIValue
        /// wrapper works with its text.
        /// </summary>
        public int RadErgoWideAdvancedActiveMicForRadioPTT_A38766Value
        {
            get { return RadErgoWideAdvancedActiveMicForRadioPTT_A38766.Value; }
            set { RadErgoWideAdvancedActiveMicForRadioPTT_A38766.Value = value; }
        }

        #endregion
        #endregion

        #region AcpListField radErgoWideAdvancedActiveMicForRadioPTT_A38766
        /// <summary>
        /// Backing object for the active-microphone list setting. Only UIValue, Applicable and the
        /// object itself are wrapped here, so other members must be reached through the public
        /// property below.
        /// </summary>
        private AcpListField radErgoWideAdvancedActiveMicForRadioPTT_A38766 = null;
        /// <summary>
        /// Text form of the list selection; any mapping between this text and the numeric Value is
        /// left to the list field object.
        /// </summary>
        public string RadErgoWideAdvancedActiveMicForRadioPTT_A38766_UIValue
        {
            get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.UIValue; }
            set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.UIValue = value; }
        }
        /// <summary>
        /// The only route here to members of the list field beyond UIValue, Applicable and the
        /// Value used by the accessor above.
        /// </summary>
        public AcpListField RadErgoWideAdvancedActiveMicForRadioPTT_A38766
        {
            get { return this.radErgoWideAdvancedActiveMicForRadioPTT_A38766; }
        }
        /// <summary>
        /// Public read and write of applicability for the list field, the last wrapper in this
        /// section.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRadioPTT_A38766_Applicable
        {
            get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.Applicable; }
            set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.Applicable = value; }
        }


        #endregion
        #endregion
    }
}
