/*
 * Popup view model for DVRS file packs. It passes its aggregator and command handler to the popup
 * base and stores the supplied ShowDVRSFilePacksContext. The context is exposed through a public
 * settable property.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowDVRSFilesPacksViewModel : PopoupViewModelBase
    {
        public ShowDVRSFilesPacksViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ShowDVRSFilePacksContext showDVRSFilesPacksContext)
            : base(eventAggregator, commandHandler)
        {
            // The context is stored as received; the base class never sees it.
            ShowDVRSFilePacksContext = showDVRSFilesPacksContext;
        }

        public ShowDVRSFilePacksContext ShowDVRSFilePacksContext { get; set; }
    }
}
