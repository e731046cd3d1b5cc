/*
 * Builds a text dump of the current call stack. It starts with a line of 78 asterisks, then adds
 * one numbered line per frame giving the declaring type's full name and the method name.
 */
namespace BL.Utility
{
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Helper for diagnostics
    /// </summary>
    public class DiagnosticsHelper
    {
        /// <summary>
        /// Output call stack
        /// </summary>
        /// <returns>Call stack string</returns>
        public static string OutputCallStack()
        {
            var sbCallStack = new StringBuilder();
            sbCallStack.AppendLine(new string('*', 78));
            StackTrace stackTrace = new StackTrace();
            StackFrame[] stackFrames = stackTrace.GetFrames();
            // This starts at 1 to skip frame 0, which is OutputCallStack itself, so numbering
            // begins with its caller.
            for (int i = 1; i < stackFrames.Length; i++)
            {
                MethodBase methodBase = stackFrames[i].GetMethod();
                sbCallStack.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "[CALL STACK][{0}]: {1}.{2}",
                    i,
                    methodBase.DeclaringType.FullName,
                    methodBase.Name));
            }

            return sbCallStack.ToString();
        }
    }
}
