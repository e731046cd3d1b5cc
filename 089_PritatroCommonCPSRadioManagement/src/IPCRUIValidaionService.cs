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
    }
}
