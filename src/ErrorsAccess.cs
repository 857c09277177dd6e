using System;
using System.IO;

namespace DORTATEC.Integration
{
    /// <summary>
    /// The error log: ErrorLog.txt in the program's folder.
    /// </summary>
    public class ErrorsAccess
    {
        public static void Write(Exception ex)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
        }
    }
}
