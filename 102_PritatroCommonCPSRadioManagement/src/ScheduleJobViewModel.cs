/*
 * Backs a popup that schedules a job from a shared ScheduleJobContext. ScheduleJobCommand is built
 * from two commands: one that validates the start-after time and one that asks the command handler
 * to schedule the job, run only when the context has no errors. Context property changes clear the
 * shown error and re-evaluate that combined command, except where the error message itself changed
 * or a type change produced a message. Paired enable-all and disable-all options are kept from
 * both being checked. Some options are shown or hidden by whether the running product family is
 * APX.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Windows;
using ProductType = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ScheduleJobViewModel : PopoupViewModelBase
    {
        private readonly IUIModelValidate _scheduleJobContextValidator;

        public Visibility FactoryResetVisible
        {
            get
            {
                // This property and ConnectionTypeVisible are always opposite: APX shows factory
                // reset and hides connection type, any other family does the reverse.
                return RuntimeInfo.ProductFamily == ProductType.APX ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility ConnectionTypeVisible
        {
            get
            {
                return RuntimeInfo.ProductFamily == ProductType.APX ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public ScheduleJobViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ScheduleJobContext scheduleJobContext, IUIModelValidate scheduleJobContextValidator, ICompositeCommandBuilderFactory compositeCommandBuilderFactory)
            : base(eventAggregator, commandHandler)
        {
            _scheduleJobContextValidator = scheduleJobContextValidator;

            ScheduleJobContext = scheduleJobContext;
            ScheduleJobContext.PropertyChanged += ScheduleJobContext_PropertyChanged;

            // Validation is registered ahead of the scheduling command so that, when run in list
            // order, HasError reflects a fresh check of StartAfterTime.
            var commands = 
                new System.Collections.Generic.List<System.Windows.Input.ICommand>(){
                        new DelegateCommand(ValidateContext)
                    };
            commands.Add(new DelegateCommand(
                () => ScheduleJob(() => CommandHandler.ScheduleJobCommand.Execute(new[] { ScheduleJobContext })),
                () => CanScheduleJob(() => CommandHandler.ScheduleJobCommand.CanExecute(new[] { ScheduleJobContext }))));
           
            ScheduleJobCommand = compositeCommandBuilderFactory
                .CreateInstance
                .RegisterCommands(commands)
                .BuildDelegateCommand();

            SelectDisableAllCommand = new DelegateCommand(SelectDisableAll);
            SelectEnableAllCommand = new DelegateCommand(SelectEnableAll);

            EnableImmediateDeploymentCommand = new DelegateCommand(EnableImmediateDeployment);
        }
    
        public ScheduleJobContext ScheduleJobContext { get; }

        public DelegateCommand ScheduleJobCommand { get; }

        public DelegateCommand SelectEnableAllCommand { get; }

        public DelegateCommand SelectDisableAllCommand { get; }

        public DelegateCommand EnableImmediateDeploymentCommand { get; }

        private void ValidateContext()
        {
            _scheduleJobContextValidator.Validate(ScheduleJobContext, new PropertyChangedEventArgs("StartAfterTime"));
        }

        private void ScheduleJob(Action action)
        {
            try
            {
                // With validation errors present nothing is scheduled and no message is set here;
                // the popup simply stays open.
                if (!ScheduleJobContext.HasError())
                {
                    action.Invoke();

                    // A factory-reset job that was canceled keeps the popup open, so the user can
                    // change the settings and try again.
                    if (!ScheduleJobContext.IsFactoryResetJobCanceled)
                    {
                        CloseCommand.Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                ScheduleJobContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanScheduleJob(Func<bool> func)
        {
            try
            {
                return func.Invoke();
            }
            catch(Exception ex)
            {
                // The error is reported through the handler, not written to ExceptionMessage, and
                // false disables the command.
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private void SelectEnableAll()
        {
            // Checking enable-all unchecks disable-all; SelectDisableAll does the reverse, so at
            // most one of the two stays checked.
            if (ScheduleJobContext.IsSysCertDisableAllChecked)
                ScheduleJobContext.IsSysCertDisableAllChecked =false;

        }

        private void SelectDisableAll()
        {
            if (ScheduleJobContext.IsSysCertEnableAllChcked)
                ScheduleJobContext.IsSysCertEnableAllChcked= false;
        }

        private void EnableImmediateDeployment()
        {
            // Show warning if user selects Force Immediate Deployment
            if (!InteractionFactory.GetInstance()
                .ShowConfirmationDialog(Resources.Force_Immediate_Update_Warning_Content, 
                Resources.Force_Immediate_Update_Warning_Title))
            {
                // Declining the warning reverts the option, so immediate deployment stays on only
                // after the user confirms.
                ScheduleJobContext.EnableImmediateDeployment = false;
            }
        }

        private void ScheduleJobContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When a type change produces a message, the handler returns before the message can be
            // cleared below, so it stays visible.
            if (e.PropertyName == "Type" && ScheduleJobContextHandler.UpdateExceptionMessage(ScheduleJobContext))
            {
                return;
            }

            // Skipping ExceptionMessage changes stops the clearing below from wiping out an error
            // that was just set.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            ScheduleJobContext.ExceptionMessage = string.Empty;
            ScheduleJobCommand.RaiseCanExecuteChanged();
        }
    }
}
