/*
 * Backs a confirmation popup that lets the user go ahead anyway. Its one command sets IsConfirmed
 * on the shared context and then closes the popup. That command is enabled only while the
 * context's CanProceedAnyway flag is true. Closing the popup any other way leaves IsConfirmed
 * unchanged by this class.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;


namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public class SaveHomeSetConfirmationViewModel : PopoupViewModelBase
    {
        #region Fields

        private SaveHomeSetConfirmationContext _saveHomeSetConfirmationContext;
        private DelegateCommand _proceedAnywayCommand;

        #endregion
                
        #region Construtor

        public SaveHomeSetConfirmationViewModel(IEventAggregator eventAggregator, SaveHomeSetConfirmationContext saveHomeSetConfirmationContext)
            : base(eventAggregator)
        {
            SaveHomeSetConfirmationContext = saveHomeSetConfirmationContext;

            // CanProceedAnyway is read whenever the command's CanExecute is queried; this class
            // never calls RaiseCanExecuteChanged on it.
            ProceedAnywayCommand = new DelegateCommand(ProceedAnyway, CanProceedAnyway);               
        }
        #endregion

        #region Properties
        public SaveHomeSetConfirmationContext SaveHomeSetConfirmationContext
        {
            get { return _saveHomeSetConfirmationContext; }
            private set { _saveHomeSetConfirmationContext = value; }
        }

        public DelegateCommand ProceedAnywayCommand
        {
            get { return _proceedAnywayCommand; }
            private set { _proceedAnywayCommand = value; }
        }

        #endregion


        #region Methods
        
        #region ProceedAnyway

        private void ProceedAnyway()
        {
            // The flag is set before CloseCommand runs, so it is already on the context when the
            // popup closes.
            SaveHomeSetConfirmationContext.IsConfirmed = true;
            CloseCommand.Execute();
        }

        private bool CanProceedAnyway()
        {
            return SaveHomeSetConfirmationContext.CanProceedAnyway;
        }

        #endregion

        #endregion Methods
    }
}
