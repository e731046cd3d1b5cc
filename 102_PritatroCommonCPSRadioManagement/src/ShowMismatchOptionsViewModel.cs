/*
 * Popup view model for mismatch options. It forwards the aggregator and command handler to the
 * popup base and keeps the supplied context. The context is exposed through a public property that
 * can be replaced.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowMismatchOptionsViewModel : PopoupViewModelBase
    {
        public ShowMismatchOptionsViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ShowMismatchOptionsContext showMismatchOptionsContext)
            : base(eventAggregator, commandHandler)
        {
            // Kept exactly as passed in.
            ShowMismatchOptionsContext = showMismatchOptionsContext;
        }

        public ShowMismatchOptionsContext ShowMismatchOptionsContext { get; set; }
    }
}
