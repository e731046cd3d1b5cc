/*
 * Shows a standard save-file dialog built from the public properties, and runs its own checks when
 * the user confirms a name. When the user accepts, CheckFileExist writes the chosen path back into
 * FileName. It appends the selected filter's extension if the name lacks it. If the file already
 * exists, it asks for confirmation through a Prism event, and a refusal cancels the acceptance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Win32;
using Pritatro.CommonCPS.ResourceRepository;
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMSaveFileDialog
    {
        /// <summary>
        /// Initial file name.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Filters used to filter the file types.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// Gets or sets the title of file save dialog.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Gets or sets the index of the selected filter.
        /// </summary>
        public int FilterIndex { get; set; }
        /// <summary>
        /// Folder path.
        /// </summary>
        public string InitialDirectory { get; set; }

        public bool ShowDialog()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                FileName = FileName,
                Filter = Filter,
                Title = Title,
                FilterIndex = FilterIndex,
                AddExtension = true,
                InitialDirectory = InitialDirectory,
                OverwritePrompt = false//Management by self because bug in SaveFileDialog dialog.
            };
            // A new dialog is created on every call, so the handler is attached only to that
            // instance.
            saveFileDialog.FileOk += CheckFileExist;
            return (bool)saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// Setting e.Cancel during FileOk keeps the dialog open so the user can choose another
        /// name.
        /// </summary>
        private void CheckFileExist(object sender, CancelEventArgs e)
        {
            SaveFileDialog dialog = sender as SaveFileDialog;
            FileName = dialog.FileName;
            string currentFileExt = Path.GetExtension(FileName);
            var filters = dialog.Filter.Split('|');
            // Filter alternates description and pattern entries, and FilterIndex starts at 1, so
            // the pattern for index n sits at position 2n-1. For example, with "Text|*.txt" and
            // FilterIndex 1, the name "notes" becomes "notes.txt". A name of "notes.TXT" is left
            // unchanged because the comparison ignores case.
            if (dialog.FilterIndex < filters.Length)
            {
                string selectedFileExt = filters[dialog.FilterIndex * 2 - 1].Substring(1);//"*.rmsl" => ".rmsl"
                if (!string.Equals(currentFileExt, selectedFileExt, StringComparison.OrdinalIgnoreCase))
                {
                    FileName += selectedFileExt;
                    dialog.FileName = FileName;
                }
            }

            // Cancel is taken from Confirmed right after Publish returns. The answer must
            // therefore already be stored in the confirmation object when the publish call
            // finishes.
            if (File.Exists(FileName))
            {
                var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
                var confirmation = new Confirmation
                {
                    Content = string.Format(CultureInfo.CurrentCulture, Resources.RMC_File_Already_Exists, FileName),
                    Title = Resources.RMC_Save_As_Confirm_Title,
                };
                eventAggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Publish(confirmation);
                e.Cancel = !confirmation.Confirmed;
            }
        }
    }
}
