/*
 * Copies one or more configurations in two steps. PrepareCopyConfigurationCommand builds a
 * CopyConfigurationContext from the selected configurations, proposes a name for the copy and
 * shows the copy dialog. CopyConfigurationCommand validates the names in that context, rejects a
 * duplicate name when only one configuration is copied, and hands the work to a
 * CopyConfigurationBatchOp.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using System;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Prepare Copy Configuration Command
    /// </summary>
   public class PrepareCopyConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Only a non-null ObservableCollection<Configuration> with at least one item enables
            // the command.
            if (paras == null ||
                paras.Length != 1 ||
                paras[0] == null ||
                !(paras[0] is ObservableCollection<Configuration>))
            {
                return false;
            }
            else
            {
                IList<Configuration> configurations = paras[0] as IList<Configuration>;
                //until now, so far so good
                if (configurations.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Do Data Logic Operation
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            List<Configuration> configs = (paras[0] as ObservableCollection<Configuration>).ToList();
            CopyConfigurationContext context = new CopyConfigurationContext();
            context.Configurations = paras[0] as ObservableCollection<Configuration>;
            string strCopy = string.Empty;
            // One configuration gets its own name plus "-" and the copy title; several get only
            // that suffix as NewConfigurationName, and strCopy stays empty.
            if (configs.Count == 1)
            {
                strCopy = string.Format(System.Globalization.CultureInfo.CurrentCulture, "-{0}", Resources.RMC_Title_Copy);
                context.NewConfigurationName =  string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}{1}", configs[0].Name, strCopy);

            }
            else if (configs.Count > 1)
            {
                context.NewConfigurationName = string.Format(System.Globalization.CultureInfo.CurrentCulture, "-{0}", Resources.RMC_Title_Copy);

            }
            // Names are capped at 120 characters. If cutting leaves exactly the original name, the
            // suffix was lost entirely, so the end of the name is replaced with it: a
            // 120-character name with a 5-character suffix becomes its first 115 characters plus
            // the suffix, still 120 long.
            if (context.NewConfigurationName.Length > 120)
            {
                context.NewConfigurationName = context.NewConfigurationName.Substring(0, 120);
                if (context.NewConfigurationName == configs[0].Name)
                {
                    context.NewConfigurationName = context.NewConfigurationName.Substring(0, 120 - strCopy.Length) + strCopy;
                }
            }
            // The proposed set name is the copy title alone; CopyConfigurationCommand limits it to
            // 10 trimmed characters for deep copies.
            context.NewSetName = Resources.RMC_Title_Copy;
            //show dialog
            InteractionFactory.GetInstance().ShowCopyConfigurationDialog(context);

            return true;
        }
    }

    /// <summary>
    /// Copy Configuration Command
    /// </summary>
    public class CopyConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1 || !(paras[0] is CopyConfigurationContext))
            {
                return false;
            }
            CopyConfigurationContext context = paras[0] as CopyConfigurationContext;
            if (string.IsNullOrWhiteSpace(context.NewConfigurationName))
            {
                return false;
            }
            // A set name is required only for a deep copy, where it must be non-blank and at most
            // 10 characters after trimming.
            if (context.IsDeepCopy)
            {
                if (string.IsNullOrWhiteSpace(context.NewSetName) || context.NewSetName.Trim().Length > 10)
                {
                    return false;
                }
            }
            // This 120-character limit matches the cap that PrepareCopyConfigurationCommand
            // applies to the proposed name.
            if (context.NewConfigurationName.Trim().Length > 120)
            {
                return false;
            }
            if (context.Configurations.Count == 0)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            CopyConfigurationContext context = paras[0] as CopyConfigurationContext;
            List<Configuration> configs = context.Configurations.ToList();
            // Duplicates are checked only when one configuration is copied: an existing record
            // named NewConfigurationName under "Configs" aborts the copy, while several
            // configurations get no check here.
            if (configs.Count == 1)
            {
                RecordSummary record = ConfigEditorService.GetSetSummary("Configs", context.NewConfigurationName);
                if (record != null)
                {
                    throw new CommonException(CommonErrorCode.RMC_ERR_CMD_CONFIG_MGMT_COPY_SET_DUPLICATE_SET, Resources.RMC_Title_CopyConfiguration);
                }
            }
            // The names are passed on untrimmed, and the batch operation runs through
            // ExecuteBatchOp.
            CopyConfigurationBatchOp batchOp = new CopyConfigurationBatchOp(configs, context.NewConfigurationName, context.IsDeepCopy, context.NewSetName);
            ExecuteBatchOp<Configuration>(batchOp);

            return null;
        }
    }
}
