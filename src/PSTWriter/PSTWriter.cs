/*
 * Declares an empty abstract base that inherits the shared log file from SysWriter.
 */
using SysWriterCommon;

namespace PSTWriter
{
    public abstract class PSTWriter : SysWriter
    {
    }
}
