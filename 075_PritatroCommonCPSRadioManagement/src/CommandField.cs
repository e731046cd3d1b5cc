/*
 * Base for configuration fields that double as commands: CanExecute always returns true, and every
 * property-change notification also raises CanExecuteChanged so bound controls re-query it.
 */
using System;
using BL.Core.Interface;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    abstract class CommandField : FieldBase, ICommand
    {
        public CommandField()
            : base(null)
        {
        }

        public event EventHandler CanExecuteChanged;
        public virtual bool CanExecute(object parameter)
        {
            if (CanExecuteChanged != null)
            {
                this.ToString();
            }

            return true;
        }
        public abstract void Execute(object parameter);
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();
            if(CanExecuteChanged != null)
            {
                // Subscribers receive null rather than EventArgs.Empty as the event arguments.
                CanExecuteChanged(this, null);
            }
        }
    }
}
