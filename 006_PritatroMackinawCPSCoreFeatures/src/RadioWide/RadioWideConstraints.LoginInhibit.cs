/*
 * Constraint checks that decide whether radio-wide fields apply. Each returns a bool read mostly
 * from other feature sections, which FeatureManager fetches by numeric id. The passed section is
 * used at most for a type check, except in the multi-codeplug check, which reads its flag
 * directly. The checks cover broadband location options gated by LTE or Wi-Fi enable, tactical
 * service password use across conventional personalities, soft ID login fields gated by session
 * lock, the radio inhibit UI flag and multi-codeplug enable.
 */
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static partial class RadioWideConstraints
    {
        static internal bool ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForGeocodedLocationFormat(IAcpFeatureSection self, int index)
        {
         
            DataWide.DataWide dataWidefeatures = FeatureManager.GetFeature(2028)[0] as DataWide.DataWide;

            // Options 1 and 2 need the LTE hardware enable or the Wi-Fi enable on the first
            // data-wide record; any other index is valid.
            switch (index)
            {
                case 1:
                    return (bool)dataWidefeatures.LTE.DataWideLTEHWEnable || dataWidefeatures.WIFI.DataWideWIFIEnable_42506Value;
                case 2:
                    return (bool)dataWidefeatures.LTE.DataWideLTEHWEnable || dataWidefeatures.WIFI.DataWideWIFIEnable_42506Value;
                default:
                    return true;
            }
        }

        static internal bool ConTacticalServiceEncodePasswordIsApplicable(IAcpFeatureSection self)
        {
            ConventionalPersonalityRecset conventionalPersonalityRecset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            // A missing or empty personality set gives false, and a single personality with
            // operation 2 or 3 gives true.
            if (conventionalPersonalityRecset != null)
            {
                foreach (ConventionalPersonality.ConventionalPersonality feature in conventionalPersonalityRecset)
                {
                    if ((int)feature.ASTROCall.CnvPerASTROCallTacticalServicesOperation == 2 || (int)feature.ASTROCall.CnvPerASTROCallTacticalServicesOperation == 3)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        static internal bool ConUserLoginAuthenticationValid(IAcpFeatureSection self, int index)
        {
            // Only the user information section is governed here; every other section gets false.
            if (self is UserInformationAndPasswords)
            {
                RadioErgonomicsWide.RadioErgonomicsWide RadWideRadErgo = FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;

                //if Application Session is disabled then PC will display the
                //Soft ID fields not grayed out, editable, and will store the data the rules specified.

                if (RadWideRadErgo.ApplicationSessionLock.RadErgoWideSessionLockEnable.Value)
                {
                    // With session lock on, only index 1 is disabled; with it off, every index is
                    // valid.
                    if (index == 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        static internal bool ConIsRadioInhibitUIEnabled(IAcpFeatureSection self)
        {
            // The flag comes from the first radio-wide record, not from self, and a missing record
            // or Features section gives false.
            if (self is Features)
            {
                RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
                if (radioWide != null && radioWide.Features != null)
                    return radioWide.Features.RadWideFeaturesRadioInhibitUIEnabled_44914.Value;
            }
            return false;
        }

        static public bool ConMultiCodeplugEnableIsEnabled(IAcpFeatureSection self)
        {
            MultiCodeplug multiCodeplug = self as MultiCodeplug;
            // A section that is not a MultiCodeplug gives false rather than throwing.
            return multiCodeplug != null && multiCodeplug.RadWideMultiCodeplugEnable.Value;
        }
    }
}
