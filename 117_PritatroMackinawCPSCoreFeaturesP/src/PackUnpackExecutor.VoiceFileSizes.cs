namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// The most bytes of voice data one announcement file holds: an older radio addresses a
        /// file with a 16-bit length, an APX Next or Aloha radio takes a file of up to 1 MB.
        /// </summary>
        private const int MaxVAFileSizeForLegacyRadios = 0xFFFF;

        private const int MaxVAFileSizeForNextRadios = 0x100000;
    }
}
