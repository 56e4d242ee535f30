using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.IO;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Net.Mail;
using System.Collections;

namespace MELROFEN.Logs
{
    /// <summary>
    /// Every write uses the shared static fs, bt and sLine. They are touched only inside the
    /// _syncObject lock, so entries from different threads cannot interleave.
    /// </summary>
    public static class LogWriter
    {
        // setup an object for locking, prevents shared resource conflicts

        private static readonly object _syncObject = new object();

        // bring the file name into a variable
        private static string vsLogFileName = null;
        //this filestream is our log
        private static FileStream fs = null;
        //create an array of bytes that will hold our log entry
        private static byte[] bt;
        //holds the log line being written
        private static string sLine = null;

        // created to allow accessing the StatusChangeEvent
        public delegate void StatusChangeEventHandler(StatusChangeEventArgs e);
        // our delegate for our StatusChangeEvent
        public static event StatusChangeEventHandler StatusChangeEvent;
        // our list for storing our status messages
        public static List<StatusMessage> Messages = new System.Collections.Generic.List<StatusMessage>();

        /// <summary>
        /// The file name is fixed once per process. A start at 14:05:09 writes to
        /// clientlogs\&lt;dd-MM-yyyy&gt;\140509.log, and a run that crosses midnight keeps writing
        /// into the start day's folder.
        /// </summary>
        static LogWriter()
        {
            vsLogFileName = GetLogFileName();        
        }

