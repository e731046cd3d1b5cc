/*
 * Exposes the configuration fields of the Advanced feature section as flat properties. Each
 * property forwards to one backing field object kept by the class. Most fields get the same group
 * of accessors: a value, the field object, a UI value, the Applicable, Valid, Visible and Editable
 * flags, an internal label, internal HiddenStatic and HiddenDynamic flags, and a read-only diffs
 * flag. Range fields also get internal Min, Max and Step accessors. No accessor keeps state of its
 * own, so every read or write lands on the backing field, and these accessors add no call-order
 * rule.
 */
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public partial class Advanced : FeatureSection
        {
            /// <summary>
            /// Only the string UIValue of this list field is exposed. Unlike the ZoneBankOperation
            /// list field further down, there is no integer Value accessor. Callers of these flat
            /// properties reach the selection through its UI text form or through the field object
            /// returned next.
            /// </summary>
            public string RadErgoWideAdvancedDefaultCHHubState_A37222_UIValue
            {
                get
                {
                    // Reads the field's own UIValue member. Whatever text conversion exists
                    // belongs to AcpListField, not to this class.
                    return radErgoWideAdvancedDefaultCHHubState_A37222.UIValue;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.UIValue = value;
                }
            }
            /// <summary>
            /// Returns the backing AcpListField object. Callers can use it for members that these
            /// flat accessors do not forward.
            /// </summary>
            public AcpListField RadErgoWideAdvancedDefaultCHHubState_A37222
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222;
                }
            }
            /// <summary>
            /// Applicable, Valid, Visible and Editable are public read-write flags stored on the
            /// field. Each setter writes straight through with no check or side effect in this
            /// class. Any rules tying the flags together live in the field type or in the code that
            /// sets them.
            /// </summary>
            public bool RadErgoWideAdvancedDefaultCHHubState_A37222_Applicable
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.Applicable;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.Applicable = value;
                }
            }
            /// <summary>
            /// Validity is not recomputed here from the value. After a change to UIValue, this flag
            /// reads whatever was last stored on the field, unless other code updates it.
            /// </summary>
            public bool RadErgoWideAdvancedDefaultCHHubState_A37222_Valid
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.Valid;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.Valid = value;
                }
            }
            /// <summary>
            /// Visible is its own member, separate from HiddenStatic and HiddenDynamic below. This
            /// class never combines them; each accessor reads and writes one member only.
            /// </summary>
            public bool RadErgoWideAdvancedDefaultCHHubState_A37222_Visible
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.Visible;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.Visible = value;
                }
            }
            /// <summary>
            /// Editable is stored independently of Visible. A field can be set visible but not
            /// editable, or the reverse, and no accessor here enforces a relation between the two.
            /// </summary>
            public bool RadErgoWideAdvancedDefaultCHHubState_A37222_Editable
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.Editable;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.Editable = value;
                }
            }
            /// <summary>
            /// The label is read-only and internal, so only code in the same assembly sees it. It
            /// reads the field's UIName member; the accessor name and the member name differ.
            /// </summary>
            internal string RadErgoWideAdvancedDefaultCHHubState_A37222_UILabel
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.UIName;
                }
            }
            /// <summary>
            /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can
            /// set them. They are two separate members, so setting one leaves the other as it was.
            /// </summary>
            internal bool RadErgoWideAdvancedDefaultCHHubState_A37222_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.HiddenStatic = value;
                }
            }
            /// <summary>
            /// Same pattern as HiddenStatic, but on the field's HiddenDynamic member. A write here
            /// does not touch HiddenStatic or Visible.
            /// </summary>
            internal bool RadErgoWideAdvancedDefaultCHHubState_A37222_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedDefaultCHHubState_A37222.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Getter only: it reads the field's _HasDiffs member. Callers cannot set or clear the
            /// diffs state through this class.
            /// </summary>
            public bool RadErgoWideAdvancedDefaultCHHubState_A37222_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedDefaultCHHubState_A37222._HasDiffs;
                }
            }
            /// <summary>
            /// For this Boolean field, this property and the _UIValue property below both read and
            /// write the same Value member. Setting either one to true reads back as true through
            /// both, and neither goes through text.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231Value
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Value;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Value = value;
                }
            }
            /// <summary>
            /// Returns the AcpField&lt;bool&gt; object. Its generic argument fixes the value type,
            /// which is why Value comes back as bool here instead of int or string.
            /// </summary>
            public AcpField<bool> RadErgoWideAdvancedConsoletteEnable_A37231
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231;
                }
            }
            /// <summary>
            /// Typed bool, not string. It forwards to the field's Value, not to a UIValue member,
            /// so a binding on this name gets the raw flag.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_UIValue
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Value;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Value = value;
                }
            }
            /// <summary>
            /// Flag setters for this field write straight to the AcpField&lt;bool&gt; members, the
            /// same way the list field's setters above do.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_Applicable
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Applicable;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Applicable = value;
                }
            }
            /// <summary>
            /// Marking the field valid or invalid here is a direct store. Changing Value does not
            /// reset this flag within this class.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_Valid
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Valid;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Valid = value;
                }
            }
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_Visible
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Visible;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Visible = value;
                }
            }
            /// <summary>
            /// Editable and Applicable are set independently. Setting Applicable to false leaves
            /// Editable as it was unless other code changes it.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_Editable
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.Editable;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.Editable = value;
                }
            }
            /// <summary>
            /// Internal, read-only label taken from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedConsoletteEnable_A37231_UILabel
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.UIName;
                }
            }
            /// <summary>
            /// Internal flag. Visible, HiddenStatic and HiddenDynamic are three separate members on
            /// this field as well.
            /// </summary>
            internal bool RadErgoWideAdvancedConsoletteEnable_A37231_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.HiddenStatic = value;
                }
            }
            internal bool RadErgoWideAdvancedConsoletteEnable_A37231_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedConsoletteEnable_A37231.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Read-only view of _HasDiffs for the Boolean field.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteEnable_A37231_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedConsoletteEnable_A37231._HasDiffs;
                }
            }
            /// <summary>
            /// Second Boolean field with the same layout as the one above. Value and _UIValue both
            /// reach one Value member, so a write through either name is seen by both.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233Value
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Value;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Value = value;
                }
            }
            /// <summary>
            /// Returns this field's own AcpField&lt;bool&gt;. It is a different object from the one
            /// above, so flags set on one do not appear on the other.
            /// </summary>
            public AcpField<bool> RadErgoWideAdvancedConsoletteFatalError_A37233
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233;
                }
            }
            /// <summary>
            /// Forwards to Value, not to a text member, as in the other Boolean field. The property
            /// name does not imply a string type here.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_UIValue
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Value;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Value = value;
                }
            }
            /// <summary>
            /// Applicable for this field is stored on its own object. It is independent of the
            /// enable field above, since this class does not link the two.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_Applicable
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Applicable;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Applicable = value;
                }
            }
            /// <summary>
            /// Direct store of the validity flag. Nothing here checks it against the current value.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_Valid
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Valid;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Valid = value;
                }
            }
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_Visible
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Visible;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Visible = value;
                }
            }
            /// <summary>
            /// Editable setter writes through with no side effect. Visibility flags are left
            /// unchanged.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_Editable
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.Editable;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.Editable = value;
                }
            }
            /// <summary>
            /// Internal label, read from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedConsoletteFatalError_A37233_UILabel
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.UIName;
                }
            }
            /// <summary>
            /// HiddenStatic on this Boolean field's object. It is separate from HiddenDynamic
            /// below.
            /// </summary>
            internal bool RadErgoWideAdvancedConsoletteFatalError_A37233_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.HiddenStatic = value;
                }
            }
            internal bool RadErgoWideAdvancedConsoletteFatalError_A37233_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedConsoletteFatalError_A37233.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Getter-only view of _HasDiffs for this field.
            /// </summary>
            public bool RadErgoWideAdvancedConsoletteFatalError_A37233_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedConsoletteFatalError_A37233._HasDiffs;
                }
            }
            /// <summary>
            /// Range field. This int Value and the string _UIValue below act on the same
            /// AcpSimpleRangeField. How the integer and the text map onto each other is handled by
            /// that type.
            /// </summary>
            public int RadErgoWideAdvancedNumberofZoneBanks_A37256Value
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Value;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Value = value;
                }
            }
            /// <summary>
            /// Returns the backing AcpSimpleRangeField. It carries the Min, Max and StepSize
            /// members that the internal accessors below forward.
            /// </summary>
            public AcpSimpleRangeField RadErgoWideAdvancedNumberofZoneBanks_A37256
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256;
                }
            }
            /// <summary>
            /// String form for UI binding. Unlike the Boolean fields, this reaches the field's own
            /// UIValue member rather than Value.
            /// </summary>
            public string RadErgoWideAdvancedNumberofZoneBanks_A37256_UIValue
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.UIValue;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.UIValue = value;
                }
            }
            /// <summary>
            /// Min, Max and Step are internal read-write values stored on the field object itself.
            /// This class passes the numbers through unchecked, so keeping Min no greater than Max
            /// is up to the code that sets them.
            /// </summary>
            internal int RadErgoWideAdvancedNumberofZoneBanks_A37256Min
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Min;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Min = value;
                }
            }
            /// <summary>
            /// Upper bound stored on the field. A write here replaces it directly, with no
            /// comparison against Min or the current Value.
            /// </summary>
            internal int RadErgoWideAdvancedNumberofZoneBanks_A37256Max
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Max;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Max = value;
                }
            }
            /// <summary>
            /// The Step accessor maps to the field's StepSize member. The names differ, so trace
            /// uses of StepSize when following the step.
            /// </summary>
            internal int RadErgoWideAdvancedNumberofZoneBanks_A37256Step
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.StepSize;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.StepSize = value;
                }
            }
            /// <summary>
            /// Public flag setters for the range field, forwarding in the same way as the list and
            /// Boolean fields.
            /// </summary>
            public bool RadErgoWideAdvancedNumberofZoneBanks_A37256_Applicable
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Applicable;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Applicable = value;
                }
            }
            /// <summary>
            /// Validity is stored, not derived. Writing Value does not recompute it in this class.
            /// </summary>
            public bool RadErgoWideAdvancedNumberofZoneBanks_A37256_Valid
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Valid;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Valid = value;
                }
            }
            public bool RadErgoWideAdvancedNumberofZoneBanks_A37256_Visible
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Visible;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Visible = value;
                }
            }
            public bool RadErgoWideAdvancedNumberofZoneBanks_A37256_Editable
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.Editable;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.Editable = value;
                }
            }
            /// <summary>
            /// Internal label from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedNumberofZoneBanks_A37256_UILabel
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.UIName;
                }
            }
            /// <summary>
            /// Internal HiddenStatic flag for this range field; it does not change Visible.
            /// </summary>
            internal bool RadErgoWideAdvancedNumberofZoneBanks_A37256_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.HiddenStatic = value;
                }
            }
            internal bool RadErgoWideAdvancedNumberofZoneBanks_A37256_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedNumberofZoneBanks_A37256.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Read-only diffs state from _HasDiffs.
            /// </summary>
            public bool RadErgoWideAdvancedNumberofZoneBanks_A37256_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedNumberofZoneBanks_A37256._HasDiffs;
                }
            }
            /// <summary>
            /// Unlike the first list field, this one exposes both an integer Value and a string
            /// _UIValue. Both forward to the same AcpListField object.
            /// </summary>
            public int RadErgoWideAdvancedZoneBankOperation_A37543Value
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.Value;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.Value = value;
                }
            }
            /// <summary>
            /// Text form of the same selection that Value holds as an integer. Any conversion
            /// between them is done by AcpListField.
            /// </summary>
            public string RadErgoWideAdvancedZoneBankOperation_A37543_UIValue
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.UIValue;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.UIValue = value;
                }
            }
            /// <summary>
            /// The field object getter comes after UIValue here, unlike in the other groups.
            /// Declaration order of properties has no effect on behaviour.
            /// </summary>
            public AcpListField RadErgoWideAdvancedZoneBankOperation_A37543
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543;
                }
            }
            /// <summary>
            /// Applicable for the list field, written straight to its member.
            /// </summary>
            public bool RadErgoWideAdvancedZoneBankOperation_A37543_Applicable
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.Applicable;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.Applicable = value;
                }
            }
            public bool RadErgoWideAdvancedZoneBankOperation_A37543_Valid
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.Valid;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.Valid = value;
                }
            }
            /// <summary>
            /// Visible for this list field. It is kept apart from HiddenStatic and HiddenDynamic.
            /// </summary>
            public bool RadErgoWideAdvancedZoneBankOperation_A37543_Visible
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.Visible;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.Visible = value;
                }
            }
            public bool RadErgoWideAdvancedZoneBankOperation_A37543_Editable
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.Editable;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.Editable = value;
                }
            }
            /// <summary>
            /// Internal label read from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedZoneBankOperation_A37543_UILabel
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.UIName;
                }
            }
            internal bool RadErgoWideAdvancedZoneBankOperation_A37543_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.HiddenStatic = value;
                }
            }
            /// <summary>
            /// Internal HiddenDynamic flag, independent of HiddenStatic above.
            /// </summary>
            internal bool RadErgoWideAdvancedZoneBankOperation_A37543_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedZoneBankOperation_A37543.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Getter only, from _HasDiffs.
            /// </summary>
            public bool RadErgoWideAdvancedZoneBankOperation_A37543_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedZoneBankOperation_A37543._HasDiffs;
                }
            }
            /// <summary>
            /// The name carries an ms suffix, but the value passes through as a plain int with no
            /// unit conversion in this class.
            /// </summary>
            public int RadErgoWideAdvancedShortKeypressDurationms_A9125Value
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Value;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Value = value;
                }
            }
            /// <summary>
            /// Returns this duration's own AcpSimpleRangeField object.
            /// </summary>
            public AcpSimpleRangeField RadErgoWideAdvancedShortKeypressDurationms_A9125
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125;
                }
            }
            /// <summary>
            /// String form of the same duration, read from the field's UIValue member.
            /// </summary>
            public string RadErgoWideAdvancedShortKeypressDurationms_A9125_UIValue
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.UIValue;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.UIValue = value;
                }
            }
            /// <summary>
            /// Lower bound for this duration, stored on its own field. Changing it does not affect
            /// the emergency duration's bounds.
            /// </summary>
            internal int RadErgoWideAdvancedShortKeypressDurationms_A9125Min
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Min;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Min = value;
                }
            }
            internal int RadErgoWideAdvancedShortKeypressDurationms_A9125Max
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Max;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Max = value;
                }
            }
            /// <summary>
            /// Forwards to StepSize, under a different accessor name.
            /// </summary>
            internal int RadErgoWideAdvancedShortKeypressDurationms_A9125Step
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.StepSize;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.StepSize = value;
                }
            }
            /// <summary>
            /// Public flags forward to this duration field's members only.
            /// </summary>
            public bool RadErgoWideAdvancedShortKeypressDurationms_A9125_Applicable
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Applicable;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Applicable = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationms_A9125_Valid
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Valid;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Valid = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationms_A9125_Visible
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Visible;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Visible = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationms_A9125_Editable
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.Editable;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.Editable = value;
                }
            }
            /// <summary>
            /// Internal label from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedShortKeypressDurationms_A9125_UILabel
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.UIName;
                }
            }
            internal bool RadErgoWideAdvancedShortKeypressDurationms_A9125_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.HiddenStatic = value;
                }
            }
            internal bool RadErgoWideAdvancedShortKeypressDurationms_A9125_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationms_A9125.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Read-only diffs state for the short keypress duration.
            /// </summary>
            public bool RadErgoWideAdvancedShortKeypressDurationms_A9125_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationms_A9125._HasDiffs;
                }
            }
            /// <summary>
            /// A separate range field from the one above, with its own Min, Max and Step. Changing
            /// the bounds of one leaves the other untouched, because each accessor group forwards
            /// to its own backing field.
            /// </summary>
            public int RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126Value
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Value;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Value = value;
                }
            }
            /// <summary>
            /// Returns the emergency duration's own AcpSimpleRangeField.
            /// </summary>
            public AcpSimpleRangeField RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126;
                }
            }
            public string RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_UIValue
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.UIValue;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.UIValue = value;
                }
            }
            /// <summary>
            /// These bounds are independent of the non-emergency duration's bounds. Nothing in this
            /// class links or orders the two ranges.
            /// </summary>
            internal int RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126Min
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Min;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Min = value;
                }
            }
            internal int RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126Max
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Max;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Max = value;
                }
            }
            /// <summary>
            /// Step for the emergency duration, stored as StepSize on its own field.
            /// </summary>
            internal int RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126Step
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.StepSize;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.StepSize = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_Applicable
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Applicable;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Applicable = value;
                }
            }
            /// <summary>
            /// Validity flag for this field, stored directly.
            /// </summary>
            public bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_Valid
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Valid;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Valid = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_Visible
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Visible;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Visible = value;
                }
            }
            public bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_Editable
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Editable;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.Editable = value;
                }
            }
            /// <summary>
            /// Internal label from UIName.
            /// </summary>
            internal string RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_UILabel
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.UIName;
                }
            }
            internal bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_HiddenStatic
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.HiddenStatic;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.HiddenStatic = value;
                }
            }
            internal bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_HiddenDynamic
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.HiddenDynamic;
                }
                set
                {
                    radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.HiddenDynamic = value;
                }
            }
            /// <summary>
            /// Getter-only diffs state for the emergency short keypress field.
            /// </summary>
            public bool RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126_HasDiffs
            {
                get
                {
                    return radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126._HasDiffs;
                }
            }
            /// <summary>
            /// For this range field, only the integer Value and the field object are exposed as
            /// properties. Its bounds, flags, label and diffs state are reached through the field
            /// object returned below.
            /// </summary>
            public int RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451Value
            {
                get
                {
                    return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Value;
                }
                set
                {
                    radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.Value = value;
                }
            }
            /// <summary>
            /// Returns the AcpSimpleRangeField itself. It has the same type as the other duration
            /// fields, so it offers the Min, Max, StepSize and flag members that their accessors
            /// forward.
            /// </summary>
            public AcpSimpleRangeField RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451
            {
                get
                {
                    return radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451;
                }
            }
        }
    }
