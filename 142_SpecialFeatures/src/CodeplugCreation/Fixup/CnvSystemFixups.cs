using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using SeldeTro.UndoRedo;
using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using System;
using AcpUITTS;
using ConventionalWide = Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class CnvSystemFixups
    {
        /// <summary>
        /// <para> 
        /// during codeplug version import, the new attribute added for 'Emergency Acknowledge' 
        /// requires conversion of some existing functionality that was previously driven at 'Personality level'.
        /// </para>
        /// 
        /// the LTS version of the lab tool provides a piggy back capability for turning on Extended Dispatch
        /// here we failback to a single bit setting of 'Conventional > System General Options > Extended Dispatch' 
        /// to translate to 'Conventional > System Features > Emergency Acknowledge'
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void SetEmergencyAckForConventionalSystem(System.Version codeplugVersion)
        {
            //in this new situation we check if the cp version is < 090
            //AND the Lab Tool piggy back is enabled
            //then we set 'Emergency Acknowledge' == 'Extended Dispatch' 
            //so that the behaviour is preserved
            bool ltsDispatched = ((RadioInformation)FeatureManager.GetFeature(2049)[0]).Labtool.RadInfoLabtoolExtendedDispatch_A38638Value;

            ConventionalSystemRecset pConventionalSystemRecset = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
            // Only codeplugs with a major version below 9 are converted; newer ones already carry
            // their own emergency acknowledge value.
            if (codeplugVersion.Major < 9)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem pConvSys in pConventionalSystemRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem>())
                {
                    // Emergency acknowledge copies extended dispatch only when the lab tool piggy
                    // back is on; otherwise it is always set false, whatever extended dispatch
                    // holds.
                    if (ltsDispatched)
                    {
                        if (pConvSys.Features.CnvSysFeaturesExtendedDispatchEn_A37220.Value)
                        {
                            pConvSys.Features.CnvSysFeaturesEmergencyAckEn_A41546.SetValue(true);
                        }
                        else
                        {
                            pConvSys.Features.CnvSysFeaturesEmergencyAckEn_A41546.SetValue(false);
                        }
                    }
                    else
                    {
                        pConvSys.Features.CnvSysFeaturesEmergencyAckEn_A41546.SetValue(false);
                    }
                }
            }
        }
    }
}
