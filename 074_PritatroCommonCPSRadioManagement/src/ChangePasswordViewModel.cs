using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Asks an inactive user for the current password and a new one entered twice. Submitting
    /// only marks the context as submitted and closes; the caller changes the password on the
    /// server.
    /// </summary>
    public class ChangePasswordViewModel : PopoupViewModelBase
    {
        public ChangePasswordViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ChangePasswordContext changePasswordContext)
            : base(eventAggregator, commandHandler)
        {
            this.ChangePasswordContext = changePasswordContext;
            this.ChangePasswordContext.PropertyChanged += ChangePasswordContext_PropertyChanged;
            SubmitCommand = new DelegateCommand(Submit, CanSubmit);
        }

        public ChangePasswordContext ChangePasswordContext { get; private set; }

        public DelegateCommand SubmitCommand { get; private set; }

        private void Submit()
        {
            try
            {
                if (!SecureStringEqual(ChangePasswordContext.NewPassword, ChangePasswordContext.ReenterNewPassword))
                {
                    throw new CommonException(CommonErrorCode.RM_Password_Unmatch);
                }
                ChangePasswordContext.SubmitSuccess = true;
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                ChangePasswordContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSubmit()
        {
            return IsFilled(ChangePasswordContext.CurrentPassword)
                && IsFilled(ChangePasswordContext.NewPassword)
                && IsFilled(ChangePasswordContext.ReenterNewPassword);
        }

        private static bool IsFilled(SecureString password)
        {
            return password != null && password.Length > 0;
        }

        private static bool SecureStringEqual(SecureString first, SecureString second)
        {
            if (first.Length != second.Length)
            {
                return false;
            }
            IntPtr firstPtr = IntPtr.Zero;
            IntPtr secondPtr = IntPtr.Zero;
            try
            {
                firstPtr = Marshal.SecureStringToGlobalAllocUnicode(first);
                secondPtr = Marshal.SecureStringToGlobalAllocUnicode(second);
                return string.Equals(Marshal.PtrToStringUni(firstPtr), Marshal.PtrToStringUni(secondPtr), StringComparison.Ordinal);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(firstPtr);
                Marshal.ZeroFreeGlobalAllocUnicode(secondPtr);
            }
        }

        private void ChangePasswordContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The reset below would re-enter this handler, so changes of the message itself are
            // skipped.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            ChangePasswordContext.ExceptionMessage = string.Empty;
            SubmitCommand.RaiseCanExecuteChanged();
        }
    }
}
