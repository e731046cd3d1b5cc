/*
 * Static checks and setters for a single MPL list row, an MPLListInnerSection. The predicates
 * compare squelch-type fields against the fixed values 2 or 3, or read the direct-frequency flag
 * of the referenced conventional-wide section. Checks that involve direct frequency return false
 * for rows under the feature named AcgResources.MPL_Clone_Configuration. The setter pairs keep a
 * code field and a frequency field in step by queuing a ModifyDataTask.
 */
using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using AcpBusinessLayer.UndoRedo;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    public static class MPLConfigurationConstraints
    {
        #region Private Functions

        /// <summary>
        /// Every method here casts self with as and then uses the result immediately, so self must
        /// be an MPLListInnerSection; otherwise the null from the cast throws on the next member
        /// access.
        /// </summary>
        internal static bool ConMplTxSqTypeIsDpl(IAcpFeatureSection self)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;

            // True only when the transmit squelch type holds 3; ConMPLTxSquelchTypeIsPL tests the
            // same field for 2.
            return inner.MplCfgMPLListTxSquelchType_A9567.Value == 3;
        }

        internal static bool ConMplRxSqTypeIsDpl(IAcpFeatureSection self)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;

            return inner.MplCfgMPLListRxSquelchType_A9028.Value == 3;
        }


        internal static bool ConMplDirectSqTypeIsPl(IAcpFeatureSection self)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;            
            // Walks up through the recordset, its section and that section's parent to find the
            // owning feature, so rows under the clone configuration feature never qualify.
            if (inner.ParentRecset.ParentSection.Parent.FeatureName == AcgResources.MPL_Clone_Configuration)
            {
                return false;
            }
            // Both conditions must hold. For example, with the flag true and the TA squelch type
            // 3, this returns false, while conMPLDirectFreqEnAndDirectSqlchIsDPL returns true.
            return (inner.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value &&
                   (inner.MplCfgMPLListTASquelchType_A9266.Value == 2));
        }

        internal static bool ConMplRxTASqTypeIsPl(IAcpFeatureSection self)
        {
            return (self as MPLListInnerSection).MplCfgMPLListRxSquelchType_A9028.Value == 2;
        }


        internal static bool conMPLDirectFreqEnAndDirectSqlchIsDPL(IAcpFeatureSection self)
        {            
            MPLListInnerSection inner = self as MPLListInnerSection;
            if (inner.ParentRecset.ParentSection.Parent.FeatureName == AcgResources.MPL_Clone_Configuration)
            {
                return false;
            }
            return (inner.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value &&
                   (inner.MplCfgMPLListTASquelchType_A9266.Value == 3));
        }

        internal static bool ConMPLTxSquelchTypeIsPL(IAcpFeatureSection self)
        {
            return (self as MPLListInnerSection).MplCfgMPLListTxSquelchType_A9567.Value == 2;
        }

        internal static void conSetTaPlCodeBasedOnTAPlFreqValue(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            // The code field is not written here. A task carrying the target field and the
            // frequency's current raw value is added to the caller's ContainerTask, so a frequency
            // of 5 queues a code of 5.
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListTAPLCode_A9262, inner.MplCfgMPLListTAPLFreq_A9263.Value));
        }

        internal static void conSetTaPlFreqBasedOnTAPlCode(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            // Mirror of the method above: the frequency field receives the code's raw integer.
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListTAPLFreq_A9263, inner.MplCfgMPLListTAPLCode_A9262.Value));
        }

        internal static bool conIsDirectFreqEn(IAcpFeatureSection self)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            if (inner.ParentRecset.ParentSection.Parent.FeatureName == AcgResources.MPL_Clone_Configuration)
            {
                return false;
            }
            // Applies the same clone-configuration guard and returns only the direct-frequency
            // flag.
            return inner.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value;
        }



        public static void conSetRxPlCodeBasedOnRxTAPlFreqValue(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            // This is the receive-side counterpart of the TA pair and is public rather than
            // internal. The raw frequency value is copied into the code field.
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListRxPLCode_A9026, inner.MplCfgMPLListRxPLFreq_A9027.Value));
        }

        public static void conSetRxPlFreqBasedOnRxTAPlCode(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListRxPLFreq_A9027, inner.MplCfgMPLListRxPLCode_A9026.Value));
        }

        internal static void conSetTxPlFreqBasedOnTxPlCode(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            // The transmit-side pair follows the same pattern: each method queues one field's
            // value into the other.
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListTxPLFreq_A9556, inner.MplCfgMPLListTxPLCode_A9555.Value));
        }

        internal static void conSetTxPlCodeBasedOnTxPlFreqValue(IAcpFeatureSection self, ContainerTask task)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            task.AddTask(new ModifyDataTask<int>(inner.MplCfgMPLListTxPLCode_A9555, inner.MplCfgMPLListTxPLFreq_A9556.Value));
        }

        #endregion

        #region Only For AddTwoUp=> Feature-12783




        internal static bool ConMplRxTASqTypeIsPlEditbl(IAcpFeatureSection  self)
        {
            // Identical to ConMplRxTASqTypeIsPl but a separate method, so editing one leaves the
            // other unchanged.
            return (self as MPLListInnerSection).MplCfgMPLListRxSquelchType_A9028.Value == 2;
        }
        #endregion
        #region Only For AddTwoUp-12783
        internal static bool ConMplDirectSqTypeIsPlEditbl(IAcpFeatureSection self)
        {
            MPLListInnerSection inner = self as MPLListInnerSection;
            if (inner.ParentRecset.ParentSection.Parent.FeatureName == AcgResources.MPL_Clone_Configuration)
            {
                return false;
            }
            // Same guard and test as ConMplDirectSqTypeIsPl.
            return (inner.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value &&
                   (inner.MplCfgMPLListTASquelchType_A9266.Value == 2));
        }

        internal static bool ConMPLTxSquelchTypeIsPLEditbl(IAcpFeatureSection self)
        {
            return (self as MPLListInnerSection).MplCfgMPLListTxSquelchType_A9567.Value == 2;
        }
        #endregion
    }
}
