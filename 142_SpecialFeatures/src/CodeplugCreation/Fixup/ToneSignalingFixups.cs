/*
 * Writes numbered alias text into every alerting-tone entry of each tone signaling list when the
 * codeplug's major version is below 14, and leaves later versions as they are.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using System;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class ToneSignalingFixups
    {
        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// and names the Tone Alias entries when binary is lesser than 14
        /// </summary>
        public static void ToneSignalingListToneAliasFixup(Version codeplugVersion)
        {
            // Only the major number counts: a version of 13.x is renamed, while 14.0 and later are
            // skipped.
            if (codeplugVersion.Major < 14)
            {
                ToneSignalingListRecset toneSignalingRecset = FeatureManager.GetFeature(FeatureEnum.TONE_SIGNALING_LIST) as ToneSignalingListRecset;
                foreach (FeatureNode node in toneSignalingRecset)
                {
                    ToneSignalingList toneSignalingList = node as ToneSignalingList;
                    // Nodes that are not a ToneSignalingList, and lists without the expander or
                    // its embedded recordset, are skipped.
                    if (toneSignalingList?.AstroAlertingToneListExpander != null && toneSignalingList.AstroAlertingToneListExpander.EmbeddedRecset != null)
                    {
                        // Gets the tone alias inner expander listing
                        AstroAlertingToneTableInnerRecset astroAlertingToneTableRecset = toneSignalingList.AstroAlertingToneListExpander.EmbeddedRecset as AstroAlertingToneTableInnerRecset;
                        if (astroAlertingToneTableRecset != null)
                        {
                            // The counter restarts at 1 for each list. A list of three entries
                            // gets Tone Alias 1, Tone Alias 2 and Tone Alias 3, replacing any text
                            // already there.
                            int i = 1;
                            foreach (AstroAlertingToneTableInner astroAlertingToneTableItem in astroAlertingToneTableRecset)
                            {
                                astroAlertingToneTableItem.AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableToneAliasText_42533.SetValue(string.Format("Tone Alias {0}", i));
                                i++;
                            }
                        }
                    }
                }
            }
        }
    }
}
