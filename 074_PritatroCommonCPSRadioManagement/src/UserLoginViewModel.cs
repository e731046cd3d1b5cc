/*
 * View model for the login dialog. Its constructor first invokes the static clean delegate so an
 * open view clears its password box. It then watches UserLoginContext so that each edit clears the
 * previous error and re-evaluates LoginCommand. LoginCommand takes the PasswordBox as its
 * parameter, so CanLogin can check the password length without the password being bound as text.
 * On a successful submit it sets SubmitSuccess and closes through the base CloseCommand.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class UserLoginViewModel : PopoupViewModelBase
    {
        public delegate void CleanUserLoginFormEvt(EventArgs e);//To help user clean text boxes

        public event EventHandler CloseWindow;

        public UserLoginViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, UserLoginContext userLoginContext) : base(eventAggregator, commandHandler)
        {
            // The view subscribes to this delegate in its constructor, so a view created earlier
            // is told to clear its password before this instance wires up.
            if (RaiseCleanUserLoginFormEvt != null)
            {
                EventArgs args = new EventArgs();
                RaiseCleanUserLoginFormEvt(args);
            }

            this.UserLoginContext = userLoginContext;
            this.UserLoginContext.PropertyChanged += new PropertyChangedEventHandler(UserLoginContext_PropertyChanged);

            //The LoginCommand has been changed to LoginCommand<Object> so that we can also judge whether the OK is enabled for the PasswordBox 
            LoginCommand = new DelegateCommand<Object>(LoginUserAction, CanLogin);
        }

        public UserLoginContext UserLoginContext { get; private set; }

        public DelegateCommand<Object> LoginCommand { get; private set; }

        private void LoginUserAction(Object o)
        {
            try
            {

                // The type check matches only an exact PasswordBox; null or any other object is
                // treated as an unknown login error.
                if (o != null && o.GetType().Equals(typeof(PasswordBox)))
                {
                    UserLoginContext.SubmitSuccess = true;
                    this.CloseCommand.Execute();
                }
                else
                {
                    this.UserLoginContext.ExceptionMessage = Resources.Unknown_Error_For_User_Login;
                }
            }
            catch (CommonException ex)
            {
                // Only CommonException is turned into a message shown to the user; any other
                // exception leaves the method.
                this.UserLoginContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanLogin(Object o)
        {
            // When the parameter is not a PasswordBox, including null, login stays enabled. For
            // example, Password "abc" with UserName "" returns false.
            if (o != null && o.GetType().Equals(typeof(PasswordBox)))
            {
                if (((PasswordBox)o).Password.Length == 0 ||
                    string.IsNullOrEmpty(UserLoginContext.UserName))
                {
                    return false;
                }
            }

            return true;
        }

        private void UserLoginContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Writes to ExceptionMessage are skipped, so the handler's own reset below does not
            // clear an error that was just set or re-query the command.
            if (e.PropertyName != "ExceptionMessage")
            {
                this.UserLoginContext.ExceptionMessage = string.Empty;
                this.LoginCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The delegate is static and shared by every instance; assigning it replaces any previous
        /// subscriber, while += adds to it.
        /// </summary>
        public static CleanUserLoginFormEvt RaiseCleanUserLoginFormEvt { get; set; }

        protected virtual void OnCloseWindow(EventArgs e)
        {
            EventHandler handler = CloseWindow;
            // Copying the handler to a local means a subscriber removed between the check and the
            // call cannot cause a null invocation.
            handler?.Invoke(this, e);
        }
    }
}
