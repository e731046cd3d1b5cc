/*
 * Holds a file name and a password entered together, plus one error text for each, and exposes
 * those errors through the string indexer that validation queries by property name. Each setter
 * stores its value and raises a change notification unless IsLoading is set, and CleanErrors
 * resets both error texts.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class FilePassword : UIModelBase
    {

        #region Private field
        private string fileName;
        private string fileNameError;
        private string password;
        private string passwordError;
        #endregion

        #region Properties


        public string FileName 
        {
            get
            {
                return fileName;
            }
            set
            {
                // The comparison is an ordinal string comparison, so assigning the same text
                // raises nothing; while IsLoading is true the value still changes but no
                // notification is sent.
                if (value != fileName)
                {
                    fileName = value;
                    if (!IsLoading)
                    {
                         RaisePropertyChanged(() => this.FileName);
                    }     

                }
            }
        }

        public string FileNameError
        {
            get 
            {
                return fileNameError;
            }
            set 
            {
                if (value != fileNameError)
                {
                    fileNameError = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.FileNameError);
                    }                    
                }   
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (value != password)
                {
                    password = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.Password);
                    }
                }   
            }
        }

        public string PasswordError
        {
            get
            {
                return passwordError;
            }
            set 
            {
                if (value != passwordError)
                {
                    passwordError = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.PasswordError);
                    }
                }
                   
            }
        }

        #region UIModelBase implentation

        /// <summary>
        /// this indexer method,is to check whether ranges of data is valid.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string this[string propertyName]
        {
            get
            {
                // Only FileName and Password are checked, each by passing its own error string to
                // Validate and returning Error when Validate rejects it; every other name, and any
                // check that passes, yields an empty string.
                switch ( propertyName )
                {                   
                    case "FileName":
                        {
                            if (!Validate(FileNameError))
                                return Error;
                            break;
                        }
                    case "Password":
                        {
                            if (!Validate(PasswordError))
                                return Error;
                            break;
                        }
                    default:
                        {
                            return string.Empty;
                        }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The base reset runs before the two local error texts are cleared, so both levels of
        /// error state are emptied together.
        /// </summary>
        public override void CleanErrors()
        {
            base.CleanErrors();
            // Setting string.Empty rather than null matters: a null field differs from
            // string.Empty, so this counts as a change and notifies bound views unless IsLoading
            // is set.
            FileNameError = string.Empty;
            PasswordError = string.Empty;
        }
        #endregion
        #endregion
    }
}
