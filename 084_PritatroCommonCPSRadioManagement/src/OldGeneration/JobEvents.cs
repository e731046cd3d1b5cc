using System.Collections.Generic;
using DataVirtualization;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Events
{
    /// <summary>
    /// The older job screens (131) switch between the batch list and a batch's jobs by view name.
    /// </summary>
    public class ChangeViewEvent : CompositePresentationEvent<string> { }

    /// <summary>
    /// The search text of the shell's search box.
    /// </summary>
    public class SearchTextChangedEvent : CompositePresentationEvent<string> { }

    /// <summary>
    /// A page of a paged job list was read, for the reason given.
    /// </summary>
    public class PostPagedJobsLoadedEvent : CompositePresentationEvent<DataRefreshReason> { }

    /// <summary>
    /// The RM server added, changed or deleted the job or job container of the Uuid given.
    /// </summary>
    public class ServerSideJobAddedEvent : CompositePresentationEvent<string> { }

    public class ServerSideJobUpdatedEvent : CompositePresentationEvent<string> { }

    public class ServerSideJobDeletedEvent : CompositePresentationEvent<string> { }

    public class ServerSideJobContainerUpdatedEvent : CompositePresentationEvent<string> { }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Synchronization
{
    public enum ModelEventType
    {
        Added,
        Updated,
        Deleted,
        Update,
        Delete,
        RefreshAll
    }

    /// <summary>
    /// A change of a shown row that the server told of.
    /// </summary>
    public class ModelEvent<T>
    {
        public ModelEvent(T model, ModelEventType eventType)
        {
            Model = model;
            EventType = eventType;
        }

        public T Model { get; private set; }

        public ModelEventType EventType { get; private set; }
    }

    /// <summary>
    /// The changes an older screen keeps until its timer applies them.
    /// </summary>
    public class SynchronizationPool<T> : List<ModelEvent<T>>
    {
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Interaction
{
    /// <summary>
    /// The older screens' message box: the client's notification dialog.
    /// </summary>
    public static class InteractionHelper
    {
        public static void Notify(string content, string title)
        {
            InteractionFactory.GetInstance().ShowNotificationDialog(content, title);
        }
    }
}
