namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Checks the fields of an IP programming system. Each check gives false and the reason in
    /// error, or true and an empty error.
    /// </summary>
    public interface IIPProgramSystemValidationService
    {
        bool ValidateIPProgramSystemAlias(string alias, out string error);

        bool ValidateIPProgramSystemIPv4Address(string address, out string error);

        bool ValidateIPProgramSystemHostNameOrIPv4Address(string hostNameOrAddress, out string error);

        bool ValidateIPProgramSystemNetworkID(int? networkId, out string error);

        bool ValidateIPProgramSystemAuthenticationKey(string authenticationKey, out string error);

        bool ValidateDMR3IPProgramSystemPort(int? port, out string error);

        bool ValidateLEIPProgramSystemPort(int? port, out string error);
    }
}
