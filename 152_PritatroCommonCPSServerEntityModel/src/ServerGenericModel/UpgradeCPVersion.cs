using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.GenericModel
{
    /// <summary>
    /// The codeplug version a radio is upgraded to.
    /// </summary>
    public partial class InputOfUpgradeCPVersion
    {
        public string NewCPVersion { get; set; }
    }

    /// <summary>
    /// The radio properties that an upgrade of its codeplug version changes, by name.
    /// </summary>
    public class ResultOfUpgradeCPVersion
    {
        public Dictionary<string, object> PropertiesNeedUpdated { get; set; }
    }
}
