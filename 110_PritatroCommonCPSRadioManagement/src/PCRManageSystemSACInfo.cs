namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A SAC record of a PCR system.
    /// </summary>
    public class PCRManageSystemSACInfo : UIModelBase, ICopyable
    {
        public void CopyFrom(UIModelBase source)
        {
        }
    }
}
