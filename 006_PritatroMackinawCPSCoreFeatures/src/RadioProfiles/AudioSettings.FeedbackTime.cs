/*
 * Exposes one numeric setting of the audio settings section by wrapping the AcpCustomRangeField
 * held in radProfAudioSettingsFeedbackSupressionTime_A43793. Each property reads or writes one
 * member of that field object: its value, its text form, its bounds and step, or a display or
 * validity flag. All state lives in the field, and every accessor dereferences it, so it must be
 * assigned before any property is used. A lookup of the radio-wide feature and a null-guarded
 * feature lookup through the parent recordset's container document complete the section.
 */
using AcpBusinessLayer;
using SeldeTro;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : FeatureSection
    {

        /// <summary>
        /// FeedbackSupressionTime_A43793
        /// </summary>  		
        public int RadProfAudioSettingsFeedbackSupressionTime_A43793Value
        {
            // Reads the numeric value; the UIValue pair below exposes the same setting as a
            // string.
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Value; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Value = value; }
        }
        /// <summary>
        /// Returns the field object itself, so callers can reach members not wrapped here, and any
        /// change made through it shows up in every property of this group.
        /// </summary>
        public AcpCustomRangeField RadProfAudioSettingsFeedbackSupressionTime_A43793
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793; }
        }
        public string RadProfAudioSettingsFeedbackSupressionTime_A43793_UIValue
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.UIValue; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and StepSize set the allowed range of the field; they are internal, so only
        /// code in the same assembly can change them.
        /// </summary>
        internal int RadProfAudioSettingsFeedbackSupressionTime_A43793Min
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Min; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Min = value; }
        }

        internal int RadProfAudioSettingsFeedbackSupressionTime_A43793Max
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Max; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Max = value; }
        }

        internal int RadProfAudioSettingsFeedbackSupressionTime_A43793Step
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.StepSize; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.StepSize = value; }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are stored flags on the field, and these setters
        /// write them without any check here.
        /// </summary>
        public bool RadProfAudioSettingsFeedbackSupressionTime_A43793_Applicable
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Applicable; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Applicable = value; }
        }

        public bool RadProfAudioSettingsFeedbackSupressionTime_A43793_Valid
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Valid; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Valid = value; }
        }

        public bool RadProfAudioSettingsFeedbackSupressionTime_A43793_Visible
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Visible; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Visible = value; }
        }

        public bool RadProfAudioSettingsFeedbackSupressionTime_A43793_Editable
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.Editable; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.Editable = value; }
        }

        internal string RadProfAudioSettingsFeedbackSupressionTime_A43793_UILabel
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags that this code passes through
        /// without combining.
        /// </summary>
        internal bool RadProfAudioSettingsFeedbackSupressionTime_A43793_HiddenStatic
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.HiddenStatic; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.HiddenStatic = value; }
        }
        internal bool RadProfAudioSettingsFeedbackSupressionTime_A43793_HiddenDynamic
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793.HiddenDynamic; }
            set { radProfAudioSettingsFeedbackSupressionTime_A43793.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only pass-through of the field's _HasDiffs member.
        /// </summary>
        public bool RadProfAudioSettingsFeedbackSupressionTime_A43793_HasDiffs
        {
            get { return radProfAudioSettingsFeedbackSupressionTime_A43793._HasDiffs; }
        }

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // Indexes entry 0 of the result for feature id 2045 and casts it with as, so the
            // property yields null when that entry is not a RadioWide.
            get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document;
        /// otherwise it passes the id to that document's GetFeature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        { 
            IAcpRecordset ret = null;
            // The && short-circuits, so ContainerDoc is read only once ParentRecset is known to be
            // non-null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return ret;

        }
    }
}
