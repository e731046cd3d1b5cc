/*
 * Decides whether a normal, editable set may be saved as a copy and, when run, opens the save-as
 * dialog for it. CanExecute and ExecuteCmd both work on the set returned by
 * ConfigEditorUtility.GetTopLevelSet, not on the argument itself. ExecuteCmd fills a
 * SaveAsSetContext with the source set, a copy name and the Keep option, then passes it to the
 * teleport or configuration dialog depending on the set's TelePortMode. The command's result is
 * whether the user confirmed the dialog.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Pritatro.Common.LogUtility;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Diagnostics;
    using System.Globalization;

    internal class PreSaveAsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                // Exactly one argument is expected: the set the command acts on.
                if ((paras == null) || (paras.Length != 1))
                {
                    Debug.Assert(false, "parameter error");
                    return false;
                }
                Set set = paras[0] as Set;
                set = ConfigEditorUtility.GetTopLevelSet(set);
                if (set == null)
                {
                    return false;
                }
                if (!ConfigEditorUtility.IsNormalSetType(set))
                {
                    return false;
                }
                if (!set.IsEditable)
                {
                    return false;
                }
                RelationShipType setRelationShipType = ConfigEditorUtility.GetSetRelationShipType(set.SetType);
                // Only Optional and ZeroOrMany relationship types can be copied; any other type
                // refuses the command.
                if ((setRelationShipType != RelationShipType.Optional) && (setRelationShipType != RelationShipType.ZeroOrMany))
                {
                    return false;
                }
                // A set that is new, or that has no BLRecord behind it, has nothing saved to copy
                // from.
                if (set.IsNew)
                {
                    return false;
                }
                if (set.BLRecord == null)
                {
                    return false;
                }
                if (set.Parent == null)
                {
                    Debug.Assert(set.Parent == null, "set parent is NULL");
                    return false;
                }
                // The parent is read as a SetCategory, and its IsShareable flag must be set.
                if (!(set.Parent as SetCategory).IsShareable)
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from the checks is logged at INFO level and reported as "cannot
                // execute" instead of reaching the caller.
                Logger.WriteEventEntry(exception, LoggingLevel.INFO);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // ExecuteCmd relies on CanExecute having accepted the same argument, so it does not
            // check it again.
            Set set = ConfigEditorUtility.GetTopLevelSet(paras[0] as Set);
            SaveAsSetContext context = new SaveAsSetContext();
            string setSequenceNumber = ConfigEditorUtility.GetSetSequenceNumber(set.SetType);
            context.ReferencedSet = set;
            // The suffix is "-", then the localized copy title, then the sequence number for the
            // set type; for example, a title "Copy" and a number "2" give "-Copy2".
            string copySuffix = string.Format(CultureInfo.CurrentCulture, "-{0}{1}", new object[] { Resources.RMC_Title_Copy, setSequenceNumber });
            // The copied name is built from the source name and the suffix, with 120 passed as the
            // length limit.
            context.Name = ConfigEditorUtility.GetProperCopiedName(set.Name, copySuffix, 120);
            context.Option = SaveAsSetOption.Keep;
            // For force-load categories the dialog is told not to offer every save-as option.
            if (ConfigEditorUtility.IsForceLoadType(set.Parent as SetCategory))
            {
                context.IsSupportAllOption = false;
            }
            if (set.TelePortMode)
            {
                InteractionFactory.GetInstance().ShowTelePortSaveAsSetDialog(context);
            }
            else
            {
                InteractionFactory.GetInstance().ShowConfigurationSaveAsSetDialog(context);
            }
            // The dialog records cancellation in the context, so true means the user confirmed.
            return !context.IsCancelled;
        }
    }
}
