/*
 * Opens a single configuration in the configuration editor. CanExecute requires one parameter that
 * is a list holding exactly one configuration. It refuses in reduce-shareable-set mode and
 * otherwise defers to the config editor service's CanEdit. ExecuteCmd checks that the server still
 * has a summary for the configuration's ID before asking the interaction factory to show the
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.ServiceLocation;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using BL.Core.Interface;
using Microsoft.Practices.Prism.Logging;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class LoadConfigurationCommand:CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                return false;
            }

            var configs = paras[0] as IList<Configuration>;
            // A list of zero configurations, or of two or more, disables the command.
            if (configs==null || configs.Count !=1)
            {
                return false;
            }
            if (RuntimeInfo.IsReduceShareableSetMode)
            {
                return false;
            }

            return ConfigEditorService.CanEdit(configs[0]);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var configuration = ((IList<Configuration>) paras[0]) [0];

            var serverAccessor = ServerAccessor.GetInstance(true);
            // The ID's string form is parsed as a Guid for the server lookup.
            RecordSummary configsummary = serverAccessor.GetSetSummary(new Guid(configuration.ID.ToString()));
            if (configsummary == null)
            {                
                // A missing summary is reported as invalid parameters, and the editor is not
                // opened.
                throw new CommonException(CommonErrorCode.Invalid_Paramaters, Pritatro.CommonCPS.ResourceRepository.Resources.Validator_MessageBox_Caption);                
            }
            InteractionFactory.GetInstance().ShowConfigurationEditor(configuration);            

            return true;
        }       
    }
}
