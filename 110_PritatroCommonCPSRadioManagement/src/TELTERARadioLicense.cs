namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A licence of a TELTERA radio, restored by the radio's serial number.
    /// </summary>
    public class TELTERARadioLicense : RadioLicenseBase
    {
    }
}
