using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints
{
    // The constraint types of the HostNode attributes under the other names the rules use.

    public class OperatorTypes : HostNodeType
    {
    }

    public class ConstraintRuleName : HostNodeType
    {
    }

    public class Subject : HostNodeType
    {
    }

    public class NodeInteraction : HostNodeType
    {
    }

    public class NodeProperty : HostNodeType
    {
    }

    public class HostType : HostNodeType
    {
    }

    public class ConstraintOperation : HostNodeType
    {
    }

    public class ValidatorType : HostNodeType
    {
    }

    public class NodeEvent : HostNodeType
    {
    }

    public class ConItemEvent : HostNodeType
    {
    }

    public class HostNodeFieldName : HostNodeType
    {
    }

    /// <summary>
    /// Also names the mobile control record that some rules read.
    /// </summary>
    public class NodePath : HostNodeType
    {
        public const string MobileControl = "MobileControl";
    }

    /// <summary>
    /// The host name of the rules on a record set itself.
    /// </summary>
    public static class NodeType
    {
        public const string RecSet = "RecSet";
    }
}
