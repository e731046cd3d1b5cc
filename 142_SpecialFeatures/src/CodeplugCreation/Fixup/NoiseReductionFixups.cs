/*
 * Declares an empty fixup class with no members in the shared fixup namespace.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
  public class NoiseReductionFixups
  {

  }
}
