using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that picks the home set of TELTERA devices.
    /// </summary>
    public class ShowSelectTELTERAHomeSetPackageDialogRequestedEvent : CompositePresentationEvent<SelectTELTERAHomeSetPackageContext> { }
}
