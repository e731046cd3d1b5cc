using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// A class to host Fixup logic for the PCI-ADP feature family.
    /// </summary>
    public class AdpFixups
    {
        /// <summary>
        /// To support flashcode gating. 
        /// Flashcode gating requires whenever VFO or Less common offsets feature is flagged, 
        /// Flashcode Programmable features must be ON.
        /// </summary>
        public static void AdpFlashcodeGatingFixup(List<string> onlyFpsOptions)
        {
            // if option string is absent append Adp. So as More error occurs in Flashcode Template once it got imported. 
            if(!onlyFpsOptions.Contains("PCI_ADP_FLASHCODE_GATING"))
            {
                // The Contains check keeps the flag from being listed twice when this fixup runs
                // more than once; the list is changed in place, so the caller sees the addition.
                onlyFpsOptions.Add("PCI_ADP_FLASHCODE_GATING");
            }
        }
    }
}
