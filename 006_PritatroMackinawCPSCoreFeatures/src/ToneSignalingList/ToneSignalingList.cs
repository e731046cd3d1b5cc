using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
	/// <summary>
	/// Class of constraints for Tone Signaling List feature
	/// </summary>
	public static class ToneSignalingListConstraints
	{
        /// <summary>
        /// if the value is bigger than 5 and value is not ID_DISABLED, it will remove the zero after decimal point
        /// </summary>
        /// <param name="self">Instance of IAcpFeatureSection</param>
        /// <param name="task">Instance of ContainerTask</param>
        internal static void ConRemoveInvalidZeroAfterDecimalPoint(IAcpFeatureSection self, ContainerTask task)
        {
            AstroAlertingToneTableInnerSection section = self as AstroAlertingToneTableInnerSection;
            // The Disabled text is compared without regard to case and is never reformatted, so
            // the parse below only runs on real frequencies.
            if (section != null && section.RadErgoAstroAlertingToneTableTone2Freq.UIValue.ToUpper() != AcgResources.ID_DISABLED.ToUpper())
            {
                //Covert 600.00 to 600, 600.10 to 600.1
                double value;
                System.Globalization.NumberStyles style = System.Globalization.NumberStyles.Number;
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

                // The text is parsed and written back with the current culture, the one the
                // field's converter formats it with; Number style allows group separators. If
                // the parse fails, the entered text is left unchanged.
                if (double.TryParse(section.RadErgoAstroAlertingToneTableTone2Freq.UIValue, style, culture, out value))
                {
                    // Converting through a double drops trailing zeros. For example, "600.00"
                    // becomes 600 and is shown as "600", and "600.10" becomes "600.1".
                    section.RadErgoAstroAlertingToneTableTone2Freq.UIValue = value.ToString(culture);
                }
            }
        }

        /// <summary>
        /// show the Decode section when our Radio is AstroSpectra  Models(non-Freon) and At Mackinaw Radio Position &lt;= 10
        /// hide the Decode section when our Radio is non-Freon Models and At Mackinaw Radio Position &gt; 10 
        /// show the Decode section when our Radio is Freon Model and At Mackinaw Radio Position &lt;= 100
        /// hide the Decode section when our Radio is Freon Model and At Mackinaw Radio Position &gt; 100
        /// </summary>
        /// <param name="self">Instance of AcpFeatureSection</param>
        /// <returns>If the condition is true, return true</returns>
        internal static bool ConAstroAlertToneDecode(IAcpFeatureSection self)
        {
            AstroAlertingToneTableInner source = self.Parent as AstroAlertingToneTableInner;
            if (source != null)
            {
                // Freon radios show the Decode section for positions up to 100 and other radios
                // only up to 10. Both limits are inclusive, so a Freon radio at position 100 shows
                // it and one at 101 does not.
                if (global::ConstraintHelper.UtilityMack.IsFreonRadio)
                {
                    return source.Position <= 100;
                }
                else
                {
                    return source.Position <= 10;
                }
            }
            // A section whose parent is not an AstroAlertingToneTableInner always keeps Decode
            // hidden.
            return false;
        }
        /// <summary>
        /// if the Tone Signaling Type  =QCII then Visible
        /// </summary>
        /// <param name="self">Instance of IAcpFeatureSection</param>
        /// <returns>Value that control the visible with this function</returns>
        public static bool conVisRefToneSignalingTypeIsQCII(IAcpFeatureSection self)
        {
            // The stored value 1 means Quik Call II, because the LOV index table maps the first
            // LOV string (ID_QUIKCALLII) to 1 and ID_SINGLETONE to 0.
            return (self.ParentRecset.ParentSection.Parent as ToneSignalingList).AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == 1;
        }

        /// <summary>
        /// if the Tone Signaling Type !=QCII then Visible
        /// </summary>
        /// <param name="self">Instance of AcpFeatureSection</param>
        /// <returns>Value that control the visible with this function</returns>
        public static bool conVisRefToneSignalingTypeIsNOTQCII(IAcpFeatureSection self)
        {
            // This must stay the exact opposite of conVisRefToneSignalingTypeIsQCII, so any stored
            // value other than 1 counts as not QCII.
            return !((self.ParentRecset.ParentSection.Parent as ToneSignalingList).AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == 1);
        }
	}

	/// <summary>
	/// Class owns LOVs of Tone Signaling List feature
	/// </summary>
	public static class LOVs
	{
        /// <summary>
        /// LOV strings of the field 'Tone Signaling Type'
        /// </summary>
        public static string[] RadErgoAstroAlertingToneListType_A43068LovStrs = { AcgResources.ID_QUIKCALLII, AcgResources.ID_SINGLETONE };

        /// <summary>
        /// LOV indexes of the field 'Tone Signaling Type'
        /// </summary>
        public static int[] indexRadErgoAstroAlertingToneListType_A43068LovStrs = { 1, 0 };

        /// <summary>
        /// LOV ids of the field  'Tone Signaling Type'
        /// </summary>
        public static string[] idRadErgoAstroAlertingToneListType_A43068LovStrs = { "ID_QUIKCALLII", "ID_SINGLETONE" };

        /// <summary>
        /// LOV strings of the field 'Alert Tone'
        /// </summary>
        public static string[] RadErgoAstroAlertingToneTableAlertToneLovStrs = { AcgResources.ID_DISABLED, AcgResources.ID_STANDARD, AcgResources.ID_CONTINUOUS, AcgResources.ID_TONE1, AcgResources.ID_TONE2, AcgResources.ID_TONE3, AcgResources.ID_TONE4, AcgResources.ID_TONE5, AcgResources.ID_TONE6, AcgResources.ID_TONE7, AcgResources.ID_TONE8};

        /// <summary>
        /// LOV strings of the field 'External Control'
        /// </summary>
        public static string[] RadErgoAstroAlertingToneTableExternalControlLovStrs = { AcgResources.ID_NONE, AcgResources.ID_AUXCONTROL1, AcgResources.ID_AUXCONTROL2, AcgResources.ID_AUXCONTROL3 };

	}

	/// <summary>
	/// Feature Tone Signaling List
	/// </summary>
	[Serializable]
	public class ToneSignalingList : FeatureNode
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="parent">Instance of Recordset</param>
		public ToneSignalingList(Recordset parent) : base(parent)
		{
			this.FeatureName = "Tone Signaling List";
			UIName = AcgResources.ID_TONESIGNALINGLIST;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Tone Signaling Configuration\\Tone Signaling List\\ToneSignalingList.xaml";

			// The caller's codeplug status is saved so that the expander is always built under
			// NORMAL status. The saved status is put back once the section is added.
			CodeplugStatus status = CodeplugStatusManager.Status;
			CodeplugStatusManager.Status = CodeplugStatus.NORMAL;

			AddFeatureSection(new AstroAlertingToneListExpander(this));

			// If this line is skipped, the status stays NORMAL after construction, whatever it was
			// before.
			CodeplugStatusManager.Status = status;
		}

		/// <summary>
		/// constructor for serialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected ToneSignalingList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Unlike the main constructor, this one only sets the names. It adds no sections and
			// leaves the codeplug status alone.
			this.FeatureName = "Tone Signaling List";
			UIName = AcgResources.ID_TONESIGNALINGLIST;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Tone Signaling Configuration\\Tone Signaling List\\ToneSignalingList.xaml";
		}

		/// <summary>
		/// Get the reference of Tone Signaling List in ACG.
		/// </summary>
		/// <returns>Return Tone Signaling List</returns>
		public static IAcpFeatureNode GetToneSignalingList()
		{
			IAcpFeatureNode feature = null;

			// In MasterTunerMode the feature comes from the default document. In other modes it
			// comes from FeatureManager.
			if (AppInfoManager.AppMode == ApplicationMode.MasterTunerMode)
			{
				// Index 0 takes the first returned instance, so at least one Tone Signaling List
				// must exist.
				feature = AppInfoManager.DefaultDocument.GetFeature((uint)FeatureID.TONE_SIGNALING_LIST)[0];
			}

			else
			{
				feature = FeatureManager.GetFeature((uint)FeatureID.TONE_SIGNALING_LIST)[0];
			}

			return feature;
		}

        /// <summary>
        /// Expander
        /// </summary>
        public AstroAlertingToneListExpander AstroAlertingToneListExpander 
        {
            // The cast requires the section stored under this ID to be an
            // AstroAlertingToneListExpander, which the main constructor adds.
            get { return (AstroAlertingToneListExpander)this[(uint)ConstraintHelper.UtilityMack.AstroAlertingToneListExpanderIndex]; } 
        }
	}
}
