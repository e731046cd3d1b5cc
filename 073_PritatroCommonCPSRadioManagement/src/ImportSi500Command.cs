/*
 * Imports each chosen file into a new set of the given SetCategory, one set per file. For each
 * file it adds a set, fills that set's BL record from the XML, names the set after the file, saves
 * it, and passes the reloaded teleport set to the view cache. Any failure undoes the last change,
 * discards the set and moves on to the next file.
 */
using System.IO;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ImportSi500Command : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        /// <summary>
        /// paras[0] carries the SetCategory. The open dialog allows several files (the true
        /// argument), and an empty or cancelled selection returns null with nothing changed.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory set = paras[0] as SetCategory;
            string filter = Resources.RMC_Filter_Si500;
            IInteraction interaction = InteractionFactory.GetInstance();
            string[] selectedFileList = interaction.ShowOpenFileDialogForLTE(
                filter,
                Resources.RMC_PM_ImportSi500,
                true
                );

            if (null != selectedFileList && selectedFileList.Length > 0)
            {
                foreach (string file in selectedFileList)
                {
                    try
                    {
                        var context = new AddSetsContext() { OriginalSetCategory = set };
                        // The steps after this one read and write set.ActiveSet as the set being
                        // filled, so this call has to come before the import and naming steps.
                        ConfigEditorServiceFactory.Instance.AddOneSet(context.OriginalSetCategory, context);
                        RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().ImportSi500FromXml(file, set.ActiveSet.BLRecord);

                        // The name is built from the file name without its extension, checked
                        // against the sets already in the category.
                        set.ActiveSet.Name = ConfigEditorUtility.InitImportedSetName(Path.GetFileNameWithoutExtension(file), set.Sets);
                        ConfigEditorUtility.SaveSetOrSetCategory(set);
                        Set teleportSet =
                            ConfigEditorServiceFactory.Instance.LoadTeleportSet(set.ActiveSet.ID.ToString());
                        var addTeleportSetList = new[] { teleportSet };
                        ViewCacheNotifier.Instance.NotifyViewCacheAddItems(addTeleportSetList);
                    }
                    catch
                    {
                        // After the undo and discard, continue skips the Refresh and OnSavedSet
                        // below, so only files that imported fully are announced as saved, and
                        // later files are still tried.
                        ConfigEditorServiceFactory.Instance.UndoLastModify(set);
                        SetEditorUpdateNotifier.OnDiscard(set, true);
                        continue;
                    }
                    set.Refresh();
                    SetEditorUpdateNotifier.OnSavedSet(set.ActiveSet);
                }
            }
            return null;
        }
    }
}
