/*
 * Backs a popup that picks firmware for a radio upgrade and records in the shared context whether
 * the user confirmed or cancelled. The OK command reads the first radio's purchased flash code.
 * When the feature bit is set and the major versions of its firmware and the selected firmware
 * differ, the user must accept a confirmation dialog. The command then marks OKCommandExecuted,
 * runs the handler's upgrade command under a wait cursor and closes. On any window close,
 * CancelCommandExecuted becomes the inverse of OKCommandExecuted.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CommonLib;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectFirmwareViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Bit index passed to IsFeatureEnabled when the purchased flash code is checked.
        /// </summary>
        private const int MultiCodeplugUpgradeEnableBit = 15;

        public SelectFirmwareViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectFirmwareContext selectFirmwareContext)
            : base(eventAggregator, commandHandler)
        {
            SelectFirmwareContext = selectFirmwareContext;
            SelectFirmwareContext.PropertyChanged += SelectFirmwareContext_PropertyChanged;
            SelectFirmwareCommand = new DelegateCommand(() => SelectFirmware(() =>
            {
                CommandHandler.SelectFirmwareForUpgradeCommand.Execute(new object[] { SelectFirmwareContext });
            }, selectFirmwareContext), () => CanSelectFirmWare(() => CommandHandler.SelectFirmwareForUpgradeCommand.CanExecute(new object[] { SelectFirmwareContext })));
            // Both flags start false so OnWindowClosed can tell a confirmed close from a cancel.
            SelectFirmwareContext.OKCommandExecuted = false;
            SelectFirmwareContext.CancelCommandExecuted = false;
        }

        #region properties
        public SelectFirmwareContext SelectFirmwareContext { get; set; }
        public DelegateCommand SelectFirmwareCommand { get; }
        #endregion

        #region commands
        private void SelectFirmware(Action action, SelectFirmwareContext selectFirmwareContext)
        {
            try
            {
                FlashcodeDecoder decoder = new FlashcodeDecoder();
                var radio = (ASTRORadio)selectFirmwareContext.Radios[0];
                if (decoder.IsFeatureEnabled(radio.AstroPurchasedFlashCode, MultiCodeplugUpgradeEnableBit, 1))
                {
                    // The first character of each version string is dropped before parsing; if
                    // either string fails to parse, the warning is skipped and the selection goes
                    // ahead.
                    if (Version.TryParse(radio.FirmwareVersion.Substring(1), out Version firmwareFlashcodeVersion) && Version.TryParse(selectFirmwareContext.SelectedFirmware.Version.Substring(1), out Version firmwareSelvtionVersion))
                    {
                        // Only a differing Major value triggers the dialog: 2.5 against 3.0 asks,
                        // 2.5 against 2.9 does not. Declining returns before any flag is set, so
                        // the popup stays open.
                        if (firmwareFlashcodeVersion.Major != firmwareSelvtionVersion.Major && !ConfirmationWithDetailsView.Show(Resources.Warning_MultiCodeplug_FW_Update, Resources.Details_MultiCodeplug_FW_Update, Resources.Warning_Id))
                        {
                            return;
                        }
                    }
                }

                // This is set before the action runs, so even if the upgrade command throws, a
                // later close counts as OK rather than cancel.
                SelectFirmwareContext.OKCommandExecuted = true;

                using (new WaitCursor())
                {
                    action();
                }

                CloseCommand.Execute();
            }
            catch (System.Exception exception)
            {
                SelectFirmwareContext.ExceptionMessage = ExceptionHandler.Receive(exception);
            }
        }

        private bool CanSelectFirmWare(Func<bool> func)
        {
            try
            {
                return func();
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }
        private void SelectFirmwareContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectFirmwareContext.ExceptionMessage))
            {
                return;
            }

            SelectFirmwareContext.ExceptionMessage = string.Empty;
            SelectFirmwareCommand.RaiseCanExecuteChanged();
        }

        protected override void OnWindowClosed()
        {
            base.OnWindowClosed();
            SelectFirmwareContext.CancelCommandExecuted = !SelectFirmwareContext.OKCommandExecuted;
        }
        #endregion
    }
}
