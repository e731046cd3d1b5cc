using System.Collections.Generic;
using SeldeTro.UndoRedo;
using Xunit;

namespace Tests
{
    public class SeldeTroTests
    {
        private class LogTask : UndoableTask
        {
            private readonly List<string> log;
            private readonly string name;

            public LogTask(List<string> log, string name)
            {
                this.log = log;
                this.name = name;
            }

            public override void Do()
            {
                log.Add("do " + name);
                base.Do();
            }

            public override void Undo()
            {
                log.Add("undo " + name);
                base.Undo();
            }
        }

        [Fact]
        public void ContainerDoesAddedTasksUndoesThemLastFirstAndRedoesThemInOrder()
        {
            var log = new List<string>();
            var container = new ContainerTask("Fill");
            container.AddTask(new LogTask(log, "a"));
            container.AddTask(new LogTask(log, "b"));
            Assert.Equal(new[] { "do a", "do b" }, log);

            log.Clear();
            container.Undo();
            Assert.Equal(new[] { "undo b", "undo a" }, log);

            log.Clear();
            container.Do();
            Assert.Equal(new[] { "do a", "do b" }, log);
        }
    }
}
