using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the PrintView.xaml which is used for print has been changed.
    /// </summary>
    public class PrintViewPreviewRequestedEvent : CompositePresentationEvent<PrintViewContext> { }
}
