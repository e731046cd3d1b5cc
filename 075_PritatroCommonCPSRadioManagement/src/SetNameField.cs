using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The name of a set, over the set's name field.
    /// </summary>
    internal class SetNameField : StringField
    {
        public SetNameField(IStrField field)
            : base(field)
        {
        }
    }
}
