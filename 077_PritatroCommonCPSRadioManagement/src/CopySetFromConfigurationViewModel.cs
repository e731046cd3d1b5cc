/*
 * Drives the popup that runs the service's copy-sets-from-configuration command for the sets
 * chosen in a CopySetsFromConfigurationContext. When sets are added to or removed from the
 * selection, or any context property other than ExceptionMessage changes, the error text is
 * cleared and the copy command's availability is re-evaluated. Copy sends the context to the
 * handler and closes the popup on success, or puts a CommonException's message into the context.
 * When the window closes, the view caches behind the set list and the configuration list are
 * closed.
 */
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Specialized;
using System;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.ResourceRepository;
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class CopySetFromConfigurationViewModel : PopoupViewModelBase
    {
        public CopySetFromConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, CopySetsFromConfigurationContext chooseConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            ChooseConfigurationContext = chooseConfigurationContext;

            ChooseConfigurationContext.SelectedSets.CollectionChanged += SelectedSetsOnCollectionChanged;
            ChooseConfigurationContext.PropertyChanged += ChooseConfigurationContext_PropertyChanged;

            CopySetsCommand = new DelegateCommand(CopySet, CanCopySet);
        }

        public CopySetsFromConfigurationContext ChooseConfigurationContext { get; private set; }
        public DelegateCommand CopySetsCommand { get; private set; }

        private void CopySet()
        {
            try
            {
                // Only CommonException is caught, so any other exception from Execute leaves this
                // method; the wait cursor is still disposed and Close is skipped.
                using (new WaitCursor())
                {
                    ServiceProxy.CommandHandler.CopySetsFromConfigurationCommand.Execute(new object[] { ChooseConfigurationContext });
                    CloseCommand.Execute();
                }
            }
            catch (CommonException commonException)
            {
                ChooseConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(commonException);
            }
        }

        private bool CanCopySet()
        {
            try
            {
                return ServiceProxy.CommandHandler.CopySetsFromConfigurationCommand.CanExecute(new object[] { ChooseConfigurationContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }
        /// <summary>
        /// Selection changes arrive as collection events, not PropertyChanged, so this separate
        /// handler is what refreshes the command when sets are added or removed.
        /// </summary>
        private void SelectedSetsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            CopySetsCommand.RaiseCanExecuteChanged();
        }

        void ChooseConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The handler's own ExceptionMessage write below must not trigger it again, and a
            // newly shown error must not be wiped at once.
            if (e.PropertyName == "ExceptionMessage")
                return;

            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            CopySetsCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Each list is closed only when it is an IViewCache; any other collection is left
        /// untouched.
        /// </summary>
        protected override void OnWindowClosed()
        {
            IViewCache sets = ChooseConfigurationContext.SetCategory.Sets as IViewCache;
            if (sets != null)
            {
                sets.Close();
            }
            IViewCache configurations = ChooseConfigurationContext.Configurations.SourceCollection as IViewCache;
            if (configurations != null)
            {
                configurations.Close();
            }
        }
    }
}
