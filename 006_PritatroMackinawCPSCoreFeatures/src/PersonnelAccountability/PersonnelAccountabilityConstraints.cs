/*
 * Constraint check for a list row's action consolidation reference. Index 0 always passes. A
 * nonzero index passes only when the referenced record is an ActionConsolidation whose action type
 * equals 3.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using System.Runtime.CompilerServices;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
  public static class PersonnelAccountabilityConstraints
  {
    internal static bool ConACListSelectionIsIndex(IAcpFeatureSection self, int index)
    {
      PerAccListTableInnerSection section = self as PerAccListTableInnerSection;
      bool valid = true;
      AcpRecRefField radioErgoConfigAcReference = section.RadioErgoConfigACReference_A42911;
      // The index is one-based: index 2 reads RefRecset[1]. A null RefRecset skips the check and
      // passes.
      if (index != 0 && radioErgoConfigAcReference.RefRecset != null)
      {
        if (!(radioErgoConfigAcReference.RefRecset[index - 1] is Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation actionConsolidation))
          return false;
        if (actionConsolidation.General.RadioErgoConfigACActionType_A42871.Value != 3)
          valid = false;
      }
      return valid;
    }
  }
}
