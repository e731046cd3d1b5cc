using SeldeTro;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Sets a field's value; the changes that the dependents' value setters make are undone
    /// and redone with it
    /// </summary>
    /// <typeparam name="T">Type of the new value</typeparam>
    public class ModifyDataTask<T> : UndoableTask
    {
        private readonly AcpFieldBase field;
        private readonly T newValue;
        private object oldValue;

        /// <summary>
        /// Changes made by the value setters of the dependent fields
        /// </summary>
        private ContainerTask dependentChanges;

        public ModifyDataTask(IAcpField field, T value)
        {
            this.field = (AcpFieldBase)field;
            newValue = value;
            Description = this.field.UIName;
        }

        public override void Do()
        {
            AppInfoManager.UndoRedoInProgress = dependentChanges != null;
            if (dependentChanges == null)
            {
                oldValue = field.ObjectValue;
                dependentChanges = new ContainerTask(Description);
                field.SetObjectValue(newValue, dependentChanges);
            }
            else
            {
                field.SetObjectValue(newValue, null);
                dependentChanges.Do();
            }
            AppInfoManager.UndoRedoInProgress = false;
            base.Do();
        }

        public override void Undo()
        {
            AppInfoManager.UndoRedoInProgress = true;
            dependentChanges.Undo();
            field.SetObjectValue(oldValue, null);
            AppInfoManager.UndoRedoInProgress = false;
            base.Undo();
        }
    }
}
