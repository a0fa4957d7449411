/*
 * Gives each writer instance a LogFile appending to SysWriter.log, resolved against the working
 * directory.
 */
using Logger;

namespace SysWriterCommon
{
    public abstract class SysWriter
    {
        protected LogFile m_objLogFile = new LogFile("SysWriter.log");
    }
}
