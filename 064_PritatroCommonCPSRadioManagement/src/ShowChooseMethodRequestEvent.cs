using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that chooses how system keys are uploaded, for the given context.
    /// </summary>
    public class ShowChooseMethodRequestEvent : CompositePresentationEvent<UploadSystemKeyMethodContext> { }
}
