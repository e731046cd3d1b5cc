/*
 * Holds the files, each file's password, and a password for a template-import dialog as bindable
 * state. FileNames and FilePasswords notify only when the value changes and the base class's
 * IsLoading is false, so values filled in during loading raise nothing. Password notifies on any
 * change, whatever IsLoading is.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.ObjectModel;

    public class ImportTemplatesContext : ContextBase
    {
        #region Fields (2) 

        private string[] fileNames;
        private ObservableCollection<FilePassword> filePasswords;
        private string password;

        #endregion Fields 

        #region Properties (3) 

        /// <summary>
        /// Gets or sets the file names.
        /// </summary>
        public string[] FileNames
        {
            get
            {
                return this.fileNames;
            }

            set
            {
                if (value != this.fileNames)
                {
                    this.fileNames = value;
                    // While IsLoading is true the new array is stored, but no notification is
                    // raised, so bindings keep showing the old value until something refreshes
                    // them.
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.FileNames);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the file count.
        /// </summary>
        public int FilesCount
        {
            get
            {
                // Counts FilePasswords entries, so FilePasswords must be assigned first; replacing
                // that collection raises no notification for this property.
                return this.filePasswords.Count;
            }
        }

        /// <summary>
        /// Gets or sets the file passwords.
        /// </summary>
        public ObservableCollection<FilePassword> FilePasswords
        {
            get
            {
                return this.filePasswords;
            }

            set
            {
                if (value != this.filePasswords)
                {
                    this.filePasswords = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.FilePasswords);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {
                if (value != this.password)
                {
                    this.password = value;
                    this.RaisePropertyChanged(() => this.Password);
                }
            }
        }

        #endregion Properties 
    }
}
