/*
 * A generic wrapper whose Adapter is a DelegateCommand<T>. The Adapter's lambdas call back into
 * the base at invocation time and pass the parameter on, so rebinding Command later changes
 * behaviour without replacing the Adapter.
 */
using Microsoft.Practices.Prism.Commands;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies
{
    internal class DelegateComandWrapper<T> : DelegateComandWrapperBase<DelegateCommand<T>>
    {
        public override DelegateCommand<T> Adapter { get; }

        public DelegateComandWrapper()
        {
            Adapter = new DelegateCommand<T>(param => Execute(param), param => CanExecute(param));
        }
    }
}
