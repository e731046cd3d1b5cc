using System;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Base of the dialogs' view models. A dialog is raised as the notification of an interaction
    /// request, so its Title is the window's; the window that shows it is handed in through
    /// IPopupWindowActionAware. CloseCommand closes that window, and OnWindowClosed runs once it
    /// is closed, however that came about.
    /// </summary>
    public abstract partial class PopoupViewModelBase : Notification, IPopupWindowActionAware
    {
        private Window window;

        protected PopoupViewModelBase(IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
            CloseCommand = new DelegateCommand(Close);
        }

        protected PopoupViewModelBase(IEventAggregator eventAggregator, ServiceProxy serviceProxy)
            : this(eventAggregator)
        {
            ServiceProxy = serviceProxy;
        }

        public IEventAggregator EventAggregator { get; private set; }

        public ServiceProxy ServiceProxy { get; private set; }

        /// <summary>
        /// Whether the dialog's view puts the focus on its first field when shown.
        /// </summary>
        public bool SetFocus { get; private set; }

        public DelegateCommand CloseCommand { get; private set; }

        public Notification Notification { get; set; }

        public Window Window
        {
            get { return window; }
            set
            {
                if (window != null)
                {
                    window.Closed -= OnClosed;
                }
                window = value;
                if (window != null)
                {
                    window.Closed += OnClosed;
                }
            }
        }

        protected virtual void Close()
        {
            if (Window != null)
            {
                Window.Close();
            }
        }

        protected virtual void OnWindowClosed()
        {
        }

        /// <summary>
        /// Filters or searches the dialog's list by the given parameters; dialogs with a search
        /// field override it.
        /// </summary>
        protected virtual void Search(object[] para)
        {
        }

        private void OnClosed(object sender, EventArgs e)
        {
            Window = null;
            OnWindowClosed();
        }
    }
}
