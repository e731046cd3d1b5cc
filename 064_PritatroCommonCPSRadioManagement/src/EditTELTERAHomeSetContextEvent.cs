using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Carries the home set that the home set editor is opened for.
    /// </summary>
    public class EditTELTERAHomeSetContextEvent : CompositePresentationEvent<EditTELTERAHomeSetContext> { }
}
