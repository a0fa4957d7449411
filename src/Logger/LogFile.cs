/*
 * Appends each message as its own line to a log file, creating the file when absent.
 */
using System.IO;

namespace Logger
{
    public class LogFile
    {
        private string m_strPath;

        public LogFile(string path)
        {
            m_strPath = path;
        }

        public void LogInformation(string message)
        {
            File.AppendAllLines(m_strPath, new[] { message });
        }
    }
}
