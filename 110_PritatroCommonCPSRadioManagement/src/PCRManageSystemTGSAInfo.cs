namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A TGSA record of a PCR system.
    /// </summary>
    public class PCRManageSystemTGSAInfo : UIModelBase, ICopyable
    {
        public void CopyFrom(UIModelBase source)
        {
        }
    }
}
