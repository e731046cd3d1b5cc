using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Padding left '0' to specific length when get the value
    /// </summary>
    internal class PLCodeField : StringField
    {
        public PLCodeField(IStrField node) : base(node)
        {

        }

        public override string Text
        {
            // For example, with MaxLength 3 the stored value "7" reads back as "007"; the stored
            // value is not changed.
            get => base.Text.PadLeft(MaxLength, '0');
            set => base.Text = value;
        }
    }
}
