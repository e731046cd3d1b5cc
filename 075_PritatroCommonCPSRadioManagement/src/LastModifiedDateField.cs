using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// When a set was last modified, over the set's date field; the save sets it, the user
    /// does not.
    /// </summary>
    internal class LastModifiedDateField : StringField
    {
        public LastModifiedDateField(IStrField field)
            : base(field)
        {
        }

        public override bool IsEditable
        {
            get { return false; }
            set { }
        }
    }
}
