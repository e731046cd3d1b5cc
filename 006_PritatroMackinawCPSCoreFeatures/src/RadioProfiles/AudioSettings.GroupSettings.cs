/*
 * Exposes the audio group settings of AudioSettings (noise reduction, audio equalization, gain
 * sensitivity and low frequency band, for radio and accessory) as flat properties that read and
 * write backing field objects. The list settings are AcpListField objects with an int Value and a
 * string UIValue. The low frequency band settings are AcpRangeField<int, int> objects that also
 * carry Min, Max and a step size. Every accessor here is a one-line forward to its field and keeps
 * no state of its own, so validation, change tracking and the link between Value and UIValue all
 * sit in the field types. The properties impose no call order themselves.
 */
using AcpSecurityLib;
using System.Xaml;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : FeatureSection
    {

        /// <summary>
        /// Visibility of the noise reduction accessory setting goes straight to its field. The
        /// setter checks nothing, so what the screen shows depends only on how the field treats the
        /// new flag.
        /// </summary>
        public bool NoiseReductionGroupSettingAccessory_42585_Visible
        {
            get { return noiseReductionGroupSettingAccessory_42585.Visible; }
            set { noiseReductionGroupSettingAccessory_42585.Visible = value; }
        }
        /// <summary>
        /// Editable is a separate flag from Visible, so a setting can be shown but read-only, or
        /// editable while hidden. These wrappers do not tie the two flags together.
        /// </summary>
        public bool NoiseReductionGroupSettingAccessory_42585_Editable
        {
            get { return noiseReductionGroupSettingAccessory_42585.Editable; }
            set { noiseReductionGroupSettingAccessory_42585.Editable = value; }
        }
        /// <summary>
        /// This label is internal and read-only. It comes from the field's UIName and has no setter
        /// here, so the name can only change through the field object itself.
        /// </summary>
        internal string NoiseReductionGroupSettingAccessory_42585_UILabel
        {
            get { return noiseReductionGroupSettingAccessory_42585.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, and both are
        /// internal, so only code in this assembly can set them. Neither setter touches Visible, so
        /// how the three flags combine is up to the field.
        /// </summary>
        internal bool NoiseReductionGroupSettingAccessory_42585_HiddenStatic
        {
            get { return noiseReductionGroupSettingAccessory_42585.HiddenStatic; }
            set { noiseReductionGroupSettingAccessory_42585.HiddenStatic = value; }
        }
        internal bool NoiseReductionGroupSettingAccessory_42585_HiddenDynamic
        {
            get { return noiseReductionGroupSettingAccessory_42585.HiddenDynamic; }
            set { noiseReductionGroupSettingAccessory_42585.HiddenDynamic = value; }
        }
        /// <summary>
        /// This is a read-only view of the field's _HasDiffs flag. With no setter here, clearing or
        /// raising it has to go through the field.
        /// </summary>
        public bool NoiseReductionGroupSettingAccessory_42585_HasDiffs
        {
            get { return noiseReductionGroupSettingAccessory_42585._HasDiffs; }
        }

        /// <summary>
        /// Integer value of the intelligent accessory list setting. The setter passes any int
        /// through unchanged, so a number outside the list is caught, if at all, only by the field.
        /// </summary>
        public int NoiseReductionGroupSettingIntelligentAccessoryValue
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.Value; }
            set { noiseReductionGroupSettingIntelligentAccessory.Value = value; }
        }
        /// <summary>
        /// String form of the same list setting. The wrapper does no conversion in either
        /// direction, so keeping UIValue and Value in step relies on the field. Writing UIValue and
        /// then reading Value reaches the field both times.
        /// </summary>
        public string NoiseReductionGroupSettingIntelligentAccessory_UIValue
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.UIValue; }
            set { noiseReductionGroupSettingIntelligentAccessory.UIValue = value; }
        }
        /// <summary>
        /// Gives direct access to the backing field. The other properties in this block are
        /// one-line forwards to members of that same field.
        /// </summary>
        public AcpListField NoiseReductionGroupSettingIntelligentAccessory
        {
            get { return noiseReductionGroupSettingIntelligentAccessory; }
        }
        /// <summary>
        /// Applicable is a plain flag with a public getter and setter. It is stored apart from
        /// Visible and Editable, and the wrapper does not derive any of them from the others.
        /// </summary>
        public bool NoiseReductionGroupSettingIntelligentAccessory_Applicable
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.Applicable; }
            set { noiseReductionGroupSettingIntelligentAccessory.Applicable = value; }
        }
        /// <summary>
        /// Setting Valid only passes the flag to the field. The wrapper does not re-check the
        /// current value, so storing true after an out-of-range write is not refused here.
        /// </summary>
        public bool NoiseReductionGroupSettingIntelligentAccessory_Valid
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.Valid; }
            set { noiseReductionGroupSettingIntelligentAccessory.Valid = value; }
        }
        public bool NoiseReductionGroupSettingIntelligentAccessory_Visible
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.Visible; }
            set { noiseReductionGroupSettingIntelligentAccessory.Visible = value; }
        }
        public bool NoiseReductionGroupSettingIntelligentAccessory_Editable
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.Editable; }
            set { noiseReductionGroupSettingIntelligentAccessory.Editable = value; }
        }
        /// <summary>
        /// The label is read from UIName and exposed under the name UILabel. It stays internal and
        /// read-only like the other label accessors in this file.
        /// </summary>
        internal string NoiseReductionGroupSettingIntelligentAccessory_UILabel
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.UIName; }
        }
        /// <summary>
        /// The static and dynamic hidden flags can be set one at a time. Setting one to false
        /// leaves the other as it was, so a setting may stay hidden through the other flag.
        /// </summary>
        internal bool NoiseReductionGroupSettingIntelligentAccessory_HiddenStatic
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.HiddenStatic; }
            set { noiseReductionGroupSettingIntelligentAccessory.HiddenStatic = value; }
        }
        internal bool NoiseReductionGroupSettingIntelligentAccessory_HiddenDynamic
        {
            get { return noiseReductionGroupSettingIntelligentAccessory.HiddenDynamic; }
            set { noiseReductionGroupSettingIntelligentAccessory.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only change flag taken from the field's _HasDiffs member.
        /// </summary>
        public bool NoiseReductionGroupSettingIntelligentAccessory_HasDiffs
        {
            get { return noiseReductionGroupSettingIntelligentAccessory._HasDiffs; }
        }

        /// <summary>
        /// Radio equalization setting 42604 uses the same list pattern as the intelligent accessory
        /// block: an int Value, a string UIValue, the field itself, and the same status flags.
        /// </summary>
        public int AudioEqualizationGroupSettingRadio_42604Value
        {
            get { return audioEqualizationGroupSettingRadio_42604.Value; }
            set { audioEqualizationGroupSettingRadio_42604.Value = value; }
        }
        /// <summary>
        /// The string view and the int view of setting 42604 reach the same field. The wrapper does
        /// not convert one into the other.
        /// </summary>
        public string AudioEqualizationGroupSettingRadio_42604_UIValue
        {
            get { return audioEqualizationGroupSettingRadio_42604.UIValue; }
            set { audioEqualizationGroupSettingRadio_42604.UIValue = value; }
        }
        /// <summary>
        /// Direct access to the equalization 42604 field. The flat properties around it read and
        /// write members of this same field.
        /// </summary>
        public AcpListField AudioEqualizationGroupSettingRadio_42604
        {
            get { return audioEqualizationGroupSettingRadio_42604; }
        }
        public bool AudioEqualizationGroupSettingRadio_42604_Applicable
        {
            get { return audioEqualizationGroupSettingRadio_42604.Applicable; }
            set { audioEqualizationGroupSettingRadio_42604.Applicable = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42604_Valid
        {
            get { return audioEqualizationGroupSettingRadio_42604.Valid; }
            set { audioEqualizationGroupSettingRadio_42604.Valid = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42604_Visible
        {
            get { return audioEqualizationGroupSettingRadio_42604.Visible; }
            set { audioEqualizationGroupSettingRadio_42604.Visible = value; }
        }
        /// <summary>
        /// Editable is forwarded unchanged and does not depend on Applicable or Valid in this
        /// wrapper.
        /// </summary>
        public bool AudioEqualizationGroupSettingRadio_42604_Editable
        {
            get { return audioEqualizationGroupSettingRadio_42604.Editable; }
            set { audioEqualizationGroupSettingRadio_42604.Editable = value; }
        }
        internal string AudioEqualizationGroupSettingRadio_42604_UILabel
        {
            get { return audioEqualizationGroupSettingRadio_42604.UIName; }
        }
        internal bool AudioEqualizationGroupSettingRadio_42604_HiddenStatic
        {
            get { return audioEqualizationGroupSettingRadio_42604.HiddenStatic; }
            set { audioEqualizationGroupSettingRadio_42604.HiddenStatic = value; }
        }
        internal bool AudioEqualizationGroupSettingRadio_42604_HiddenDynamic
        {
            get { return audioEqualizationGroupSettingRadio_42604.HiddenDynamic; }
            set { audioEqualizationGroupSettingRadio_42604.HiddenDynamic = value; }
        }
        /// <summary>
        /// Has no setter, so the diff state of 42604 can only be changed through the field.
        /// </summary>
        public bool AudioEqualizationGroupSettingRadio_42604_HasDiffs
        {
            get { return audioEqualizationGroupSettingRadio_42604._HasDiffs; }
        }

        /// <summary>
        /// Accessory equalization setting 42605 is a separate field from radio setting 42604.
        /// Writing one through these properties never touches the other.
        /// </summary>
        public int AudioEqualizationGroupSettingAccessory_42605Value
        {
            get { return audioEqualizationGroupSettingAccessory_42605.Value; }
            set { audioEqualizationGroupSettingAccessory_42605.Value = value; }
        }
        /// <summary>
        /// String view of setting 42605, passed to the field as given, with no trimming or parsing
        /// here.
        /// </summary>
        public string AudioEqualizationGroupSettingAccessory_42605_UIValue
        {
            get { return audioEqualizationGroupSettingAccessory_42605.UIValue; }
            set { audioEqualizationGroupSettingAccessory_42605.UIValue = value; }
        }
        public AcpListField AudioEqualizationGroupSettingAccessory_42605
        {
            get { return audioEqualizationGroupSettingAccessory_42605; }
        }
        /// <summary>
        /// Applicable for 42605 is its own flag. Changing the radio equalization flags does not
        /// change it through this file.
        /// </summary>
        public bool AudioEqualizationGroupSettingAccessory_42605_Applicable
        {
            get { return audioEqualizationGroupSettingAccessory_42605.Applicable; }
            set { audioEqualizationGroupSettingAccessory_42605.Applicable = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42605_Valid
        {
            get { return audioEqualizationGroupSettingAccessory_42605.Valid; }
            set { audioEqualizationGroupSettingAccessory_42605.Valid = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42605_Visible
        {
            get { return audioEqualizationGroupSettingAccessory_42605.Visible; }
            set { audioEqualizationGroupSettingAccessory_42605.Visible = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42605_Editable
        {
            get { return audioEqualizationGroupSettingAccessory_42605.Editable; }
            set { audioEqualizationGroupSettingAccessory_42605.Editable = value; }
        }
        internal string AudioEqualizationGroupSettingAccessory_42605_UILabel
        {
            get { return audioEqualizationGroupSettingAccessory_42605.UIName; }
        }
        /// <summary>
        /// Internal hidden flag for 42605. Code outside this assembly cannot set it through this
        /// class.
        /// </summary>
        internal bool AudioEqualizationGroupSettingAccessory_42605_HiddenStatic
        {
            get { return audioEqualizationGroupSettingAccessory_42605.HiddenStatic; }
            set { audioEqualizationGroupSettingAccessory_42605.HiddenStatic = value; }
        }
        internal bool AudioEqualizationGroupSettingAccessory_42605_HiddenDynamic
        {
            get { return audioEqualizationGroupSettingAccessory_42605.HiddenDynamic; }
            set { audioEqualizationGroupSettingAccessory_42605.HiddenDynamic = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42605_HasDiffs
        {
            get { return audioEqualizationGroupSettingAccessory_42605._HasDiffs; }
        }

        /// <summary>
        /// Radio gain sensitivity setting 42608 is another list field with an int Value. The setter
        /// forwards any int, including negative ones, without a range check.
        /// </summary>
        public int GainSensitivityGroupSettingRadio_42608Value
        {
            get { return gainSensitivityGroupSettingRadio_42608.Value; }
            set { gainSensitivityGroupSettingRadio_42608.Value = value; }
        }
        public string GainSensitivityGroupSettingRadio_42608_UIValue
        {
            get { return gainSensitivityGroupSettingRadio_42608.UIValue; }
            set { gainSensitivityGroupSettingRadio_42608.UIValue = value; }
        }
        /// <summary>
        /// Direct access to the gain sensitivity 42608 field, which backs every property in this
        /// block.
        /// </summary>
        public AcpListField GainSensitivityGroupSettingRadio_42608
        {
            get { return gainSensitivityGroupSettingRadio_42608; }
        }
        public bool GainSensitivityGroupSettingRadio_42608_Applicable
        {
            get { return gainSensitivityGroupSettingRadio_42608.Applicable; }
            set { gainSensitivityGroupSettingRadio_42608.Applicable = value; }
        }
        public bool GainSensitivityGroupSettingRadio_42608_Valid
        {
            get { return gainSensitivityGroupSettingRadio_42608.Valid; }
            set { gainSensitivityGroupSettingRadio_42608.Valid = value; }
        }
        public bool GainSensitivityGroupSettingRadio_42608_Visible
        {
            get { return gainSensitivityGroupSettingRadio_42608.Visible; }
            set { gainSensitivityGroupSettingRadio_42608.Visible = value; }
        }
        public bool GainSensitivityGroupSettingRadio_42608_Editable
        {
            get { return gainSensitivityGroupSettingRadio_42608.Editable; }
            set { gainSensitivityGroupSettingRadio_42608.Editable = value; }
        }
        internal string GainSensitivityGroupSettingRadio_42608_UILabel
        {
            get { return gainSensitivityGroupSettingRadio_42608.UIName; }
        }
        /// <summary>
        /// The static and dynamic hidden flags for 42608 are independent. Clearing one leaves the
        /// other in place.
        /// </summary>
        internal bool GainSensitivityGroupSettingRadio_42608_HiddenStatic
        {
            get { return gainSensitivityGroupSettingRadio_42608.HiddenStatic; }
            set { gainSensitivityGroupSettingRadio_42608.HiddenStatic = value; }
        }
        internal bool GainSensitivityGroupSettingRadio_42608_HiddenDynamic
        {
            get { return gainSensitivityGroupSettingRadio_42608.HiddenDynamic; }
            set { gainSensitivityGroupSettingRadio_42608.HiddenDynamic = value; }
        }
        public bool GainSensitivityGroupSettingRadio_42608_HasDiffs
        {
            get { return gainSensitivityGroupSettingRadio_42608._HasDiffs; }
        }

        /// <summary>
        /// Accessory gain sensitivity setting 42610 has its own field, separate from the radio gain
        /// setting 42608.
        /// </summary>
        public int GainSensitivityGroupSettingAccessory_42610Value
        {
            get { return gainSensitivityGroupSettingAccessory_42610.Value; }
            set { gainSensitivityGroupSettingAccessory_42610.Value = value; }
        }
        /// <summary>
        /// String view of 42610. Consistency with Value is the field's job, as in the other list
        /// blocks.
        /// </summary>
        public string GainSensitivityGroupSettingAccessory_42610_UIValue
        {
            get { return gainSensitivityGroupSettingAccessory_42610.UIValue; }
            set { gainSensitivityGroupSettingAccessory_42610.UIValue = value; }
        }
        public AcpListField GainSensitivityGroupSettingAccessory_42610
        {
            get { return gainSensitivityGroupSettingAccessory_42610; }
        }
        public bool GainSensitivityGroupSettingAccessory_42610_Applicable
        {
            get { return gainSensitivityGroupSettingAccessory_42610.Applicable; }
            set { gainSensitivityGroupSettingAccessory_42610.Applicable = value; }
        }
        public bool GainSensitivityGroupSettingAccessory_42610_Valid
        {
            get { return gainSensitivityGroupSettingAccessory_42610.Valid; }
            set { gainSensitivityGroupSettingAccessory_42610.Valid = value; }
        }
        public bool GainSensitivityGroupSettingAccessory_42610_Visible
        {
            get { return gainSensitivityGroupSettingAccessory_42610.Visible; }
            set { gainSensitivityGroupSettingAccessory_42610.Visible = value; }
        }
        public bool GainSensitivityGroupSettingAccessory_42610_Editable
        {
            get { return gainSensitivityGroupSettingAccessory_42610.Editable; }
            set { gainSensitivityGroupSettingAccessory_42610.Editable = value; }
        }
        internal string GainSensitivityGroupSettingAccessory_42610_UILabel
        {
            get { return gainSensitivityGroupSettingAccessory_42610.UIName; }
        }
        internal bool GainSensitivityGroupSettingAccessory_42610_HiddenStatic
        {
            get { return gainSensitivityGroupSettingAccessory_42610.HiddenStatic; }
            set { gainSensitivityGroupSettingAccessory_42610.HiddenStatic = value; }
        }
        internal bool GainSensitivityGroupSettingAccessory_42610_HiddenDynamic
        {
            get { return gainSensitivityGroupSettingAccessory_42610.HiddenDynamic; }
            set { gainSensitivityGroupSettingAccessory_42610.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only diff flag for 42610, taken from _HasDiffs.
        /// </summary>
        public bool GainSensitivityGroupSettingAccessory_42610_HasDiffs
        {
            get { return gainSensitivityGroupSettingAccessory_42610._HasDiffs; }
        }

        /// <summary>
        /// Radio equalization setting 42613 is a second radio equalization field, distinct from
        /// 42604. Its name differs only by the number, so an edit meant for one should be checked
        /// against the right field.
        /// </summary>
        public int AudioEqualizationGroupSettingRadio_42613Value
        {
            get { return audioEqualizationGroupSettingRadio_42613.Value; }
            set { audioEqualizationGroupSettingRadio_42613.Value = value; }
        }
        public string AudioEqualizationGroupSettingRadio_42613_UIValue
        {
            get { return audioEqualizationGroupSettingRadio_42613.UIValue; }
            set { audioEqualizationGroupSettingRadio_42613.UIValue = value; }
        }
        /// <summary>
        /// Direct access to the 42613 field, which the properties in this block all forward to.
        /// </summary>
        public AcpListField AudioEqualizationGroupSettingRadio_42613
        {
            get { return audioEqualizationGroupSettingRadio_42613; }
        }
        public bool AudioEqualizationGroupSettingRadio_42613_Applicable
        {
            get { return audioEqualizationGroupSettingRadio_42613.Applicable; }
            set { audioEqualizationGroupSettingRadio_42613.Applicable = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42613_Valid
        {
            get { return audioEqualizationGroupSettingRadio_42613.Valid; }
            set { audioEqualizationGroupSettingRadio_42613.Valid = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42613_Visible
        {
            get { return audioEqualizationGroupSettingRadio_42613.Visible; }
            set { audioEqualizationGroupSettingRadio_42613.Visible = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42613_Editable
        {
            get { return audioEqualizationGroupSettingRadio_42613.Editable; }
            set { audioEqualizationGroupSettingRadio_42613.Editable = value; }
        }
        internal string AudioEqualizationGroupSettingRadio_42613_UILabel
        {
            get { return audioEqualizationGroupSettingRadio_42613.UIName; }
        }
        internal bool AudioEqualizationGroupSettingRadio_42613_HiddenStatic
        {
            get { return audioEqualizationGroupSettingRadio_42613.HiddenStatic; }
            set { audioEqualizationGroupSettingRadio_42613.HiddenStatic = value; }
        }
        internal bool AudioEqualizationGroupSettingRadio_42613_HiddenDynamic
        {
            get { return audioEqualizationGroupSettingRadio_42613.HiddenDynamic; }
            set { audioEqualizationGroupSettingRadio_42613.HiddenDynamic = value; }
        }
        public bool AudioEqualizationGroupSettingRadio_42613_HasDiffs
        {
            get { return audioEqualizationGroupSettingRadio_42613._HasDiffs; }
        }

        /// <summary>
        /// Accessory equalization setting 42614 pairs with radio setting 42613 in the same way that
        /// 42605 pairs with 42604. Each still has its own field.
        /// </summary>
        public int AudioEqualizationGroupSettingAccessory_42614Value
        {
            get { return audioEqualizationGroupSettingAccessory_42614.Value; }
            set { audioEqualizationGroupSettingAccessory_42614.Value = value; }
        }
        /// <summary>
        /// String view of 42614, forwarded without conversion.
        /// </summary>
        public string AudioEqualizationGroupSettingAccessory_42614_UIValue
        {
            get { return audioEqualizationGroupSettingAccessory_42614.UIValue; }
            set { audioEqualizationGroupSettingAccessory_42614.UIValue = value; }
        }
        public AcpListField AudioEqualizationGroupSettingAccessory_42614
        {
            get { return audioEqualizationGroupSettingAccessory_42614; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42614_Applicable
        {
            get { return audioEqualizationGroupSettingAccessory_42614.Applicable; }
            set { audioEqualizationGroupSettingAccessory_42614.Applicable = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42614_Valid
        {
            get { return audioEqualizationGroupSettingAccessory_42614.Valid; }
            set { audioEqualizationGroupSettingAccessory_42614.Valid = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42614_Visible
        {
            get { return audioEqualizationGroupSettingAccessory_42614.Visible; }
            set { audioEqualizationGroupSettingAccessory_42614.Visible = value; }
        }
        public bool AudioEqualizationGroupSettingAccessory_42614_Editable
        {
            get { return audioEqualizationGroupSettingAccessory_42614.Editable; }
            set { audioEqualizationGroupSettingAccessory_42614.Editable = value; }
        }
        internal string AudioEqualizationGroupSettingAccessory_42614_UILabel
        {
            get { return audioEqualizationGroupSettingAccessory_42614.UIName; }
        }
        /// <summary>
        /// Internal static hidden flag for 42614, set independently of its dynamic hidden flag.
        /// </summary>
        internal bool AudioEqualizationGroupSettingAccessory_42614_HiddenStatic
        {
            get { return audioEqualizationGroupSettingAccessory_42614.HiddenStatic; }
            set { audioEqualizationGroupSettingAccessory_42614.HiddenStatic = value; }
        }
        internal bool AudioEqualizationGroupSettingAccessory_42614_HiddenDynamic
        {
            get { return audioEqualizationGroupSettingAccessory_42614.HiddenDynamic; }
            set { audioEqualizationGroupSettingAccessory_42614.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff flag for 42614. It is the last list-type setting before the range-type
        /// blocks.
        /// </summary>
        public bool AudioEqualizationGroupSettingAccessory_42614_HasDiffs
        {
            get { return audioEqualizationGroupSettingAccessory_42614._HasDiffs; }
        }

        // LowFrequencyBandRadio_42638

        public int LowFrequencyBandRadio_42638Value
        {
            // Int value of the radio low frequency band range field. The setter does no clamping
            // against Min, Max or the step: with Min 0, Max 10 and step 2, writing 7 passes 7
            // straight to the field, and any rounding or rejection belongs to the field.
            get { return lowFrequencyBandRadio_42638.Value; }
            set { lowFrequencyBandRadio_42638.Value = value; }
        }
        /// <summary>
        /// Exposes the generic AcpRangeField&lt;int, int&gt; field that backs the value, bounds and
        /// flags in this block.
        /// </summary>
        public AcpRangeField<int, int> LowFrequencyBandRadio_42638
        {
            get { return lowFrequencyBandRadio_42638; }
        }
        /// <summary>
        /// Unlike the list settings, UIValue here is an int rather than a string, so both views of
        /// the range setting are numbers. The wrapper does not map one onto the other.
        /// </summary>
        public int LowFrequencyBandRadio_42638_UIValue
        {
            get { return lowFrequencyBandRadio_42638.UIValue; }
            set { lowFrequencyBandRadio_42638.UIValue = value; }
        }
        /// <summary>
        /// Min is internal and writable, so code in this assembly can move the lower bound at run
        /// time. The wrapper does not adjust Value when Min changes: raising Min to 5 while Value
        /// is 3 leaves 3 in place unless the field corrects it.
        /// </summary>
        internal int LowFrequencyBandRadio_42638Min
        {
            get { return lowFrequencyBandRadio_42638.Min; }
            set { lowFrequencyBandRadio_42638.Min = value; }
        }
        /// <summary>
        /// Max forwards to the field's upper bound with the same rule as Min: the current Value is
        /// not re-checked here, and nothing here stops Max from being set below Min.
        /// </summary>
        internal int LowFrequencyBandRadio_42638Max
        {
            get { return lowFrequencyBandRadio_42638.Max; }
            set { lowFrequencyBandRadio_42638.Max = value; }
        }
        /// <summary>
        /// Step is exposed under a shorter name than the field member it forwards to, StepSize.
        /// Writing zero or a negative step is not refused by this wrapper.
        /// </summary>
        internal int LowFrequencyBandRadio_42638Step
        {
            get { return lowFrequencyBandRadio_42638.StepSize; }
            set { lowFrequencyBandRadio_42638.StepSize = value; }
        }
        /// <summary>
        /// Applicable for the range setting works like the list flags: it is stored on the field
        /// and not derived from Min, Max or Value.
        /// </summary>
        public bool LowFrequencyBandRadio_42638_Applicable
        {
            get { return lowFrequencyBandRadio_42638.Applicable; }
            set { lowFrequencyBandRadio_42638.Applicable = value; }
        }
        /// <summary>
        /// Valid is a stored flag. Changing the bounds through this class does not recompute it.
        /// </summary>
        public bool LowFrequencyBandRadio_42638_Valid
        {
            get { return lowFrequencyBandRadio_42638.Valid; }
            set { lowFrequencyBandRadio_42638.Valid = value; }
        }
        public bool LowFrequencyBandRadio_42638_Visible
        {
            get { return lowFrequencyBandRadio_42638.Visible; }
            set { lowFrequencyBandRadio_42638.Visible = value; }
        }
        public bool LowFrequencyBandRadio_42638_Editable
        {
            get { return lowFrequencyBandRadio_42638.Editable; }
            set { lowFrequencyBandRadio_42638.Editable = value; }
        }
        /// <summary>
        /// Internal, read-only label from the range field's UIName.
        /// </summary>
        internal string LowFrequencyBandRadio_42638_UILabel
        {
            get { return lowFrequencyBandRadio_42638.UIName; }
        }
        /// <summary>
        /// The static hidden flag for the range setting, set apart from the dynamic one and from
        /// Visible.
        /// </summary>
        internal bool LowFrequencyBandRadio_42638_HiddenStatic
        {
            get { return lowFrequencyBandRadio_42638.HiddenStatic; }
            set { lowFrequencyBandRadio_42638.HiddenStatic = value; }
        }
        internal bool LowFrequencyBandRadio_42638_HiddenDynamic
        {
            get { return lowFrequencyBandRadio_42638.HiddenDynamic; }
            set { lowFrequencyBandRadio_42638.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only diff flag for the radio low frequency band, taken from _HasDiffs.
        /// </summary>
        public bool LowFrequencyBandRadio_42638_HasDiffs
        {
            get { return lowFrequencyBandRadio_42638._HasDiffs; }
        }

        // LowFrequencyBandAccessory_42639

        public int LowFrequencyBandAccessory_42639Value
        {
            // Int value of the accessory low frequency band range field, a separate object from
            // the radio band field. The setter forwards without clamping, as for the radio band.
            get { return lowFrequencyBandAccessory_42639.Value; }
            set { lowFrequencyBandAccessory_42639.Value = value; }
        }
        /// <summary>
        /// Direct access to the accessory band's AcpRangeField&lt;int, int&gt;, which the
        /// properties in this block forward to.
        /// </summary>
        public AcpRangeField<int, int> LowFrequencyBandAccessory_42639
        {
            get { return lowFrequencyBandAccessory_42639; }
        }
        /// <summary>
        /// Int display value of the accessory band, passed through unchanged in both directions.
        /// </summary>
        public int LowFrequencyBandAccessory_42639_UIValue
        {
            get { return lowFrequencyBandAccessory_42639.UIValue; }
            set { lowFrequencyBandAccessory_42639.UIValue = value; }
        }
        /// <summary>
        /// Internal lower bound of the accessory band. Setting it leaves the current accessory
        /// Value untouched in this wrapper, and the radio band bounds are not affected.
        /// </summary>
        internal int LowFrequencyBandAccessory_42639Min
        {
            get { return lowFrequencyBandAccessory_42639.Min; }
            set { lowFrequencyBandAccessory_42639.Min = value; }
        }
    }
}
