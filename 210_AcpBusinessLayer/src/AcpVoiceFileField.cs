using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field holding a file's data (a voice file, a bookmark)
    /// </summary>
    [Serializable]
    public class AcpVoiceFileField : AcpField<AcpVoiceFileStruct>
    {
        public AcpVoiceFileField(FeatureSection parent, string name, string uiName)
            : base(new AcpVoiceFileStruct(), parent, name, uiName)
        {
        }

        /// <summary>
        /// The file's bytes
        /// </summary>
        public System.IO.MemoryStream VoiceData
        {
            get { return value == null ? null : value.voiceData; }
            set { Value = new AcpVoiceFileStruct { voiceData = value }; }
        }

        protected internal override string UIText
        {
            get { return value == null ? string.Empty : value.ToString(); }
            set { Value = AcpVoiceFileStruct.Parse(value); }
        }
    }
}
