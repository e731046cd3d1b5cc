using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.NoiseReduction;
using Pritatro.MackinawCPS.CoreFeatures.Revert;
using CommonResources;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.AdvancedBandSplitAddressing;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.PresentationLayer.Data;
using Pritatro.MackinawCPS.PresentationLayer.Presentation;
using Pritatro.MackinawCPS.PresentationLayer.Presentation.Constraint;
using Pritatro.MackinawCPS.PresentationLayer.Presentation.Field;
using Pritatro.MackinawCPS.PresentationLayer.Presentation.View;
using Pritatro.MackinawCPS.PresentationLayer.Presentation.View.HostControls;
using Pritatro.MackinawCPS.ViewLayer.Validation;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
  /// <summary>
  /// Holds no fix-up routines; nothing here changes the configuration.
  /// </summary>
  public class NoiseReductionFixups
  {

  }
}
