/*
 * Appends each message as one line to a text file named for the current local day, in a LOG folder
 * under the application's base directory, creating the folder or file when absent.
 */
using System;
using System.IO;

namespace TXTRepeat
{
    public class LogHelper
    {
        public static void WriteTextLog(string strMessage)
        {
            string strPath = AppDomain.CurrentDomain.BaseDirectory + "LOG\\";
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            DateTime dtNow = DateTime.Now;
            // A new file starts at each local midnight.
            string strFileName = strPath + dtNow.ToString("yyyyMMdd") + ".txt";
            StreamWriter swLog;
            if (!File.Exists(strFileName))
            {
                swLog = File.CreateText(strFileName);
            }
            else
            {
                swLog = File.AppendText(strFileName);
            }
            swLog.WriteLine(strMessage);
            // Close flushes the line to disk and releases the file for the next call.
            swLog.Close();
        }
    }
}
