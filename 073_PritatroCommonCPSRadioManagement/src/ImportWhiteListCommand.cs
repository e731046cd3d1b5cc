/*
 * Reads whitelist XML files and turns their package elements into whitelist app records, in three
 * variants that share one base class. ImportWhiteListCommand supplies the parse step and the
 * invalidCount field, which AddWhiteAppRecord updates through ref during a run. The configuration
 * variant clears the category and builds one new set from a single file, while the embedded
 * variant appends records straight into the given category. Both catch errors per file, show a
 * message naming the file, and report the invalid-record tally after each file. ExecuteCmd clears
 * the tally once all files are done.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    abstract class ImportWhiteListCommand : CommandBase
    {
        /// <summary>
        /// Running count of records rejected by AddWhiteAppRecord during one ExecuteCmd. It is
        /// reset to zero after a failed file and at the end of each run.
        /// </summary>
        protected int invalidCount;
        /// <summary>
        /// Loads the whole file and requires at least one msiApplicationWhitelist element and at
        /// least one package element anywhere in the tree. For example, a msiApplicationWhitelist
        /// root with three package children returns those three elements, while packages without
        /// any msiApplicationWhitelist element throw a CommonException. A missing file raises
        /// FileNotFoundException from XmlReader.Create and malformed XML raises XmlException;
        /// callers turn each of these into a message.
        /// </summary>
        protected IEnumerable<XElement> ParseWhiteListXML(string file)
        {
            XmlReader reader = XmlReader.Create(file);
            XDocument xDoc = XDocument.Load(reader);
            IEnumerable<XElement> compWhitelist = xDoc.Descendants("msiApplicationWhitelist");
            IEnumerable<XElement> package = xDoc.Descendants("package");
            if (compWhitelist.Count() == 0)
            {
                throw new CommonException();
            }

            if (package.Count() == 0)
            {
                throw new CommonException();
            }

            // The result is a Descendants query over the loaded document, so each caller's foreach
            // walks the tree again rather than a stored list.
            return package;
        }
    }

    class ImportConfigWhiteListCommand : ImportWhiteListCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory setCategory = paras[0] as SetCategory;
            // A single-instance category that is already at its limit needs the user to agree to a
            // replace. Declining returns before any dialog or change.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
            {
                if (!InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog())
                {
                    return null;
                }
            }

            string filter = Resources.RMC_Filter_WhiteList;
            IInteraction interaction = InteractionFactory.GetInstance();
            // False here limits the dialog to one file, since each import replaces the category's
            // content.
            string[] selectedFileList = interaction.ShowOpenFileDialogForLTE(
                filter,
                Resources.RMC_PM_ImportWhiteList,
                false
                );

            if (null != selectedFileList && selectedFileList.Length > 0)
            {
                foreach (string file in selectedFileList)
                {
                    AddWhiteListInConfiguration(file, setCategory);
                }
            }

            invalidCount = 0;
            return null;
        }

        /// <summary>
        /// Parsing runs before Children.Clear, so a file that fails to parse leaves the current
        /// children of the category in place.
        /// </summary>
        private void AddWhiteListInConfiguration(string file, SetCategory setCategory)
        {
            try
            {
                IEnumerable<XElement> count = ParseWhiteListXML(file);
                var context = new AddSetsContext() { OriginalSetCategory = setCategory };
                setCategory.Children.Clear();

                List<string> filters = new List<string>();
                filters.Add("WhiteList");
                // Name clashes are checked against the summaries of all sets matching the
                // "WhiteList" filter, because the category's own children have just been cleared.
                ObservableCollection<Set> sets = ConfigEditorServiceFactory.Instance.GetSetSummaries(filters);
                string setName = ConfigEditorUtility.InitImportedSetName(Path.GetFileNameWithoutExtension(file), sets);

                ConfigEditorServiceFactory.Instance.AddOneSet(setCategory, context);
                // The records go into the WhiteApp collection of the first set in the category,
                // which after the clear is the set AddOneSet has just added.
                SetCategory refSetCategory = ((CollectionField)setCategory.Sets.FirstOrDefault().Fields.FirstOrDefault(f => f.Name == "WhiteApp")).SetCategory;
                foreach (XElement p in count)
                {
                    ConfigEditorUtility.AddWhiteAppRecord(p, refSetCategory, ref invalidCount);
                }

                setCategory.ActiveSet.Name = setName;

                // The whole configuration of the category is saved here, rather than going through
                // the save-and-view-cache path the teleport variant uses.
                ConfigEditorUtility.SaveConfiguration(setCategory);

            }
            catch (FileNotFoundException)
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(Resources.RMC_WhiteList_FailedToReadXML, Path.GetFileName(file)),
                    Resources.MessageBox_Title_Error);
                invalidCount = 0;
            }
            catch (CommonException)
            {
                // The messages in this method name the file without its extension, unlike the
                // other variants, which show the full file name.
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(
                        Resources.RMC_WhiteList_InvalidXMLFormat,
                        Path.GetFileNameWithoutExtension(file)),
                    Resources.MessageBox_Title_Error);
                invalidCount = 0;
            }
            catch (Exception)
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(
                        Resources.RMC_WhiteList_InvalidXMLFormat,
                        Path.GetFileNameWithoutExtension(file)),
                    Resources.MessageBox_Title_Error);
                invalidCount = 0;
            }

            // Reported per file, after success or failure. The catches above zero the count, so a
            // failed file shows only its error message.
            if (invalidCount > 0)
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(Resources.RMC_WhiteList_InvalidXMLAttribute, invalidCount),
                    Resources.MessageBox_Title_Error);
        }
    }

    class ImportEmbeddedWhiteListCommand : ImportWhiteListCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // paras[0] carries the SetCategory that receives the records directly. Several files
            // may be picked.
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
                    AddEmbeddedWhiteList(file, setCategory);
                }
            }

            invalidCount = 0;
            return null;
        }

        /// <summary>
        /// No new set is made: records are appended straight into setCategory. The BL document is
        /// then flagged as modified, the category is refreshed, and listeners are told of the
        /// addition.
        /// </summary>
        private void AddEmbeddedWhiteList(string file, SetCategory setCategory)
        {
            try
            {
                IEnumerable<XElement> count = ParseWhiteListXML(file);
                foreach (XElement p in count)
                {
                    ConfigEditorUtility.AddWhiteAppRecord(p, setCategory, ref invalidCount);
                }

                ConfigEditorUtility.GetBLDoc(setCategory).SetModifyFlag();
                setCategory.Refresh();
                SetEditorUpdateNotifier.OnAddedSet(setCategory);
            }
            catch (FileNotFoundException)
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(Resources.RMC_WhiteList_FailedToReadXML, Path.GetFileName(file)),
                    Resources.MessageBox_Title_Error);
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

            if (invalidCount > 0)
                InteractionFactory.GetInstance().ShowNotificationDialog(
                    string.Format(Resources.RMC_WhiteList_InvalidXMLAttribute, invalidCount),
                    Resources.MessageBox_Title_Error);
        }
    }
}
