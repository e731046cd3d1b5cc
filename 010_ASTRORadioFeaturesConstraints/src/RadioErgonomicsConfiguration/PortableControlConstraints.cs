using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// The portable control top set and the tables under it that the portable control rules and
    /// the unpacking fixups fill.
    /// </summary>
    public static class PortableControlConstraints
    {
        public const string TopSetName = SharedSets.PortableControl;
        public const string KeypadButtonTableRecSet = SharedSets.PortableKeypadButton;
        public const string PortableConventionalShepherdList = SharedSets.PortableConventionalShepherdList;
        public const string PortableTrunkingShepherdListRecset = SharedSets.PortableTrunkingShepherdList;
        public const string PortableSideUpDownArrowButtonRecSet = SharedSets.PortableSideUpDownArrowButton;
        public const string PortableSignalIndependentProductIndependentNonProgrammableButtonList = SharedSets.PortableSignalIndependentProductIndependentNonProgrammableButtonList;
        public const string PortableSignalIndependentProductIndependentProgrammableButtonList = SharedSets.PortableSignalIndependentProductIndependentProgrammableButtonList;
        public const string SmartKeyFobButtonsTableRecSet = SharedSets.SmartKeyFobButtons;
        public const string SwitchesMFKAssignmentControlRecSet = SharedSets.SwitchesMFKAssignmentControl;
    }
}
