// Stand-in for the interaction requests of the composite application library, version 4
// (assembly Microsoft.Practices.Prism, not served): a view model raises a request with a
// notification or confirmation, the view's InteractionRequestTrigger (assembly
// Microsoft.Practices.Prism.Interactivity) runs its actions (a popup, say) with it, and the
// callback runs when the interaction is over.
using System;

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    /// <summary>
    /// A message to show to the user.
    /// </summary>
    public class Notification
    {
        public string Title { get; set; }

        public object Content { get; set; }
    }

    /// <summary>
    /// A question to the user; Confirmed holds the answer.
    /// </summary>
    public class Confirmation : Notification
    {
        public bool Confirmed { get; set; }
    }

    public class InteractionRequestedEventArgs : EventArgs
    {
        public InteractionRequestedEventArgs(Notification context, Action callback)
        {
            this.Context = context;
            this.Callback = callback;
        }

        public Notification Context { get; private set; }

        /// <summary>
        /// To be run by whoever handles the request once the interaction is over.
        /// </summary>
        public Action Callback { get; private set; }
    }

    public interface IInteractionRequest
    {
        event EventHandler<InteractionRequestedEventArgs> Raised;
    }

    public class InteractionRequest<T> : IInteractionRequest where T : Notification
    {
        public event EventHandler<InteractionRequestedEventArgs> Raised;

        public void Raise(T context)
        {
            this.Raise(context, c => { });
        }

        /// <summary>
        /// Tells the handlers of Raised; <paramref name="callback"/> gets the context when a
        /// handler reports the interaction over.
        /// </summary>
        public void Raise(T context, Action<T> callback)
        {
            EventHandler<InteractionRequestedEventArgs> handler = this.Raised;
            if (handler != null)
            {
                handler(this, new InteractionRequestedEventArgs(context, () => callback(context)));
            }
        }
    }
}
