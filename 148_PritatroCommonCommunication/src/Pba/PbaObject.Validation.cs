using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// What a write checks in the radio before it writes (fields of the codeplug in the radio, and
    /// values of the radio), and the language pack it writes with the codeplug.
    /// </summary>
    public partial class PbaObject
    {
        // What a write checks belongs to the write, not to the saved codeplug.
        [XmlIgnore]
        public List<ValidationField> ValidationFields { get; set; } = new List<ValidationField>();

        [XmlIgnore]
        public List<ValidationInfo> ValidationInfos { get; set; } = new List<ValidationInfo>();

        /// <summary>
        /// Null when no language pack goes with the job.
        /// </summary>
        [XmlIgnore]
        public LanguagePackData LanguagePackData { get; set; }
    }

    /// <summary>
    /// The kinds of radio a language pack is built for: radios that take the XML packs, and the
    /// MCC 7500 consoles, which take the ABC packs.
    /// </summary>
    public enum ModelType
    {
        XML,
        ABC,
        // The language packs of a radio write: those of the PRO82xx portables, or those
        // of every other model.
        MODEL_PRO82xx,
        MODEL_ALL
    }

    /// <summary>
    /// The language packs of a job.
    /// </summary>
    public class LanguagePackData
    {
        public LanguagePackData()
        {
        }

        public LanguagePackData(ModelType modelType)
        {
            this.ModelType = modelType;
        }

        public ModelType ModelType { get; set; }

        public List<LanguagePackBase> LanguagePacks { get; set; } = new List<LanguagePackBase>();
    }

    [XmlInclude(typeof(AstroFilePackInfo))]
    public class LanguagePackBase
    {
    }

    /// <summary>
    /// A language pack of an ASTRO radio: the file a write sends (the server's file ID), or the
    /// file a read found in the radio.
    /// </summary>
    public class AstroFilePackInfo : LanguagePackBase
    {
        public string sourceFilePath { get; set; }

        public string radioFilePath { get; set; }

        /// <summary>
        /// True when the pack goes with a firmware upgrade.
        /// </summary>
        public bool isFlashPortUpgradeLP { get; set; }

        /// <summary>
        /// The language upgrade the user chose for the radio (upgrade to the new pack, keep the
        /// old one, or repair the flash).
        /// </summary>
        public int languageUpgradeType { get; set; }
    }
}
