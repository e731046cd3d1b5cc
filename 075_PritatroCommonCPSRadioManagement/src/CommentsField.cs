using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The comments of a set, over the set's comment field.
    /// </summary>
    internal class CommentsField : StringField
    {
        public CommentsField(IStrField field)
            : base(field)
        {
        }
    }
}
