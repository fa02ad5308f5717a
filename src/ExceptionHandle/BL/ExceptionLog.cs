/*
 * Each call appends one line: local time as yyyy-MM-dd HH:mm:ss, the method name, then the
 * exception's full text, which may span several lines. An IOException while writing is dropped.
 */
using System;
using System.IO;

namespace ExceptionHandle.BL
{
    /// <summary>
    /// Appends errors to ErrorLog.txt beside the program.
    /// </summary>
    public class ExceptionLog
    {
        public static void WriteErrorLog(string strMethodName, Exception ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strMethodName + " :: " + ex + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
