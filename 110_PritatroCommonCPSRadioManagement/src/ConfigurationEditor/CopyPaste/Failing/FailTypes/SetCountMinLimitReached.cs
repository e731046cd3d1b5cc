/*
 * Describes a paste failure for a set that cannot be removed because the minimum set count is
 * reached. InvalidValue is null and the message takes no arguments.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using ResourceRepository;

    public class SetCountMinLimitReached : IFailType
    {
        public SetCountMinLimitReached(Set cannotBeRemoved)
        {
            CannotBeRemoved = cannotBeRemoved;
        }

        public UIModelBase Model => CannotBeRemoved;

        public Set CannotBeRemoved { get; }

        public string InvalidValue => null;

        public override string ToString()
        {
            return Resources.RMC_Cannot_paste_set_min_limit_reached;
        }
    }
}
