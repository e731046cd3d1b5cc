/*
 * Turns tuner messages into text log entries, kept both in a file and in memory. A caller builds a
 * SendMsgEventArgs and passes it to Msg, which raises the static SendMsg event. That event starts
 * out wired to OnSendMsg, which joins the fields into one line and hands it to LogToFile and
 * LogToMessageView. OutputInitialLines resets the tuner log and the BER data file to a two-line
 * header, discarding earlier content, so it belongs before any entries are logged. All state is
 * static, so every caller shares one log path and one message list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Tuner2Lib;

namespace TunerLib
{
    /// <summary>
    /// Carrier of the six text fields of one log entry; the constructor stores each argument
    /// unchanged, null included.
    /// </summary>
    public class SendMsgEventArgs : EventArgs
    {
        public string opresult;
        public string messageId;
        public String messageType;
        public String messageTime;
        public string messageValue;
        public string messageDescription;
        public SendMsgEventArgs(string messageId, String messageType, String messageTime, string messageValue, string messageDescription, string opresult)
        {

            this.messageId = messageId;
            this.messageType = messageType;
            this.messageTime = messageTime;
            this.messageValue = messageValue;
            this.messageDescription = messageDescription;
            this.opresult = opresult;
        }
    }

    public class LogManager
    {
        public static List<string> messageList = new List<string>();
        public delegate void SendMsgEventHandler(object sender, SendMsgEventArgs args);
        /// <summary>
        /// Starts with OnSendMsg attached, so raising the event logs even when no other handler
        /// subscribed; removing that handler stops file and list logging.
        /// </summary>
        public static event SendMsgEventHandler SendMsg = OnSendMsg;
        public static void LogReplyMessageToFile()
        {
        }

        public static void OnSendMsg( Object sender, SendMsgEventArgs e)
        {
            // Fields are joined with three spaces, e.g. id "7", type "Set", time "10:02", value
            // "12", description "Tx", result "OK" give "7   Set   10:02   12   Tx   OK" plus "\n";
            // a null field adds nothing.
            string str = e.messageId;

                str += "   ";
                str += e.messageType; 
                str += "   ";
                str += e.messageTime;
                str += "   ";
                str += e.messageValue;
                str += "   ";
                str += e.messageDescription;
                str += "   ";
                str += e.opresult;
                str += "\n";

                // The text goes to disk first, then to the list; LogToFile adds
                // Environment.NewLine after the entry's own "\n".
                LogToFile(str);
                LogToMessageView(str);
        }

        public static void Msg(SendMsgEventArgs e)
        {

            if (SendMsg != null)
            {
                SendMsg(null, e);
            }
        }
        
        /// <summary>
        /// This method outputs the contents into the Log file. 
        /// First check whether the logfile exist. If not create a new log file. Write 
        /// the contents to the log file.
        /// </summary>
        /// <param name="content"></param>
        public static void LogToFile(string content)
        {
            string logFilePath=null;
            // The folder comes from Global.CreateLogFileFolderPath and is joined with a backslash;
            // each call reopens the file for two appends, the content and then a newline.
            logFilePath=Global.CreateLogFileFolderPath()+"\\TunerLog.txt";
            bool fileExist=File.Exists(logFilePath);
            if(!fileExist) {
                TextWriter tw = null;
                tw=new StreamWriter(logFilePath);
                tw.Close();
            }
            File.AppendAllText(logFilePath, content);
            File.AppendAllText(logFilePath, System.Environment.NewLine);
        }

        public static List<string> LogToMessageView(string content) {
            
            // Returns the shared static list itself, not a copy, so a caller's changes are seen by
            // every other caller; entries are only ever added.
            messageList.Add(content);
            return messageList;
        }
        /// <summary>
        /// This method outputs the initial lines into the Log file and the BER data file.
        /// First check whether each file exists. If not create it. Write 
        /// the header lines to both files.
        /// </summary>
        public static void OutputInitialLines()
        {
            try
            {
                string workappfolder = null;
                string fileName = null;
                string berfilename = null;

                workappfolder = Global.CreateLogFileFolderPath();
                fileName = workappfolder + "\\TunerLog.txt";
                TextWriter tw = null;                
                // Check if logfile exist.
                bool fileExist = File.Exists(fileName);
                if (!fileExist)
                {
                    tw = new StreamWriter(fileName);
                    tw.Close();
                }

                berfilename = workappfolder + "\\BERData.txt";
                // Check if berdata file exist.
                bool berfileExist = File.Exists(berfilename);
                if (!berfileExist)
                {
                    tw = new StreamWriter(berfilename);
                    tw.Close();
                }

                // new StreamWriter(path) truncates, so each call replaces the whole tuner log and
                // BER file with just the header.
                using (StreamWriter outputFile = new StreamWriter(fileName))
                {
                    outputFile.WriteLine("Logfile for Mackinaw Tuner");
                    outputFile.WriteLine("------------------------------------");
                }

                using (StreamWriter outputFile = new StreamWriter(berfilename))
                {
                    outputFile.WriteLine("BER Data file for Mackinaw Tuner");
                    outputFile.WriteLine("------------------------------------");
                }
            }
            catch (IOException ex)
            {
                // Only IOException is caught; other exception types reach the caller, and a
                // failure on an early step skips the later ones.
                Debug.WriteLine(ex.Message);
            }

        }

    }
}
