/*
 * Imports one or more whitelist XML files, each as a new set in a SetCategory, and adds one record
 * per package element to that set's WhiteApp collection. Parsing and the shared invalidCount tally
 * come from ImportWhiteListCommand. AddWhiteListInTeleport does the work for one file, and
 * ExecuteCmd catches its errors file by file, shows a message and goes on. After all files the
 * category is refreshed, and one summary of invalid records is shown before the tally is reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ImportTeleportWhiteListCommand : ImportWhiteListCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        /// <summary>
        /// paras[0] carries the SetCategory. The dialog allows several files, and a null or empty
        /// selection skips straight to the summary check.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory setCategory = paras[0] as SetCategory;
            string filter = Resources.RMC_Filter_WhiteList;
            IInteraction interaction = InteractionFactory.GetInstance();
            string[] selectedFileList = interaction.ShowOpenFileDialogForLTE(
                filter,
                Resources.RMC_PM_ImportWhiteList,
                true
                );

            if (null != selectedFileList && selectedFileList.Length > 0)
            {
                foreach (string file in selectedFileList)
                {
                    try
                    {
                        AddWhiteListInTeleport(file, setCategory);
                    }
                    catch (FileNotFoundException)
                    {
                        InteractionFactory.GetInstance().ShowNotificationDialog(
                            string.Format(Resources.RMC_WhiteList_FailedToReadXML, Path.GetFileName(file)),
                            Resources.MessageBox_Title_Error);
                        // A failed file also clears the shared tally, so the summary after the
                        // loop counts only invalid records from files read after the last failure.
                        invalidCount = 0;
                    }
                    catch (CommonException)
                    {
                        InteractionFactory.GetInstance().ShowNotificationDialog(
                            string.Format(
                                Resources.RMC_WhiteList_InvalidXMLFormat,
                                Path.GetFileName(file)),
                            Resources.MessageBox_Title_Error);
                        invalidCount = 0;
                    }
                    catch (Exception)
                    {
                        InteractionFactory.GetInstance().ShowNotificationDialog(
                            string.Format(
                                Resources.RMC_WhiteList_InvalidXMLFormat,
                                Path.GetFileName(file)),
                            Resources.MessageBox_Title_Error);
                        invalidCount = 0;
                    }
                }
                // The refresh and the saved-set notice run once after the loop, for the category's
                // first set, and only when the category has at least one set.
                setCategory.Refresh();
                if (setCategory.Sets.Any())
                    SetEditorUpdateNotifier.OnSavedSet(setCategory.Sets[0]);
            }

            if (invalidCount > 0)
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(Resources.RMC_WhiteList_InvalidXMLAttribute, invalidCount),
                    Resources.MessageBox_Title_Error);
            // invalidCount lives on the command object, so it is cleared here so that the next run
            // starts from zero.
            invalidCount = 0;
            return null;
        }

        /// <summary>
        /// Parsing comes first, so a file that is missing or lacks the required elements throws
        /// before any set is added. The name is chosen against the sets present before AddOneSet
        /// adds the new one.
        /// </summary>
        private void AddWhiteListInTeleport(string file, SetCategory setCategory)
        {
            IEnumerable<XElement> count = ParseWhiteListXML(file);
            var context = new AddSetsContext() { OriginalSetCategory = setCategory };
            string setName = ConfigEditorUtility.InitImportedSetName(Path.GetFileNameWithoutExtension(file), setCategory.Sets);

            ConfigEditorServiceFactory.Instance.AddOneSet(context.OriginalSetCategory, context);
            // The new set's field named WhiteApp is a CollectionField whose nested SetCategory
            // holds the app records. Each package element becomes one record there, and
            // AddWhiteAppRecord updates invalidCount through ref.
            SetCategory refSetCategory = ((CollectionField)setCategory.ActiveSet.Fields.FirstOrDefault(f => f.Name == "WhiteApp")).SetCategory;
            foreach (XElement p in count)
            {
                ConfigEditorUtility.AddWhiteAppRecord(p, refSetCategory, ref invalidCount);
            }

            setCategory.ActiveSet.Name = setName;

            // After the save, the set is reloaded by its ID and handed to the view cache as a
            // one-item array.
            ConfigEditorUtility.SaveSetOrSetCategory(setCategory);
            Set teleportSet =
                ConfigEditorServiceFactory.Instance.LoadTeleportSet(setCategory.ActiveSet.ID.ToString());
            var addTeleportSetList = new[] { teleportSet };
            ViewCacheNotifier.Instance.NotifyViewCacheAddItems(addTeleportSetList);
        }
    }
}
