/*
 * Backs a popup for choosing a provisioning package from a shared package context. Selection
 * changes from the view arrive as a list of models. When exactly one is selected, that package
 * gets a check mark in VValue and every other package is cleared, and the confirm command is
 * re-checked. Confirming passes the context to the handler's general package command and closes
 * the popup, or stores the error text in the context when that command throws.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectProvisioningPackageViewModel : PopoupViewModelBase
    {
        public SelectProvisioningPackageViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectGeneralPackageContext context)
            : base(eventAggregator, commandHandler)
        {
            Context = context;
            SelectProvisioningPackageCommand = new DelegateCommand(SelectProvisioningPackage, CanSelectProvisioningPackage);
            SelectedItemChangedCommand = new DelegateCommand<List<UIModelBase>>(SelectedItemChanged);
        }
        
        #region Commands
        public DelegateCommand SelectProvisioningPackageCommand { get; }
        #endregion

        public SelectGeneralPackageContext Context { get; }

        public DelegateCommand<List<UIModelBase>> SelectedItemChangedCommand { get; private set; }

        #region Handlers
        private void SelectProvisioningPackage()
        {
            try
            {
                CommandHandler.SelectGeneralPackagesCommand.Execute(new object[] { Context });
                // Reached only if Execute did not throw, so an error keeps the popup open.
                CloseCommand.Execute();
            }
            catch (Exception exception)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(exception);
            }
        }

        private bool CanSelectProvisioningPackage()
        {
            try
            {
                return CommandHandler.SelectGeneralPackagesCommand.CanExecute(new object[] { Context });
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }

        private void SelectedItemChanged(List<UIModelBase> uiModelBases)
        {
            try
            {
                // Enforce adding only one record.
                if (uiModelBases.Count == 1)
                {
                    foreach (var package in Context.Packages)
                    {
                        // Packages are matched by Uuid. If the selected model is not a
                        // GeneralPackage, the as cast yields null, and the resulting exception is
                        // caught below and shown as the context's message.
                        if (package.Uuid == (uiModelBases[0] as GeneralPackage).Uuid)
                        {
                            package.VValue = "✔";
                        }
                        else
                        {
                            package.VValue = "";
                        }
                    }
                }
                // This runs for any count, so a selection of zero or several items still refreshes
                // the confirm command while leaving the marks as they were.
                SelectProvisioningPackageCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception exception)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(exception);
            }
        }
        #endregion
    }
}
