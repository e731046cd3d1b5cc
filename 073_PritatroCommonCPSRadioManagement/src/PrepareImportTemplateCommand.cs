/*
 * Collects template files through the open-file dialog and packages them into an
 * ImportTemplatesContext for a derived class to act on. FileNames keeps the full paths. Each
 * chosen path also gets a FilePassword entry named by its file name without extension, with no
 * password. Derived classes supply ExecuteCommand, which is not called when the dialog yields no
 * files. The command always returns null.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Prepare Import Templates Command
    /// </summary>
    public abstract class PrepareImportTemplateCommand : CommandBase
    {
        /// <summary>
        /// Receives a context whose FileNames and FilePasswords hold one entry per selected file,
        /// in the same order.
        /// </summary>
        protected abstract void ExecuteCommand(ImportTemplatesContext context);

        protected override object ExecuteCmd(params object[] paras)
        {
            // Prepare data
            string[] filenames = InteractionFactory.GetInstance().ShowOpenFileDialogForImportTemplates();
            if (filenames != null && filenames.Length > 0)
            {
                IList<string> filenameCollection = filenames.ToList();

                ImportTemplatesContext context = new ImportTemplatesContext();
                context.FilePasswords = new ObservableCollection<FilePassword>();
                context.FileNames = filenameCollection.ToArray();
                foreach (var f in filenameCollection)
                {
                    var filePassword = new FilePassword();
                    filePassword.Password = null; //no need password default.
                    // Only the bare name is stored; for example, a path ending in "\A.tpl" gives
                    // "A".
                    filePassword.FileName = Path.GetFileNameWithoutExtension(f);
                    context.FilePasswords.Add(filePassword);
                }

                ExecuteCommand(context);
            }

            return null;
        }
    }
}
