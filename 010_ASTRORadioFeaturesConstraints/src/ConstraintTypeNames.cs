using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// The constraint types of the HostNode attributes under the name some rules use, which also
    /// names the mobile control record that they read.
    /// </summary>
    public class NodePath : HostNodeType
    {
        public const string MobileControl = "MobileControl";
    }
}
