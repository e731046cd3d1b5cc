using AcpCommonResources;
using System.Windows;
using System.Windows.Controls;

namespace SeldeTro.UndoRedo
{
    /// <summary>
    /// This class represents a task which can be undone
    /// and redone
    /// </summary>
    public class UndoableTask
    {
        /// <summary>
        /// When TRUE do the task
        /// When FALSE undo the task
        /// </summary>
        private bool done = false;
        /// <summary>
        /// Read-only for subclasses; only Do and Undo change the flag, so overrides must call the
        /// base methods to keep it accurate.
        /// </summary>
        protected bool Done
        {
            get { return done; }
        }

        /// <summary>
        /// Seamless
        /// used to stop the ContainerTask
        /// </summary>
        public bool Seamless { get; protected set; }

        /// <summary>
        /// Optional description of the task
        /// </summary>
        protected string Description { get; set; }

        /// <summary>
        /// Create an undoable task
        /// </summary>
        protected UndoableTask()
        {
            // Every task gets a readable description even when a subclass never sets one, so
            // ToString never returns null from here.
            Description = AcpResources.No_Info;
        }

        /// <summary>
        /// Performs the necessary operations in order to accomplish the task
        /// </summary>
        public virtual void Do()
        {
            // Overrides should call base.Do so Done reports true after the task is applied.
            done = true;
        }

        /// <summary>
        /// Performs the necessary operations in order to undo the task
        /// </summary>
        public virtual void Undo()
        {
            // Overrides should call base.Undo so Done returns to false, letting the same task be
            // done again after an undo.
            done = false;
        }

        /// <summary>
        /// Description string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The description is what a task shows when listed, for example in undo and redo
            // history entries.
            return Description;
        }

        /// <summary>
        /// This methode launch the graphical user interface for a specific task
        /// This method has been added to allow task base graphical interface
        /// </summary>
        public virtual void LaunchUI()
        {

        }
    }
}
