namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Voice Announcement page's context for a template: the radio's page, with no radio; it is
    /// shown by the same dialog.
    /// </summary>
    public class ShowTemplateVAPacksContext : ShowVAPacksContext
    {
    }
}
