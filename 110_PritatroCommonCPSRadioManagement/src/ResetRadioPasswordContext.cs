/*
 * Holds a radio and the path to a password reset file, and reports whether that file currently
 * exists.
 */
using Pritatro.CommonCPS.ResourceRepository;
using System.IO;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ResetRadioPasswordContext : ContextBase
    {
        public RadioBase Radio { get; set; }

        private string passwordResetFilePath;
        public string PasswordResetFilePath
        {
            get
            {
                return this.passwordResetFilePath;
            }

            // There is no equality check: every assignment notifies both the path and the
            // existence flag, so bindings re-check the file.
            set
            {
                this.passwordResetFilePath = value;

                this.RaisePropertyChanged(() => this.PasswordResetFilePath);
                this.RaisePropertyChanged(() => this.IsPasswordResetFilePathCorrect);
            }
        }

        public bool IsPasswordResetFilePathCorrect
        {
            get
            {
                // Queried on each read; false for null or empty paths.
                return File.Exists(this.passwordResetFilePath);
            }
        }
    }
}
