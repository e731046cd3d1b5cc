using System.Collections.Generic;

namespace CommonUtility
{
    /// <summary>
    /// The codeplugs a multi-codeplug radio holds: their names by index, the active one, and those
    /// its firmware can run.
    /// </summary>
    public class MultiCodeplugInfo
    {
        public MultiCodeplugInfo()
        {
            Codeplugs = new Dictionary<int, string>();
            FirmwareCompatibleCodeplugs = new Dictionary<int, string>();
        }

        public int ActiveCodeplugIndex { get; set; }

        public Dictionary<int, string> Codeplugs { get; private set; }

        public Dictionary<int, string> FirmwareCompatibleCodeplugs { get; private set; }
    }
}
