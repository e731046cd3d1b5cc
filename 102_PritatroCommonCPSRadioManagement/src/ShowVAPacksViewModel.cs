/*
 * Popup view model for VA packs. It passes the aggregator and command handler to
 * PopoupViewModelBase and stores the given ShowVAPacksContext. The context is exposed as a public
 * settable property.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowVAPacksViewModel : PopoupViewModelBase
    {
        public ShowVAPacksViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ShowVAPacksContext showVAPacksContext)
            : base(eventAggregator, commandHandler)
        {
            // The context is kept as passed in.
            ShowVAPacksContext = showVAPacksContext;
        }

        public ShowVAPacksContext ShowVAPacksContext { get; set; }
    }
}
