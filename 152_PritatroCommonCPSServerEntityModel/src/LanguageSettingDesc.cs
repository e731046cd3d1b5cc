namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A language pack that a configuration loads into the radio.
    /// </summary>
    public class LanguageSettingDesc
    {
    }
}
