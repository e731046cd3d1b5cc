namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A language pack that a configuration loads into the radio.
    /// </summary>
    public class LanguageSettingDesc
    {
        /// <summary>
        /// The language, as the radio's language field names it.
        /// </summary>
        public string LanguageID { get; set; }
    }
}
