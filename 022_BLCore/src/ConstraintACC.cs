using System.Collections.Generic;

using BL.Core.Interface;

namespace BL.Core
{
    /// <summary>
    /// One shared accumulator for the whole process.
    /// </summary>
    public static class ConsACCSingleTon
    {
        public static ConsACC Factory
        {
            get
            {
                return factory;
            }
        }
        static readonly ConsACC factory=new ConsACC();
    }

    /// <summary>
    /// This class is for Accumulate the constraint which is issued
    /// </summary>
    public class ConsACC
    {
        /// <summary>
        /// The field to hold the flag to log constraint
        /// </summary>
        bool logConsAcc = false;
        /// <summary>
        /// The filed to hold the log value which is logged by the flag above.
        /// </summary>
        IList<string[]> accConsLog = new List<string[]>();
        /// <summary>
        /// Simple way to turn on the flag to log constraint
        /// </summary>
        public void ConsAccStart()
        {
            // Restarting drops any log not yet retrieved.
            logConsAcc = true;
            accConsLog.Clear();
            accConsLog = new List<string[]>();
        }
        /// <summary>
        /// the interface for Constraint Mangeer to call to log the constraint invocated.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="consMethod"></param>
        internal void LogConsACC(INode node, ConsMethodInfo consMethod)
        {
            if (!logConsAcc) return;

            accConsLog.Add(this.BuildConsName(node, consMethod));
        }
        /// <summary>
        /// return the result and the automatically turn off the log flag.
        /// </summary>
        /// <returns></returns>
        public IList<string[]> ConsAccStopAndRetrieveLastLog()
        {
            logConsAcc = false;
            return new List<string[]>(accConsLog);
        }

        /// <summary>
        /// Each entry is a pair: the node's relative path, then the constraint method name.
        /// </summary>
        private string[] BuildConsName(INode sourceNode, ConsMethodInfo method)
        {
          
            return new string[] { sourceNode.FullRelPath, method.MethodName };
        }
    }
}
