namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Applying a firmware upgrade of PCR templates to their related radios: the firmware chosen
    /// for the templates rides along with the radio pairs.
    /// </summary>
    public class ApplyTemplatetoRelatedRadiosContextForPCRUpgarde : ApplyTemplatetoRelatedRadiosContext
    {
        public SelectFirmwareContext SelectFirmwareContext { get; set; }
    }
}
