using System.Collections.Generic;

namespace SeldeTro.UndoRedo
{
    /// <summary>
    /// A task made of other tasks, which are undone and redone as one
    /// </summary>
    public class ContainerTask : UndoableTask
    {
        /// <summary>
        /// The tasks held, in the order they were done
        /// </summary>
        private readonly List<UndoableTask> tasks = new List<UndoableTask>();

        /// <summary>
        /// Create an empty container task
        /// </summary>
        /// <param name="description">Description of the whole task</param>
        public ContainerTask(string description)
        {
            Description = description;
        }

        /// <summary>
        /// The tasks held, in the order they were done
        /// </summary>
        public List<UndoableTask> Tasks
        {
            get { return tasks; }
        }

        /// <summary>
        /// Number of tasks held
        /// </summary>
        public int TaskCount
        {
            get { return tasks.Count; }
        }

        /// <summary>
        /// Performs the task and keeps it, so that it is undone and redone with the others
        /// </summary>
        /// <param name="task">Task to perform</param>
        public void AddTask(UndoableTask task)
        {
            task.Do();
            tasks.Add(task);
        }

        /// <summary>
        /// Redoes the tasks held, in the order they were done
        /// </summary>
        public override void Do()
        {
            foreach (UndoableTask task in tasks)
            {
                task.Do();
            }
            base.Do();
        }

        /// <summary>
        /// Undoes the tasks held, the last one first
        /// </summary>
        public override void Undo()
        {
            for (int i = tasks.Count - 1; i >= 0; i--)
            {
                tasks[i].Undo();
            }
            base.Undo();
        }
    }
}
