/*
 * Static logger that writes to the "Compile_Logger" log. Debug messages go out only while
 * outputDetails is true, which the static constructor turns on once when a particular file exists
 * on disk; being a public field, it can also be changed later. Warn and Info always write at debug
 * level, and Error writes at error level.
 */
using System;
using System.IO;
using BL.Compile.Interface;

namespace BL.Compile.Definitions
{
    public static class Loger
    {
        public static Boolean outputDetails;

        static Loger()
        {
            outputDetails = false;
            if(File.Exists("c:\\\\help_me_debug_compile.txt"))
            {
                outputDetails = true;
            }
        }

        public static bool OutputCompileLog()
        {
            return outputDetails;
        }


        public static void Warn(String msg)
        {
            BL.Utility.LogManager.GetLogger("Compile_Logger").Debug(msg);
        }

        public static void Info(String msg)
        {
            BL.Utility.LogManager.GetLogger("Compile_Logger").Debug(msg);
        }

        public static void Debug(String msg)
        {
            if (outputDetails)
            {
                BL.Utility.LogManager.GetLogger("Compile_Logger").Debug(msg);
            }
        }

        public static void Error(String msg)
        {
            BL.Utility.LogManager.GetLogger("Compile_Logger").Error(msg);
        }
    }
}
