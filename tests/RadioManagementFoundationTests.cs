using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.MefExtensions;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Xunit;

namespace Tests
{
    // The Radio Management client's foundation as its shell joins it: the shell's view model hands
    // the event aggregator to InteractionFactory, commands ask the interaction for dialogs, and the
    // shell's subscribers to the Show*RequestedEvents answer them. InteractionFactory is static, so
    // these tests share one collection.
    [Collection("Radio Management interaction")]
    public class RadioManagementFoundationTests
    {
        [Fact]
        public void NotificationReachesSubscribersButNotOneWhoseFilterRefusesIt()
        {
            var aggregator = new EventAggregator();
            InteractionFactory.CreateInstance(aggregator);
            var shown = new List<Notification>();
            var errorsShown = new List<Notification>();
            aggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Subscribe(shown.Add);
            aggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Subscribe(errorsShown.Add, ThreadOption.PublisherThread, true, n => n.Title == "Error");

            InteractionFactory.GetInstance().ShowNotificationDialog("The radios were exported.", "Export Radio");

            Assert.Single(shown);
            Assert.Equal("The radios were exported.", shown[0].Content);
            Assert.Equal("Export Radio", shown[0].Title);
            Assert.Empty(errorsShown);

            InteractionFactory.GetInstance().ShowNotificationDialog("The server is gone.", "Error");

            Assert.Equal(2, shown.Count);
            Assert.Single(errorsShown);
        }

        [Fact]
        public void ConfirmationReturnsTheAnswerTheSubscriberSetsAndDeclinesWithoutOne()
        {
            var aggregator = new EventAggregator();
            InteractionFactory.CreateInstance(aggregator);

            Assert.False(InteractionFactory.GetInstance().ShowDeleteKeysConfirmationDialog(3));

            Confirmation asked = null;
            aggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Subscribe(c =>
            {
                asked = c;
                c.Confirmed = true;
            });

            Assert.True(InteractionFactory.GetInstance().ShowDeleteKeysConfirmationDialog(3));
            Assert.Equal("Delete Keys", asked.Title);
            Assert.Equal("Do you want to delete the 3 selected key(s)?", asked.Content);
        }

        [Fact]
        public void DefaultInteractionTakesTheAggregatorFromTheServiceLocator()
        {
            // As the bootstrapper configures it: the aggregator is exported by the MEF container
            // that the service locator resolves from.
            var container = new CompositionContainer();
            var aggregator = new EventAggregator();
            container.ComposeExportedValue<IEventAggregator>(aggregator);
            ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
            InteractionFactory.SetInteraction(null);
            aggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Subscribe(c => c.Confirmed = c.Title == "Retry");

            IInteraction interaction = InteractionFactory.GetInstance();

            Assert.True(interaction.ShowConfirmationDialog("Connect again?", "Retry"));
            Assert.False(interaction.ShowConfirmationDialog("Delete the job?", "Delete Job"));
            Assert.Same(interaction, InteractionFactory.GetInstance());
        }
    }
}
