/*
 * Exposes two fields of the frequency options section, a boolean AcpField and an int AcpListField,
 * through flat wrapper properties, plus a diff flag for a third field, and gives typed access to
 * three other features. Each wrapper reads or writes straight through to its backing field, so
 * that field must be assigned before any property is touched, or the access throws a
 * NullReferenceException. The Ref properties resolve features through the global FeatureManager.
 * The private GetFeature instead goes through this section's parent recordset and its container
 * document, and returns null when either is absent.
 */
using System.Windows;

using CommonResources;

using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;

using System.Xml; using System.Xml.Linq; // For SER
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality {
    public partial class FrequencyOptionsInnerSection : FeatureSection {
        

         /// <summary>
         /// Read-only diff flag taken from the channel spacing field's _HasDiffs; this section
         /// exposes no other wrapper for that field.
         /// </summary>
         public bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_HasDiffs { get { return this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192._HasDiffs;  } }

        /// <summary>
        /// For this boolean field, Value and _UIValue both read and write the same field Value, so
        /// there is no separate text form as there is for the list field below.
        /// </summary>
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726Value { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Value; } set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Value = value; } }	
        public AcpField<bool> CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726 { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726; } }
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_UIValue { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Value; } set {this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Value = value; } }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable wrappers each pass straight through to the
        /// matching flag on the field, in both directions.
        /// </summary>
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_Applicable{ get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Applicable; } set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Applicable = value;} }
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_Valid { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Valid; } set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Valid = value;} }
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_Visible { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Visible; } set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Visible = value;} }
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_Editable { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Editable; } set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.Editable = value;} }
        /// <summary>
        /// Internal and read-only: returns the field's UIName as its label.
        /// </summary>
        internal string CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_UILabel{ get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.UIName; } }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate hide flags kept on the field; each
        /// wrapper forwards get and set unchanged.
        /// </summary>
        internal bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_HiddenStatic{ get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.HiddenStatic; }set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.HiddenStatic = value; }}
        internal bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_HiddenDynamic{ get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.HiddenDynamic; }set { this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only per-field diff flag, copied from the field's _HasDiffs on each read.
        /// </summary>
        public bool CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726_HasDiffs { get { return this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726._HasDiffs;  } }

        /// <summary>
        /// Value is the int held by the list field, while _UIValue on the next line is its string
        /// form; both are forwarded to the field.
        /// </summary>
        public int CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029Value { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value = value; } }	
        public string CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_UIValue { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.UIValue; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.UIValue = value; } }
        /// <summary>
        /// Returns the AcpListField instance itself, so callers can reach members that the flat
        /// wrappers do not expose.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029; } }
        public bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Applicable{ get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Applicable; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Applicable = value;} }
        public bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Valid { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Valid; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Valid = value;} }
        public bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Visible { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Visible; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Visible = value;} }
        public bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Editable { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Editable; } set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Editable = value;} }
        internal string CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_UILabel{ get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.UIName; } }
        internal bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_HiddenStatic{ get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.HiddenStatic; }set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.HiddenStatic = value; }}
        internal bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_HiddenDynamic{ get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.HiddenDynamic; }set { this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.HiddenDynamic = value; } }
        public bool CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_HasDiffs { get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029._HasDiffs;  } }

        /// <summary>
        /// Each access calls FeatureManager.GetFeature(2024), takes element 0 and casts it with as,
        /// so an object of another type at that slot gives null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide RefConventionalWide
		 { get
			 { return FeatureManager.GetFeature(2024)[0] as Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide; } }

        /// <summary>
        /// Same lookup pattern as RefConventionalWide, using feature id 2049 and a cast to
        /// RadioInformation.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
		 { get
			 { return FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; } }

        /// <summary>
        /// Same lookup pattern, using feature id 2021 and a cast to SecureWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
		 { get
			 { return FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; } }

        /// <summary>
        /// Looks up a feature recordset through this section's own document chain instead of
        /// FeatureManager.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
             SeldeTro.IAcpRecordset ret = null;
             // Both links are checked, so a section that is detached from a recordset or document
             // yields null rather than throwing.
             if (this.ParentRecset != null &&  this.ParentRecset.ContainerDoc != null) 
             {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
             }
             return ret;
        }
    }
}
