/*
 * Describes a paste failure in which a category already holds its maximum number of sets.
 * InvalidValue is null, so the category alone identifies this failure in the status collection.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using ResourceRepository;

    public class SetCountMaxLimitReached : IFailType
    {
        public SetCountMaxLimitReached(SetCategory parent)
        {
            ParentCategory = parent;
        }

        public SetCategory ParentCategory { get; }

        UIModelBase IFailType.Model => ParentCategory;

        public string InvalidValue => null;

        public override string ToString()
        {
            return string.Format(Resources.RMC_Cannot_paste_set_max_limit_reached, ParentCategory.UIName);
        }
    }
}
