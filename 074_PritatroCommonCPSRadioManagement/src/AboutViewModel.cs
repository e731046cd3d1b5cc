/*
 * Declares a popup view model that adds no state or commands beyond PopoupViewModelBase.
 */
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class AboutViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Only forwards the event aggregator and command handler to the base constructor; no
        /// further setup happens here.
        /// </summary>
        public AboutViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler)
            : base(eventAggregator, commandHandler)
        {
        }
    }
}
