using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Runs the query of the editor on the server and puts what it finds in the editor's context:
    /// the radios, configurations or sets, by the query's type. A query needs a condition to run.
    /// </summary>
    class ExecuteQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            return context != null && context.RootQueryCondition != null
                && context.RootQueryCondition.ChildNodeList != null && context.RootQueryCondition.ChildNodeList.Count > 0;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            QueryCondition rootNode = context.RootQueryCondition;
            IServerAccessor accessor = ServerAccessor.GetInstance(true);
            QuerySummary query = RadioManagement.LocalService.ModelConverter.ToServerModel(context.Query);
            List<Guid> found = accessor.QueryConfigurations(query, DataMiningModelConverter.ToServerModel(rootNode));

            switch (rootNode.QueryType)
            {
                case DataMiningQueryType.CONFIGURATION:
                    context.Configurations = new ObservableCollection<UIModels.Configuration>(
                        found.Select(id => accessor.GetConfigurationSummaryById(id)).Where(c => c != null).Select(c => RadioManagement.LocalService.ModelConverter.ToUiModel(c)));
                    break;
                case DataMiningQueryType.ConfigurationSet:
                    context.Sets = new ObservableCollection<UIModels.Set>(
                        found.Select(id => accessor.GetSetSummary(id)).Where(s => s != null).Select(s => ConfigEditorUtility.ToUiModel(s)));
                    break;
                default:
                    context.Radios = new ObservableCollection<RadioBase>(
                        found.Select(id => accessor.GetRadio(id)).Where(r => r != null).Select(r => RadioManagement.LocalService.ModelConverter.ToUiModel(r, true)));
                    break;
            }
            return found;
        }
    }
}
