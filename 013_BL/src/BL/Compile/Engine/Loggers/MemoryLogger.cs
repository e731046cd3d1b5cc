using System.IO;
using BL.Compile.Core.Ish.Loggers;

namespace BL.Compile.Engine.Loggers
{
    /// <summary>
    /// The pack log kept in memory, used when the LogPacking switch is off.
    /// </summary>
    public class MemoryLogger : PartitionLogger
    {
        public MemoryLogger()
            : base(new MemoryStream())
        {
        }
    }
}
