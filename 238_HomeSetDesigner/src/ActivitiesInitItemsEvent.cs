using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Globals
{
    /// <summary>
    /// Hands the activities to the designer's activity set tree: index 0 is the collection of
    /// activities, index 1 the initial activity. The last payload published is kept, as
    /// <see cref="InitItemsEvent"/> keeps its own.
    /// </summary>
    public class ActivitiesInitItemsEvent : CompositePresentationEvent<object[]>
    {
        public object[] LastPayload { get; private set; }

        public override void Publish(object[] payload)
        {
            this.LastPayload = payload;
            base.Publish(payload);
        }
    }
}
