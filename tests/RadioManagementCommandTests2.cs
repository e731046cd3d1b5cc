using System;
using System.Linq;
using BL.Core.Interface;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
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
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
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
            SetCategory category = created.TopSetCategories.First(c => c.Sets.Count > 0);
            Set set = category.Sets[0];
            // Nothing was edited yet, so the new configuration's save sent no record.
            Assert.Null(set.BLRecord.Timestamp);

            // The editor's field edit is one undoable action on the document.
            created.BLDocument.BeginAction();
            ((IStrField)set.BLRecord.GetField("SetName")).Value = "Edited";
            created.BLDocument.EndAction();
            Assert.True(handler.SaveConfigEditorCommand.CanExecute(category));
            Assert.True((bool)handler.SaveConfigEditorCommand.Execute(category));

            Assert.NotNull(set.BLRecord.Timestamp);
            Assert.Equal("Edited", ((IStrField)set.BLRecord.GetField("SetName")).Value);
        }
        // A radio query's two conditions, built in the editor and joined by And, are saved under
        // the default name; its run finds the radio that both hold for and not the one that only
        // the inserted one holds for.
        [Fact]
        public void AQueryWithTwoConditionsFindsTheRadioMatchingBoth()
        {
            EventAggregator aggregator = Interaction();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            string stamp = DateTime.UtcNow.ToString("HHmmss", System.Globalization.CultureInfo.InvariantCulture);
            handler.AddRadioCommand.Execute(new AddRadioContext { Radio = new ASTRORadio { SerialNumber = "484C" + stamp, CurentGroup = new Pritatro.CommonCPS.RadioManagement.UIModels.Group { Name = "All" } } });
            handler.AddRadioCommand.Execute(new AddRadioContext { Radio = new ASTRORadio { SerialNumber = "485C" + stamp, CurentGroup = new Pritatro.CommonCPS.RadioManagement.UIModels.Group { Name = "All" } } });
            aggregator.GetEvent<ShowChooseQueryTypeDialogRequestEvent>().Subscribe(c => { c.RootQueryCondition.QueryType = c.Query.QueryType = DataMiningQueryType.RadioProfile; c.IsQueryTypeChose = true; });
            aggregator.GetEvent<ShowSetQueryNameDialogRequestedEvent>().Subscribe(c => handler.SaveNewQueryCommand.Execute(c));

            var context = (QueryEditorContext)handler.AddQueryCommand.Execute(new object[] { null });
            QueryCondition prefixCondition = context.RootQueryCondition.NodeListForUI.Single();
            prefixCondition.FieldDBName = "SerialNumber";
            prefixCondition.Operator = Operator.StartsWith;
            prefixCondition.ValueDB = "484C";
            context.SelectedQueryConditions.Add(prefixCondition);
            Assert.True((bool)handler.InsertQueryConditionCommand.Execute(context));
            QueryCondition serialCondition = context.RootQueryCondition.NodeListForUI[0];
            serialCondition.FieldDBName = "SerialNumber";
            serialCondition.Operator = Operator.Contains;
            serialCondition.ValueDB = stamp;
            Assert.Equal(AndOR.And, prefixCondition.AndOr);

            var saved = (Query)handler.SaveQueryCommand.Execute(context);
            Assert.StartsWith("Query", saved.Name);
            context.Query = saved;
            var found = (System.Collections.Generic.List<Guid>)handler.ExecuteQueryCommand.Execute(context);

            Assert.Single(found);
            Assert.Equal("484C" + stamp, context.Radios.Single().SerialNumber);
        }

        // A new query whose type dialog is cancelled gets no condition and no editor; with a type
        // chosen, the editor opens on the query's first condition.
        [Fact]
        public void ANewQueryGetsItsFirstConditionOnlyWithAChosenTypeAndBeforeTheEditorOpens()
        {
            EventAggregator aggregator = Interaction();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            bool choose = false;
            int shownConditions = -1;
            aggregator.GetEvent<ShowChooseQueryTypeDialogRequestEvent>().Subscribe(c => { if (choose) { c.RootQueryCondition.QueryType = c.Query.QueryType = DataMiningQueryType.RadioProfile; c.IsQueryTypeChose = true; } });
            aggregator.GetEvent<ShowQueryEditorRequestedEvent>().Subscribe(c => shownConditions = c.RootQueryCondition.NodeListForUI.Count);

            var cancelled = (QueryEditorContext)handler.AddQueryCommand.Execute(new object[] { null });
            Assert.Equal(-1, shownConditions);
            Assert.Empty(cancelled.RootQueryCondition.NodeListForUI);

            choose = true;
            handler.AddQueryCommand.Execute(new object[] { null });
            Assert.Equal(1, shownConditions);
        }
    }
}
