using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Writes the client's messages and exceptions to its log file, and exceptions to the event
    /// entries as well, at the level given (a VERBOSE message as debug).
    /// </summary>
    public static partial class Utility
    {
        private static readonly ILog Logger = LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName);

        public static void LogInfoToFilenEvent(string message, LoggingLevel level)
        {
            if (level == LoggingLevel.ERROR)
            {
                Logger.Error(message);
            }
            else
            {
                Logger.Debug(message);
            }
        }

        public static void LogExpToFilenEvent(Exception exception, LoggingLevel level, string source = null)
        {
            Logger.Error(exception, source ?? exception.Message);
            Logger.WriteEventEntry(exception, level);
        }

        /// <summary>
        /// Adds the paths of the firmware packages (*.cvn, *.bbf) in the folder and its subfolders
        /// to <paramref name="fileNames"/>.
        /// </summary>
        public static void SearchFolderForFWFiles(DirectoryInfo folder, List<string> fileNames)
        {
            foreach (FileInfo file in folder.GetFiles("*.cvn", SearchOption.AllDirectories).Concat(folder.GetFiles("*.bbf", SearchOption.AllDirectories)))
            {
                fileNames.Add(file.FullName);
            }
        }

        /// <summary>
        /// The name with each character a file name cannot hold replaced by "_".
        /// </summary>
        public static string ReplaceInvalidCharacters(this string fileName)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }
            return fileName;
        }
    }
}
