namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The radio detail service of PCR radios.
    /// </summary>
    public interface IPCRRadioDetailService : IRadioDetailService
    {
    }
}
