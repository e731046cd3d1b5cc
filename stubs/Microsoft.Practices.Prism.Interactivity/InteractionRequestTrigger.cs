// Stand-in for the XAML side of the interaction requests of the composite application library,
// version 4 (assembly Microsoft.Practices.Prism.Interactivity, not served): the trigger that a view
// binds to a view model's request, built on the XAML behaviours stand-in.
using System.Windows.Markup;
using Microsoft.Xaml.Behaviors;

[assembly: XmlnsDefinition("http://www.codeplex.com/prism", "Microsoft.Practices.Prism.Interactivity.InteractionRequest")]

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    /// <summary>
    /// Fires its actions when the request it is bound to (SourceObject) is raised; the actions get
    /// the request's InteractionRequestedEventArgs.
    /// </summary>
    public class InteractionRequestTrigger : EventTrigger
    {
        protected override string GetEventName()
        {
            return "Raised";
        }
    }
}