        private static string GetLogFileName()
        {
            // The name has only HHmmss, so processes started in the same second share one file.
            return (GetLogPath() + @"\" + DateTime.Now.ToString("HHmmss") + ".log");
        }

        public static string GetLogPath()
        {
            // CodeBase is a file URI. GetDirectoryName leaves it as "file:\..." and the Replace
            // strips that prefix to give a plain directory.
            String sLogPath = Path.GetDirectoryName(
            System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
            sLogPath = sLogPath + @"\clientlogs\";

            if (!System.IO.Directory.Exists(sLogPath))
            {
                System.IO.Directory.CreateDirectory(sLogPath);
                
            }

            // Each call creates today's folder if it is missing, so callers can always write into
            // the returned path.
            sLogPath = sLogPath + DateTime.Now.ToString("dd-MM-yyyy");
            if (!System.IO.Directory.Exists(sLogPath))
            {
                System.IO.Directory.CreateDirectory(sLogPath);

            }


            return sLogPath;
        }

        //function to write log with exception and object
        public static void WriteLog(Object sender, Exception ex)
        {
            lock (_syncObject)
            {
                if (vsLogFileName == null)
                {
                    vsLogFileName = GetLogFileName();
                }
                // Append creates the file if it is absent. The file is opened and released for
                // each entry, so other readers can open it between writes.
                using (fs = File.Open(vsLogFileName, FileMode.Append, FileAccess.Write))
                {
                    // A null sender or ex throws a NullReferenceException out to the caller, and
                    // nothing is logged.
                    sLine = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "            " + sender.ToString() + "                    " + ex.Message + "         " + ex.StackTrace + "\r\n";
                    bt = System.Text.Encoding.UTF8.GetBytes(sLine);
                    fs.Write(bt, 0, bt.Length);
                    fs.Close();
                }
            }
        }
        //function to write log with a message
        public static void WriteLog(string ex)
        {
            lock (_syncObject)
            {
                if (vsLogFileName == null)
                {
                    vsLogFileName = GetLogFileName();
                }
                using (fs = File.Open(vsLogFileName, FileMode.Append, FileAccess.Write))
                {
                    // Each call adds one entry, which still spans several lines when the text
                    // holds newlines, as Log's text does.
                    sLine = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "   " + ex + "\r\n";
                    bt = System.Text.Encoding.UTF8.GetBytes(sLine);
                    fs.Write(bt, 0, bt.Length);
                    fs.Close();
                }
            }
        }
        //function to write log with exception 
        public static void WriteLog(Exception ex)
        {
            lock (_syncObject)
            {
                if (vsLogFileName == null)
                {
                    vsLogFileName = GetLogFileName();
                }
                using (fs = File.Open(vsLogFileName, FileMode.Append, FileAccess.Write))
                {
                    sLine = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "                    " + ex.Message + "         " + ex.StackTrace + "\r\n";
                    bt = System.Text.Encoding.UTF8.GetBytes(sLine);
                    fs.Write(bt, 0, bt.Length);
                    fs.Close();
                }
            }
        }
        // this procedure should be called whenever you need to update your status
        // just pass in the string to include in our StatusMessage
        public static void UpdateStatusMessage(string sMessage)
        {
            StatusMessage stMsg = new StatusMessage(sMessage);

            // A handler that throws is logged here instead of reaching the caller, and handlers
            // after it in the invocation list are not called.
            try
            {

                // add the new status message to our list
                Messages.Add(stMsg);
                //Check if the StatusChangeEvent handler is created or not created
                if ((StatusChangeEvent != null))
                {
                    // raise the event, passing our custom EventArgs class
                    StatusChangeEvent(new StatusChangeEventArgs(stMsg));
                }
            }
            catch (System.Exception xcptnErr)
            {
                // If WriteLog itself fails, that exception escapes UpdateStatusMessage.
                WriteLog(xcptnErr);
            }
        }
        /// <summary>
        /// This writes the exception and then each inner exception, outermost first, as one
        /// multi-line entry.
        /// </summary>
        public static void Log(Exception exception)
        {

            try
            {
                StringBuilder sbMessage = new StringBuilder();

                sbMessage.Append("Exception Type" + Environment.NewLine);
                sbMessage.Append(exception.GetType().Name);
                sbMessage.Append(Environment.NewLine + Environment.NewLine);
                sbMessage.Append("Message" + Environment.NewLine);
                sbMessage.Append(exception.Message + Environment.NewLine + Environment.NewLine);
                sbMessage.Append("Stack Trace" + Environment.NewLine);
                sbMessage.Append(exception.StackTrace + Environment.NewLine + Environment.NewLine);

                Exception inner = exception.InnerException;

                while (inner != null)
                {

                    sbMessage.Append("Exception Type" + Environment.NewLine);
                    sbMessage.Append(inner.GetType().Name);
                    sbMessage.Append(Environment.NewLine + Environment.NewLine);
                    sbMessage.Append("Message" + Environment.NewLine);
                    sbMessage.Append(inner.Message + Environment.NewLine + Environment.NewLine);
                    sbMessage.Append("Stack Trace" + Environment.NewLine);
                    sbMessage.Append(inner.StackTrace + Environment.NewLine + Environment.NewLine);
                    inner = inner.InnerException;
                }

                LogWriter.WriteLog(sbMessage.ToString());
                return;
            }
            catch (Exception exc)
            {
                // A failed write goes only to the console and never back into the log, so Log
                // cannot recurse on its own failure.
                Console.WriteLine(exc.Message);
                return;
            }
        }

       
    }

    /// <summary>
    /// The text and timestamp are set once, at construction, before any handler sees the message.
    /// </summary>
    public class StatusMessage
    {
        // holds our status message
        private string _sMessage;
        // used to track when the message occurred
        private DateTime _dMessageDateTime;

        // constructor
        public StatusMessage(string str)
        {
            _sMessage = str;
            _dMessageDateTime = DateTime.Now;
        }

        // returns the status message
        public string Message
        {
            get { return _sMessage; }
        }

        // returns the timestamp of the message
        public DateTime MessageDateTime
        {
            get { return _dMessageDateTime; }
        }

    }

    // create a custom EventArgs class, used with our delegate so our event handler
    // can access our StatusMessage object
    public class StatusChangeEventArgs : EventArgs
    {
        private StatusMessage _cMsg;

        public StatusChangeEventArgs(StatusMessage msg)
        {
            _cMsg = msg;
        }

        public StatusMessage Message
        {
            get { return _cMsg; }
        }
    }
}
