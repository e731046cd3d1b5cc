/*
 * The parameterless variant: its Adapter is a plain DelegateCommand whose delegates forward to the
 * base, always with a null parameter.
 */
using Microsoft.Practices.Prism.Commands;


namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies
{
    internal class DelegateCommandWrapper : DelegateComandWrapperBase<DelegateCommand>
    {
        public override DelegateCommand Adapter { get; }

        public DelegateCommandWrapper()
        {
            Adapter = new DelegateCommand(() => Execute(null), () => CanExecute(null));
        }
    }
}
