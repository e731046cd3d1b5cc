using Microsoft.Win32;

namespace AcpFileHandlerLib
{
    /// <summary>
    /// The open and save dialogs for data files, over the framework's file dialogs.
    /// </summary>
    public abstract class AcpFileDialog
    {
        private readonly FileDialog dialog;

        protected AcpFileDialog(FileDialog dialog)
        {
            this.dialog = dialog;
        }

        protected FileDialog Dialog
        {
            get { return dialog; }
        }

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        /// <summary>
        /// True when the user chose a file.
        /// </summary>
        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }
    }

    public class AcpOpenFileDialog : AcpFileDialog
    {
        public AcpOpenFileDialog() : base(new OpenFileDialog())
        {
        }

        public bool MultiSelect
        {
            get { return ((OpenFileDialog)Dialog).Multiselect; }
            set { ((OpenFileDialog)Dialog).Multiselect = value; }
        }
    }

    public class AcpSaveFileDialog : AcpFileDialog
    {
        public AcpSaveFileDialog() : base(new SaveFileDialog())
        {
        }
    }
}
