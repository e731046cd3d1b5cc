using BL.Core.Interface;
using BL.Utility;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class OffSetField : FieldBase
    {
        public OffSetField()
            : base(null)
        {
        }

        public string Text
        {
            get
            {
                return Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.PCRConventionalPersonalityOffset;
            }
            set
            {
                // The setting is written and PropertyChanged raised only when the text differs, so
                // assigning the current text again does nothing.
                if (value != Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.PCRConventionalPersonalityOffset)
                {
                    Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.PCRConventionalPersonalityOffset = value;
                    RaisePropertyChanged(() => Text);
                }
            }
        }
    }
}
