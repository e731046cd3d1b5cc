/*
 * Popup view model for language packs. It hands the aggregator and command handler to
 * PopoupViewModelBase and keeps the given ShowLanguagePacksContext. That context is exposed
 * through a public settable property.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowLanguagePacksViewModel : PopoupViewModelBase
    {
        public ShowLanguagePacksViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ShowLanguagePacksContext showLanguagePacksContext)
            : base(eventAggregator, commandHandler)
        {
            // Stored as received and kept separate from the base class state.
            ShowLanguagePacksContext = showLanguagePacksContext;
        }

        public ShowLanguagePacksContext ShowLanguagePacksContext { get; set; }
    }
}
