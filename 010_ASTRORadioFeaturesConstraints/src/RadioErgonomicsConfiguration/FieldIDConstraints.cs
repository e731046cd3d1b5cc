namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// The portable control tables and their fields that the portable control rules and the
    /// unpacking fixups fill.
    /// </summary>
    public static class FieldIDConstraints
    {
        public const string Switches = "Switches";
        public const string ConventionalSwitchTableRecSet = "PortableConventionalSwitchTable";
        public const string TrunkingSwitchTableRecSet = "PortableTrunkingSwitchTable";
        public const string BtnSideUpDownArrowButtonMFBBCOFieldId = "BtnSideUpDownArrowButtonMFBBCO_A41633";
        public const string BtnSideUpDownArrowButtonPrimaryFunctionFieldId = "BtnSideUpDownArrowButtonPrimaryFunction_A41568";
        public const string BtnSideUpDownArrowButtonSecondaryFunction_FieldId = "BtnSideUpDownArrowButtonSecondaryFunction_A41592";
        public const string RadErgCtrlKeypadGeneralKeypadBCOFieldId = "RadErgCtrlKeypadGeneralKeypadBCO_A41070";
        public const string RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071 = "RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071";
        public const string RadErgCtrlKeypadGeneralKeypadButtonNameFieldId = "RadErgCtrlKeypadGeneralKeypadButtonName_A41069";
        public const string RadErgoCfgFobButtonNameFieldId = "RadErgoCfgFobButtonName_A41573";
        public const string RadErgoCfgFobConventionalBCOFieldId = "RadErgoCfgFobConventionalBCO_A41577";
        public const string RadErgoCfgFobConventionalFeatureFieldId = "RadErgoCfgFobConventionalFeature_A41574";
        public const string RadErgoCfgFobTrunkingBCOFieldId = "RadErgoCfgFobTrunkingBCO_A41578";
        public const string RadErgoCfgFobTrunkingFeatureFieldId = "RadErgoCfgFobTrunkingFeature_A41575";
        public const string RadInfoGeneralModelNumberFieldid = "RadInfoGeneralModelNumber_A8539";
        public const string RadInfoLabtoolFrontDisplayFullKeypadFieldid = "RadInfoLabtoolFrontDisplayFullKeypad_A23985";
        public const string RadInfoLabtoolQA01768EnhancedZoneBankFieldId = "RadInfoLabtoolQA01768EnhancedZoneBank_A37209";
        public const string SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId = "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777";
        public const string SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId = "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778";
        public const string SignalIndependentProductIndependentProgrammableButtonBCOFieldId = "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757";
        public const string SignalIndependentProductIndependentProgrammableButtonFeatureFieldId = "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758";
        public const string SwitchMFKAssignmentControlFeatureAssignmentFieldId = "RadErgoControlSwitchsMFKFeatureAssignment_A38514";
        public const string SwitchMFKAssignmentControlNameFieldId = "SwitchMFKAssignmentControlName_A38529";
    }
}
