/*
 * Backs a popup for choosing a TELTERA home-set package. It holds a
 * SelectTELTERAHomeSetPackageContext. When the view reports a single selected item, the matching
 * entry in Context.Packages gets a check mark and the others are cleared. Then the select command
 * asks again whether it may run. That command casts the command handler to
 * TELTERADenaliCommonCommandHandler, passes it the context, and closes the popup on success.
 * Within this class, only SelectedItemChanged raises CanExecuteChanged; no context events are
 * subscribed. Errors become text through ExceptionHandler.Receive and are stored on
 * Context.ExceptionMessage.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectTELTERAHomeSetPackageViewModel : PopoupViewModelBase
    {
        #region Field

        private DelegateCommand selectHomeSetPackageCommand;
        private SelectTELTERAHomeSetPackageContext context;
        private DelegateCommand<List<UIModelBase>> selectedItemChangedCommand;

        #endregion

        #region Constructor

        public SelectTELTERAHomeSetPackageViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectTELTERAHomeSetPackageContext context)
            : base(eventAggregator, serviceProxy)
        {
            this.Context = context;

            SelectHomeSetPackageCommand = new DelegateCommand(SelectHomeSetPackage, CanSelectHomeSetPackage);

            SelectedItemChangedCommand = new DelegateCommand<List<UIModelBase>>(SelectedItemChanged);
        }

        #endregion

        #region Properties

        public DelegateCommand SelectHomeSetPackageCommand
        {
            get { return selectHomeSetPackageCommand; }
            private set { selectHomeSetPackageCommand = value; }
        }

        public SelectTELTERAHomeSetPackageContext Context
        {
            get { return context; }
            private set { context = value; }
        }

        public DelegateCommand<List<UIModelBase>> SelectedItemChangedCommand
        {
            get { return selectedItemChangedCommand; }
            private set { selectedItemChangedCommand = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// SelectTELTERAHomeSetPackagesCommand lives only on the TELTERA Denali handler, hence the cast.
        /// The dialog closes only when Execute returns normally.
        /// </summary>
        private void SelectHomeSetPackage()
        {
            // A handler that is not a TELTERADenaliCommonCommandHandler turns the as-cast into
            // null, and the resulting NullReferenceException is caught here. The popup then stays
            // open showing that error.
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectTELTERAHomeSetPackagesCommand.Execute(new object[] { Context });
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSelectHomeSetPackage()
        {
            try
            {
                // Any exception, including one from a failed as-cast, is reported and turns into
                // false, disabling the command.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectTELTERAHomeSetPackagesCommand.CanExecute(new object[] { Context });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectedItemChanged(List<UIModelBase> uiModelBases)
        {
            try
            {
                // Only a single selection updates the marks; zero or several selected items leave
                // them unchanged. Example: Packages P1, P2 with [P2] selected gives P2 the check
                // mark and P1 an empty VValue.
                if (uiModelBases.Count == 1)
                {
                    foreach (PBBUIHomeSet radioHomeSet in Context.Packages)
                    {
                        // Entries are matched by Uuid. A selected item that is not a PBBUIHomeSet
                        // makes the as-cast null, so reading Uuid throws and the catch records the
                        // error.
                        if (radioHomeSet.Uuid == (uiModelBases[0] as PBBUIHomeSet).Uuid)
                        {
                            radioHomeSet.VValue = "✔";
                        }
                        else
                        {
                            radioHomeSet.VValue = "";
                        }
                    }
                }

                // Runs after every selection change, marked or not, so the command's enabled state
                // is always rechecked.
                SelectHomeSetPackageCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        #endregion
    }
}
