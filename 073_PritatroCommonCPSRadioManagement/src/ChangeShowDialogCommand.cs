/*
 * Decides whether a set of per-operation dialog visibility choices differs from the stored ones
 * and, if it does, writes the merged result back to application settings. CanExecute only compares
 * the two lists, while ExecuteCmd merges the changes into the current list, serializes it into
 * Settings.Default and saves it.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global.Properties;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Settings = Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ChangeShowDialogCommand : CommandBase
    {
        /// <summary>
        /// A left outer join on Operation pairs each incoming entry with its stored entry. An
        /// incoming entry with no stored counterpart gets a null match, so its Show never equals
        /// null and it counts as a change. For example, new {A, Show=false} against stored {A,
        /// Show=true} gives true, and identical lists give false. An argument of the wrong shape
        /// throws instead of returning false.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            return paras.Length == 1 && paras[0] is IEnumerable<DialogVisibility>
                ? (from newSetting in paras[0] as IEnumerable<DialogVisibility>
                   join oldSetting in DialogVisibility.GetDialogVisibilitiesSetting()
                   on newSetting.Operation equals oldSetting.Operation
                   into matchedSettings
                   from matchedSetting in matchedSettings.DefaultIfEmpty()
                   where newSetting.Show != matchedSetting?.Show
                   select newSetting).Any()
                : throw new System.ArgumentException();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 1 && paras[0] is IEnumerable<DialogVisibility>)
            {
                IEnumerable<DialogVisibility> changedDilogSetting = paras[0] as IEnumerable<DialogVisibility>;
                IEnumerable<DialogVisibility> curDialogSetting = DialogVisibility.GetDialogVisibilitiesSetting();
                IEnumerable<DialogVisibility> newDialogSetting = DialogVisibility.MergeDialogVisibilities(changedDilogSetting, curDialogSetting);
                Settings.Default.DialogVisibilities = DialogVisibility.SerializeDialogVisibilities(newDialogSetting);
                // Save persists the serialized string; without it the new value lasts only for the
                // running session.
                Settings.Default.Save();
                return true;
            }
            throw new System.ArgumentException();
        }
    }
}
