namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The radio detail service of TELTERA (PBB) radios.
    /// </summary>
    public interface IPBBRadioDetailService : IRadioDetailService
    {
    }
}
