using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.ViewModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs
{
    /// <summary>
    /// A dialog of the older screens that checks its own input: OK runs OkCommand, which sets
    /// Confirmed and CloseDirectly when the input is good, and the dialog shows its messages
    /// through ComplicatedNotificationRequest.
    /// </summary>
    public abstract class ComplicatedNotification : Notification, INotifyPropertyChanged
    {
        private bool confirmed;
        private bool closeDirectly;
        private bool isEnabled;

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract ICommand OkCommand { get; }

        public abstract IInteractionRequest ComplicatedNotificationRequest { get; }

        public bool Confirmed
        {
            get { return confirmed; }
            set { confirmed = value; RaisePropertyChanged(() => Confirmed); }
        }

        /// <summary>
        /// Whether the dialog takes input.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; RaisePropertyChanged(() => IsEnabled); }
        }

        /// <summary>
        /// Set once the dialog may close; the window closes when it becomes true.
        /// </summary>
        public bool CloseDirectly
        {
            get { return closeDirectly; }
            set { closeDirectly = value; RaisePropertyChanged(() => CloseDirectly); }
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(PropertySupport.ExtractPropertyName(propertyExpression)));
            }
        }
    }
}
