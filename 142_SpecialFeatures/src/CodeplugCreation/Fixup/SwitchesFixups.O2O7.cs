using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures;
using System;
using System.Linq;
using System.Windows;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class SwitchesFixups
    {
        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes and advance switches added into MFK Table of Switches feature.
        /// </summary>
        public static void SynO2O7MFK()
        {
            IAcpRecordset switches = FeatureManager.GetFeature(FeatureEnum.SWITCHES);
            if (switches != null)
            {
                // The first switches record and its knob recordset are cast without checks, so any
                // mismatch throws here.
                foreach (var item in (((switches[0] as Switches).MultiFunctionKnob.EmbeddedRecset as MFKAssignmentControlInnerRecset).Cast<MFKAssignmentControlInner>()))
                {
                    // Sync O2 and O7 MFK Assignment.
                    ControlHeadFixups.UpdateO2O7MFKAssignment(item.MFKAssignmentControlInnerSection.SwitchMFKAssignmentControlName_A38529.Value, item.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value);
                }
            }
        }
    }
}
