namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The server entity that synced data of a record goes to.
    /// </summary>
    public enum SyncDataTypes
    {
        Radio,
        Codeplug,
        CodeplugProperties,
        RadioProperties,
        APXRadioSystem,
        APXDataProfile,
        APXFullTrunk,
        COSConventional,
        LanguagePackDataDesc,
        VoiceAnnouncemenDataDesc,
        TextToSpeechDataDesc,
        AppDataDesc,
        PCRKey,
        PCRRadioSystem,
        PCRSiteSelectionList,
        Zone
    }
}
