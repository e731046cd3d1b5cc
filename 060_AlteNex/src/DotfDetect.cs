namespace AlteNex
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Detection class for .NET framework, for Bootloader only.
    /// </summary>
    public class DotfDetect
    {
        /// <summary>
        /// This function can also be used by any application, build on top of.Net platform. This function displays a warning message on console/display and forcefully stops the execution of the application.
        /// </summary>
        /// <param name="isTampered">Boolean.</param>
        public static void handle(bool isTampered)
        {
            // Returns at once when not tampered, so the message and process exit happen only for
            // true.
            if (isTampered is false)
            {
                return;
            }

            try
            {
                // The message box blocks until the user closes it, so the exit steps run only
                // after the warning is dismissed.
                MessageBox.Show(
                    "Some files are corrupted. Please un-install and re-install the application.",
                    "CPS",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                if (Application.MessageLoop)
                {
                    Application.Exit();
                }
            }
            finally
            {
                // Runs even if showing the box throws, so the process always ends with exit code 1
                // once tampering is reported.
                Environment.Exit(1);
            }
        }
    } /* class DotfDetect */
} /* namespace AlteNex */
