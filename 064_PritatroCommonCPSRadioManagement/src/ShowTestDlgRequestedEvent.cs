using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that display Test Dlg.
    /// </summary>
    public class ShowTestDlgRequestedEvent : CompositePresentationEvent<TestDlgContext> { }
}
