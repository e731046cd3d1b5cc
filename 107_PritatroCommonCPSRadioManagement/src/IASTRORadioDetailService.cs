namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The radio detail service of ASTRO radios.
    /// </summary>
    public interface IASTRORadioDetailService : IRadioDetailService
    {
    }
}
