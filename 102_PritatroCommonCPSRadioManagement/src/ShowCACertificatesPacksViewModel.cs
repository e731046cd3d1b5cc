/*
 * Popup view model for CA certificate packs. It hands the event aggregator and command handler to
 * PopoupViewModelBase and keeps the context it is given. That context is exposed as a public
 * property that can be replaced after construction.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowCACertificatesPacksViewModel : PopoupViewModelBase
    {
        public ShowCACertificatesPacksViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ShowCACertificatesPacksContext showCACertificatesPacksContext)
            : base(eventAggregator, commandHandler)
        {
            ShowCACertificatesPacksContext = showCACertificatesPacksContext;
        }

        /// <summary>
        /// Holds whatever context the constructor received until it is set again.
        /// </summary>
        public ShowCACertificatesPacksContext ShowCACertificatesPacksContext { get; set; }
    }
}
