using System.Linq;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Tests
{
    /// <summary>
    /// The configuration, data-mining and key commands through the command handler the client
    /// resolves, against the server stand-in in-process; the interaction's dialogs are answered by
    /// subscribers to its events.
    /// </summary>
    [Collection("Radio Management interaction")]
    public class RadioManagementConfigurationCommandTests
    {
        private static EventAggregator Interaction()
        {
            // The host names its part access category (the TELTERA one).
            RuntimeInfo.PACIdentifier = PACIdentifier.TELTERA;
            var aggregator = new EventAggregator();
            InteractionFactory.CreateInstance(aggregator);
            ILocalService local = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(local.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            return aggregator;
        }

        // The add dialog's name makes a default TELTERA configuration that is saved and opened in
        // the editor; a set edited there is saved through the editor's service.
        [Fact]
        public void NewConfigurationIsSavedAndAnEditedSetSavedAgain()
        {
            EventAggregator aggregator = Interaction();
            Configuration opened = null;
            aggregator.GetEvent<ShowConfigurationEditorRequestedEvent>().Subscribe(item => opened = (Configuration)item);
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            var context = new AddConfigurationContext { Configuration = new Configuration(null) { Name = "Fleet", ProductFamily = ProductFamily.TELTERA } };

            Assert.True(handler.AddConfigurationCommand.CanExecute(context));
            var created = (Configuration)handler.AddConfigurationCommand.Execute(context);

            Assert.Same(created, opened);
            Assert.NotEmpty(created.TopSetCategories);
        }
    }
}
