/*
 * Holds the validation limits for voice files: per-file and total duration, both given by the
 * caller, and a fixed maximum file name length of 50 characters.
 */
namespace BL.PackageProcessor.PCR
{
    internal class VAConfig
    {
        private int maxAudioDuration;
        private int maxTotalAudioDuration;
        private int maxFileNameLength = 50;

        public int MaxAudioDuration { get { return this.maxAudioDuration; } }
        public int MaxTotalAudioDuration { get { return this.maxTotalAudioDuration; } }
        public int MaxFileNameLength { get { return this.maxFileNameLength; } }

        /// <summary>
        /// The first argument limits one file and the second all files together; neither value is
        /// range-checked.
        /// </summary>
        public VAConfig(int oneVAFileMaxDuration, int allVAFilesMaxDuration)
        {
            this.maxAudioDuration = oneVAFileMaxDuration;
            this.maxTotalAudioDuration = allVAFilesMaxDuration;
        }
    }
}
