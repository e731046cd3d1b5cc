/*
 * Listens to an RMMaskedInput's KeyDown and ignores every key except Return. On Return it runs the
 * bound command with the control's trimmed text as its parameter.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows.Input;
    using Microsoft.Practices.Prism.Commands;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public class MaskedInputEnterKeyDownCommandBehavior : CommandBehaviorBase<RMMaskedInput>
    {
        public MaskedInputEnterKeyDownCommandBehavior(RMMaskedInput maskedInput)
            : base(maskedInput)
        {
            maskedInput.KeyDown += new KeyEventHandler(maskedInput_KeyDown);
        }

        private void maskedInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Leading and trailing whitespace is removed, so "  123 " is passed as "123".
                this.CommandParameter = ((RMMaskedInput)sender).Text.Trim();
                ExecuteCommand();
            }
        }
    }
}
