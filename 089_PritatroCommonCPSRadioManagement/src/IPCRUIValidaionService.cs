using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation for radio system edits, IDs and IP systems; false means the error text is set.
    /// </summary>
    public interface IPCRUIValidaionService : IValidationUIServiceBase
    {
        bool ValidateWhenEditRadioSystemColumn(PCRSystem oldSystem, string editedFieldName, object newValue, out string error);
        
        /// <summary>
        /// Checks the ID against the inclusive range given by Min and Max.
        /// </summary>
        bool ValidateID(string ID, int Min, int Max, out string error);

        bool ValidateRedundancyGroupId(string ID, out string error);

        bool ValidateDMR3AuthenticationKey(string ID, out string error);

        bool ValidateNewIPProsystem(IPProgramSystem sys, out string error);

        /// <summary>
        /// Whether the templates, or the radios, can take a firmware upgrade together.
        /// </summary>
        bool CanUpgradeFirmware(System.Collections.Generic.IList<PCRTemplate> selectedTemplates);

        bool CanUpgradeFirmware(System.Collections.Generic.IList<RadioBase> selectedRadios);

        /// <summary>
        /// The checks of a PCR radio's identifiers and addresses; false means the error text is set.
        /// </summary>
        bool ValidateSerialNumber(string serialNumber, out string error);

        bool ValidateRadioAlias(string alias, out string error);

        bool ValidateCAI(int? CAI, out string error);

        bool ValidateRadioID(int? RadioId, out string error);

        bool ValidateRadioIP(PCRRadio radio, out string error, bool autoCorrect = true);

        bool ValidateRadioPort(PCRRadio radio, out string error);
    }
}
