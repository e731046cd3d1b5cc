/*
 * Presents a group of lab-tool radio settings as flat properties on Labtool. Each property
 * forwards to one backing field object of type AcpField<bool>, AcpListField or AcpRangeField<int,
 * int>. For each setting, the accessors fall into two groups. The value group holds the field
 * object, its Value and a UI-facing value. The state group holds Applicable, Valid, Visible,
 * Editable, the static and dynamic hidden flags, the UI label and a difference flag. No accessor
 * keeps state of its own: every read and write goes straight to a backing field, so the fields
 * must be assigned before any accessor runs, or it throws NullReferenceException.
 */
using Pritatro.Common;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class Labtool : FeatureSection
    {
        //start of visible fields accessors

        public bool RadInfoLabtoolDualBandEnable_A23986_Applicable
        {
            // The flag is stored on the field object, not on Labtool, so a write through this
            // setter is seen by any other code that reads the same field.
            get { return this.radInfoLabtoolDualBandEnable_A23986.Applicable; }
            set { this.radInfoLabtoolDualBandEnable_A23986.Applicable = value; }
        }
        public bool RadInfoLabtoolDualBandEnable_A23986_Valid
        {
            // This setter performs no check of its own. It lets a caller mark the field valid or
            // invalid directly, whatever its current value is.
            get { return this.radInfoLabtoolDualBandEnable_A23986.Valid; }
            set { this.radInfoLabtoolDualBandEnable_A23986.Valid = value; }

        }
        public bool RadInfoLabtoolDualBandEnable_A23986_Visible
        {
            // Visible and Editable are separate flags on the field. Setting one here does not
            // change the other, so a field can be visible but not editable, or the reverse.
            get { return this.radInfoLabtoolDualBandEnable_A23986.Visible; }
            set { this.radInfoLabtoolDualBandEnable_A23986.Visible = value; }
        }

        public bool RadInfoLabtoolDualBandEnable_A23986_Editable
        {
            // The Editable flag is forwarded unchanged. Labtool does not tie it to Applicable or
            // Valid, so keeping these flags consistent is left to the callers that set them.
            get { return this.radInfoLabtoolDualBandEnable_A23986.Editable; }
            set { this.radInfoLabtoolDualBandEnable_A23986.Editable = value; }
        }

        internal string RadInfoLabtoolDualBandEnable_A23986_UILabel
        {
            // This property is read-only. The label comes from the field's UIName, and there is no
            // setter, so the display name can't be changed through Labtool.
            get { return this.radInfoLabtoolDualBandEnable_A23986.UIName; }
        }

        internal bool RadInfoLabtoolDualBandEnable_A23986_HiddenStatic
        {
            // Like the dynamic flag below, this flag is internal, so hiding is driven from inside
            // the assembly. The two flags are stored separately, and this class never combines
            // them into one answer.
            get { return this.radInfoLabtoolDualBandEnable_A23986.HiddenStatic; }
            set { this.radInfoLabtoolDualBandEnable_A23986.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolDualBandEnable_A23986_HiddenDynamic
        {
            // This flag is kept apart from HiddenStatic. Writing it here leaves the static flag as
            // it was, and the reverse is also true.
            get { return this.radInfoLabtoolDualBandEnable_A23986.HiddenDynamic; }
            set { this.radInfoLabtoolDualBandEnable_A23986.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolDualBandEnable_A23986_HasDiffs
        {
            // This is a read-only view of the field's _HasDiffs member. Labtool offers no way to
            // set or clear it, so it changes only through the field object itself.
            get { return this.radInfoLabtoolDualBandEnable_A23986._HasDiffs; }
        }

        public bool RadInfoLabtoolG138MotorcycleRadio_A24684Value
        {
            // This property and the _UIValue property below are two names for one stored value,
            // because both get and set go to the field's Value. A write through either one is read
            // back by the other.
            get { return radInfoLabtoolG138MotorcycleRadio_A24684.Value; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolG138MotorcycleRadio_A24684
        {
            // Hands out the field object for callers that need members this class does not
            // forward, such as anything beyond the flags listed here.
            get { return radInfoLabtoolG138MotorcycleRadio_A24684; }
        }

        //for binding only
        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_UIValue
        {
            // Reads and writes through the public field property rather than the backing field.
            // The result is the same, because that property's getter returns the backing field
            // unchanged.
            get { return this.RadInfoLabtoolG138MotorcycleRadio_A24684.Value; }
            set { this.RadInfoLabtoolG138MotorcycleRadio_A24684.Value = value; }
        }

        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_Applicable
        {
            // The state accessors for this Boolean setting follow the same pattern as the
            // dual-band flags above. Each one reads or writes a single member of this setting's
            // own field object.
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.Applicable; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.Applicable = value; }
        }
        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_Valid
        {
            // Valid is forwarded without any check. The value stored in Value is not examined here
            // when this flag is read or written.
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.Valid; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.Valid = value; }

        }
        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_Visible
        {
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.Visible; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.Visible = value; }
        }

        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_Editable
        {
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.Editable; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.Editable = value; }
        }

        internal string RadInfoLabtoolG138MotorcycleRadio_A24684_UILabel
        {
            // This property has no setter, so the motorcycle setting's label is read-only through
            // Labtool, just like the other UILabel properties.
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.UIName; }
        }

        internal bool RadInfoLabtoolG138MotorcycleRadio_A24684_HiddenStatic
        {
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.HiddenStatic; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolG138MotorcycleRadio_A24684_HiddenDynamic
        {
            // This setter is internal and writes only HiddenDynamic. Visible is a separate member
            // and is not updated by it in this class.
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684.HiddenDynamic; }
            set { this.radInfoLabtoolG138MotorcycleRadio_A24684.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolG138MotorcycleRadio_A24684_HasDiffs
        {
            // This is read-only and comes straight from _HasDiffs. Nothing in Labtool resets it
            // after a save or a load.
            get { return this.radInfoLabtoolG138MotorcycleRadio_A24684._HasDiffs; }
        }

        public int RadInfoLabtoolPrimaryBands_A23987Value
        {
            // An AcpListField holds an int Value and a separate string UIValue. This accessor
            // works only with the int, and this class does no conversion between the two.
            get { return radInfoLabtoolPrimaryBands_A23987.Value; }
            set { this.radInfoLabtoolPrimaryBands_A23987.Value = value; }
        }

        public string RadInfoLabtoolPrimaryBands_A23987_UIValue
        {
            // This is the string side of the list field, and it is forwarded unchanged. Whether
            // writing it also moves Value is up to AcpListField, because no code here links the
            // two.
            get { return this.radInfoLabtoolPrimaryBands_A23987.UIValue; }
            set { this.radInfoLabtoolPrimaryBands_A23987.UIValue = value; }
        }

        public AcpListField RadInfoLabtoolPrimaryBands_A23987
        {
            // Returns the list field itself, for callers that need its list members. Those members
            // are not wrapped by Labtool.
            get { return radInfoLabtoolPrimaryBands_A23987; }
        }

        public bool RadInfoLabtoolPrimaryBands_A23987_Applicable
        {
            // The state accessors for the primary-band list field work just like the Boolean ones.
            // Each flag is a member of the list field object.
            get { return this.radInfoLabtoolPrimaryBands_A23987.Applicable; }
            set { this.radInfoLabtoolPrimaryBands_A23987.Applicable = value; }
        }
        public bool RadInfoLabtoolPrimaryBands_A23987_Valid
        {
            get { return this.radInfoLabtoolPrimaryBands_A23987.Valid; }
            set { this.radInfoLabtoolPrimaryBands_A23987.Valid = value; }

        }
        public bool RadInfoLabtoolPrimaryBands_A23987_Visible
        {
            get { return this.radInfoLabtoolPrimaryBands_A23987.Visible; }
            set { this.radInfoLabtoolPrimaryBands_A23987.Visible = value; }
        }

        public bool RadInfoLabtoolPrimaryBands_A23987_Editable
        {
            get { return this.radInfoLabtoolPrimaryBands_A23987.Editable; }
            set { this.radInfoLabtoolPrimaryBands_A23987.Editable = value; }
        }

        internal string RadInfoLabtoolPrimaryBands_A23987_UILabel
        {
            // The label is read-only here, just as it is for every other setting in this group.
            get { return this.radInfoLabtoolPrimaryBands_A23987.UIName; }
        }

        internal bool RadInfoLabtoolPrimaryBands_A23987_HiddenStatic
        {
            get { return this.radInfoLabtoolPrimaryBands_A23987.HiddenStatic; }
            set { this.radInfoLabtoolPrimaryBands_A23987.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolPrimaryBands_A23987_HiddenDynamic
        {
            // This internal flag is written straight to the primary-band field. It does not affect
            // the secondary-band field below.
            get { return this.radInfoLabtoolPrimaryBands_A23987.HiddenDynamic; }
            set { this.radInfoLabtoolPrimaryBands_A23987.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolPrimaryBands_A23987_HasDiffs
        {
            get { return this.radInfoLabtoolPrimaryBands_A23987._HasDiffs; }
        }

        public int RadInfoLabtoolSecondaryBands_A23988Value
        {
            // The secondary bands use the same int and string pair as the primary bands. The two
            // list fields are separate objects, and nothing here keeps their values in step or
            // apart.
            get { return radInfoLabtoolSecondaryBands_A23988.Value; }
            set { this.radInfoLabtoolSecondaryBands_A23988.Value = value; }
        }

        public string RadInfoLabtoolSecondaryBands_A23988_UIValue
        {
            // The string UIValue of the secondary-band list is passed straight through, with no
            // parsing or range check in this class.
            get { return this.radInfoLabtoolSecondaryBands_A23988.UIValue; }
            set { this.radInfoLabtoolSecondaryBands_A23988.UIValue = value; }
        }

        public AcpListField RadInfoLabtoolSecondaryBands_A23988
        {
            get { return radInfoLabtoolSecondaryBands_A23988; }
        }

        public bool RadInfoLabtoolSecondaryBands_A23988_Applicable
        {
            // These flags are stored on the secondary-band field only. Marking the primary bands
            // not applicable leaves these flags untouched.
            get { return this.radInfoLabtoolSecondaryBands_A23988.Applicable; }
            set { this.radInfoLabtoolSecondaryBands_A23988.Applicable = value; }
        }
        public bool RadInfoLabtoolSecondaryBands_A23988_Valid
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.Valid; }
            set { this.radInfoLabtoolSecondaryBands_A23988.Valid = value; }

        }
        public bool RadInfoLabtoolSecondaryBands_A23988_Visible
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.Visible; }
            set { this.radInfoLabtoolSecondaryBands_A23988.Visible = value; }
        }

        public bool RadInfoLabtoolSecondaryBands_A23988_Editable
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.Editable; }
            set { this.radInfoLabtoolSecondaryBands_A23988.Editable = value; }
        }

        internal string RadInfoLabtoolSecondaryBands_A23988_UILabel
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.UIName; }
        }

        internal bool RadInfoLabtoolSecondaryBands_A23988_HiddenStatic
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.HiddenStatic; }
            set { this.radInfoLabtoolSecondaryBands_A23988.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolSecondaryBands_A23988_HiddenDynamic
        {
            get { return this.radInfoLabtoolSecondaryBands_A23988.HiddenDynamic; }
            set { this.radInfoLabtoolSecondaryBands_A23988.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolSecondaryBands_A23988_HasDiffs
        {
            // This is read-only from _HasDiffs on the secondary-band field, and it is independent
            // of the primary-band difference flag.
            get { return this.radInfoLabtoolSecondaryBands_A23988._HasDiffs; }
        }

        public bool RadInfoLabtoolBluetooth_A37042Value
        {
            // This Boolean setting uses the same accessor layout as the motorcycle flag. Value and
            // _UIValue both reach the field's Value.
            get { return radInfoLabtoolBluetooth_A37042.Value; }
            set { this.radInfoLabtoolBluetooth_A37042.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolBluetooth_A37042
        {
            get { return radInfoLabtoolBluetooth_A37042; }
        }

        //for binding only
        public bool RadInfoLabtoolBluetooth_A37042_UIValue
        {
            // Reads and writes through the public field property. It therefore touches the same
            // stored value as the Value accessor above.
            get { return this.RadInfoLabtoolBluetooth_A37042.Value; }
            set { this.RadInfoLabtoolBluetooth_A37042.Value = value; }
        }

        public bool RadInfoLabtoolBluetooth_A37042_Applicable
        {
            // The state flags for this setting are forwarded one to one, with no checks between
            // them.
            get { return this.radInfoLabtoolBluetooth_A37042.Applicable; }
            set { this.radInfoLabtoolBluetooth_A37042.Applicable = value; }
        }
        public bool RadInfoLabtoolBluetooth_A37042_Valid
        {
            get { return this.radInfoLabtoolBluetooth_A37042.Valid; }
            set { this.radInfoLabtoolBluetooth_A37042.Valid = value; }

        }
        public bool RadInfoLabtoolBluetooth_A37042_Visible
        {
            get { return this.radInfoLabtoolBluetooth_A37042.Visible; }
            set { this.radInfoLabtoolBluetooth_A37042.Visible = value; }
        }

        public bool RadInfoLabtoolBluetooth_A37042_Editable
        {
            get { return this.radInfoLabtoolBluetooth_A37042.Editable; }
            set { this.radInfoLabtoolBluetooth_A37042.Editable = value; }
        }

        internal string RadInfoLabtoolBluetooth_A37042_UILabel
        {
            get { return this.radInfoLabtoolBluetooth_A37042.UIName; }
        }

        internal bool RadInfoLabtoolBluetooth_A37042_HiddenStatic
        {
            get { return this.radInfoLabtoolBluetooth_A37042.HiddenStatic; }
            set { this.radInfoLabtoolBluetooth_A37042.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolBluetooth_A37042_HiddenDynamic
        {
            get { return this.radInfoLabtoolBluetooth_A37042.HiddenDynamic; }
            set { this.radInfoLabtoolBluetooth_A37042.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolBluetooth_A37042_HasDiffs
        {
            get { return this.radInfoLabtoolBluetooth_A37042._HasDiffs; }
        }

        public bool RadInfoLabtoolQA01648ASKEnable_A37150Value
        {
            // This is another AcpField<bool> setting. Its Value, field and _UIValue accessors all
            // end at the same field object.
            get { return radInfoLabtoolQA01648ASKEnable_A37150.Value; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolQA01648ASKEnable_A37150
        {
            get { return radInfoLabtoolQA01648ASKEnable_A37150; }
        }

        //for binding only
        public bool RadInfoLabtoolQA01648ASKEnable_A37150_UIValue
        {
            // This is routed through the public property, so it shares storage with the Value
            // accessor of this setting.
            get { return this.RadInfoLabtoolQA01648ASKEnable_A37150.Value; }
            set { this.RadInfoLabtoolQA01648ASKEnable_A37150.Value = value; }
        }

        public bool RadInfoLabtoolQA01648ASKEnable_A37150_Applicable
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.Applicable; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.Applicable = value; }
        }
        public bool RadInfoLabtoolQA01648ASKEnable_A37150_Valid
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.Valid; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.Valid = value; }

        }
        public bool RadInfoLabtoolQA01648ASKEnable_A37150_Visible
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.Visible; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.Visible = value; }
        }

        public bool RadInfoLabtoolQA01648ASKEnable_A37150_Editable
        {
            // The Editable flag is forwarded unchanged. Setting it to false here does not clear
            // Value.
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.Editable; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.Editable = value; }
        }

        internal string RadInfoLabtoolQA01648ASKEnable_A37150_UILabel
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.UIName; }
        }

        internal bool RadInfoLabtoolQA01648ASKEnable_A37150_HiddenStatic
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.HiddenStatic; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolQA01648ASKEnable_A37150_HiddenDynamic
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150.HiddenDynamic; }
            set { this.radInfoLabtoolQA01648ASKEnable_A37150.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolQA01648ASKEnable_A37150_HasDiffs
        {
            get { return this.radInfoLabtoolQA01648ASKEnable_A37150._HasDiffs; }
        }

        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151Value
        {
            // This Boolean setting has the same value and state layout as the other AcpField<bool>
            // settings in this group.
            get { return radInfoLabtoolQA01749LegacySWEnable_A37151.Value; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolQA01749LegacySWEnable_A37151
        {
            get { return radInfoLabtoolQA01749LegacySWEnable_A37151; }
        }

        //for binding only
        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_UIValue
        {
            // This reaches the field's Value through the public property, so it is the same value
            // that the Value accessor reads and writes.
            get { return this.RadInfoLabtoolQA01749LegacySWEnable_A37151.Value; }
            set { this.RadInfoLabtoolQA01749LegacySWEnable_A37151.Value = value; }
        }

        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_Applicable
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.Applicable; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.Applicable = value; }
        }
        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_Valid
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.Valid; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.Valid = value; }

        }
        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_Visible
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.Visible; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.Visible = value; }
        }

        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_Editable
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.Editable; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.Editable = value; }
        }

        internal string RadInfoLabtoolQA01749LegacySWEnable_A37151_UILabel
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.UIName; }
        }

        internal bool RadInfoLabtoolQA01749LegacySWEnable_A37151_HiddenStatic
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.HiddenStatic; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolQA01749LegacySWEnable_A37151_HiddenDynamic
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151.HiddenDynamic; }
            set { this.radInfoLabtoolQA01749LegacySWEnable_A37151.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolQA01749LegacySWEnable_A37151_HasDiffs
        {
            get { return this.radInfoLabtoolQA01749LegacySWEnable_A37151._HasDiffs; }
        }

        public int RadInfoLabtoolProductModelIdentifier_A37178Value
        {
            // The range field stores an int Value. This accessor reads and writes it without
            // comparing it with Min, Max or StepSize.
            get { return radInfoLabtoolProductModelIdentifier_A37178.Value; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Value = value; }
        }

        public AcpRangeField<int, int> RadInfoLabtoolProductModelIdentifier_A37178
        {
            // Returns the range field itself, for callers that need the range members directly
            // rather than the separate Min, Max and Step accessors below.
            get { return radInfoLabtoolProductModelIdentifier_A37178; }
        }

        public int RadInfoLabtoolProductModelIdentifier_A37178_UIValue
        {
            // Unlike the list fields, the range field's UIValue is an int, the same type as Value.
            // It is still a separate member of the field, so this class does not route one through
            // the other.
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.UIValue; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.UIValue = value; }
        }

        internal int RadInfoLabtoolProductModelIdentifier_A37178Min
        {
            // Min, Max and StepSize are internal and settable, so code inside the assembly can
            // change the allowed range at run time. This class never checks Value against them
            // when they change.
            get { return radInfoLabtoolProductModelIdentifier_A37178.Min; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Min = value; }
        }

        internal int RadInfoLabtoolProductModelIdentifier_A37178Max
        {
            get { return radInfoLabtoolProductModelIdentifier_A37178.Max; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Max = value; }
        }

        internal int RadInfoLabtoolProductModelIdentifier_A37178Step
        {
            get { return radInfoLabtoolProductModelIdentifier_A37178.StepSize; }
            // The Step accessor maps to the field's StepSize member, so its name differs from the
            // member it wraps.
            set { this.radInfoLabtoolProductModelIdentifier_A37178.StepSize = value; }
        }

        public bool RadInfoLabtoolProductModelIdentifier_A37178_Applicable
        {
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.Applicable; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Applicable = value; }
        }
        public bool RadInfoLabtoolProductModelIdentifier_A37178_Valid
        {
            // Valid for the range setting is set directly by callers. It is not worked out here
            // from Value and the range limits.
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.Valid; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Valid = value; }

        }
        public bool RadInfoLabtoolProductModelIdentifier_A37178_Visible
        {
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.Visible; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Visible = value; }
        }

        public bool RadInfoLabtoolProductModelIdentifier_A37178_Editable
        {
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.Editable; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.Editable = value; }
        }

        internal string RadInfoLabtoolProductModelIdentifier_A37178_UILabel
        {
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.UIName; }
        }

        internal bool RadInfoLabtoolProductModelIdentifier_A37178_HiddenStatic
        {
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.HiddenStatic; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolProductModelIdentifier_A37178_HiddenDynamic
        {
            // This internal flag is forwarded to the range field. It is stored apart from
            // HiddenStatic and Visible.
            get { return this.radInfoLabtoolProductModelIdentifier_A37178.HiddenDynamic; }
            set { this.radInfoLabtoolProductModelIdentifier_A37178.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolProductModelIdentifier_A37178_HasDiffs
        {
            // This is read-only from the range field's _HasDiffs. Labtool gives no way to clear
            // it.
            get { return this.radInfoLabtoolProductModelIdentifier_A37178._HasDiffs; }
        }

        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209Value
        {
            // This is the last Boolean setting in this group. Its Value accessor goes straight to
            // the backing field.
            get { return radInfoLabtoolQA01768EnhancedZoneBank_A37209.Value; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolQA01768EnhancedZoneBank_A37209
        {
            get { return radInfoLabtoolQA01768EnhancedZoneBank_A37209; }
        }

        //for binding only
        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_UIValue
        {
            // Unlike the other Boolean _UIValue properties, this one uses the backing field
            // directly instead of the public property. The effect is the same, because that
            // property returns this field.
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Value; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Value = value; }
        }

        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_Applicable
        {
            // The state flags for this setting are forwarded one to one, just as they are for the
            // other Boolean settings.
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Applicable; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Applicable = value; }
        }
        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_Valid
        {
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Valid; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Valid = value; }

        }
        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_Visible
        {
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Visible; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Visible = value; }
        }

        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_Editable
        {
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Editable; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.Editable = value; }
        }

        internal string RadInfoLabtoolQA01768EnhancedZoneBank_A37209_UILabel
        {
            // This label is read-only and comes from the field's UIName.
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.UIName; }
        }

        internal bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_HiddenStatic
        {
            // This internal static hiding flag is stored on this setting's field object and is
            // kept apart from its Visible flag.
            get { return this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.HiddenStatic; }
            set { this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.HiddenStatic = value; }
        }

        //end of visible field accessors
    }
}
