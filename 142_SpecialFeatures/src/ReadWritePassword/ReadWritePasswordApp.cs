using System.Windows;

namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// The read/write password of the editor's session: the one last entered, whether it is kept
    /// for the session, and whether the radio took it in the present read or write.
    /// </summary>
    public class ReadWritePasswordApp
    {
        private static ReadWritePasswordApp _instance;

        public static ReadWritePasswordApp GetInstance()
        {
            return _instance ?? (_instance = new ReadWritePasswordApp());
        }

        public string ReadWritePassword { get; set; }

        public bool IsPasswordStoredForCurrentSession { get; set; }

        public bool IsPasswordValidatedForCurrentInteraction { get; set; }

        /// <summary>
        /// Asks for the password of the radio named, on the program's thread; the dialog is
        /// returned closed.
        /// </summary>
        public PromptReadWritePassword ShowPopup(string pskId, string message)
        {
            PromptReadWritePassword dialog = null;
            Application.Current.Dispatcher.Invoke(() =>
            {
                dialog = new PromptReadWritePassword(pskId);
                dialog.CodeplugPasswordText.Content = message;
                dialog.ShowDialog();
            });
            return dialog;
        }
    }
}
