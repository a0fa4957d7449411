using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using SysWriterCommon;
using TORTEZA.SysMessagingItems;
using System.Collections.Concurrent;
using Logger;

namespace PSTWriter
{
    public partial class RedemptionWriter : PSTWriter
    {
        #region |   public member functions  |

        /// <summary>
        /// Delegates with an empty starting path, which SaveAttachToFile replaces with the written
        /// file's path, or with empty on failure.
        /// </summary>
        public string SaveAttachment(Attachment attach)
        {
            return SaveAttachToFile(string.Empty, attach);
        }

        #endregion

        #region |   private member functions  |

        /// <summary>
        /// Writes the attachment bytes into a "Temp" folder beside the executing assembly and
        /// returns the full path; if any step throws, an empty string is returned instead.
        /// </summary>
        private string SaveAttachToFile(string attachSavePath, Attachment attach)
        {
            string TempDirectory = string.Empty;
            string WriteFileName = string.Empty;
            try
            {
                TempDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                TempDirectory = Path.Combine(TempDirectory, "Temp");
                if (!Directory.Exists(TempDirectory)) Directory.CreateDirectory(TempDirectory);

                // FileName takes priority over DisplayName; if both are empty, the combined path
                // names the Temp folder itself rather than a file.
                if (!(String.IsNullOrEmpty(attach.FileName)))
                    WriteFileName = attach.FileName;
                else if (!(String.IsNullOrEmpty(attach.DisplayName)))
                    WriteFileName = attach.DisplayName;
                // Drops any directory part, so "docs\report.pdf" becomes "report.pdf" and the file
                // lands directly in Temp.
                WriteFileName = Path.GetFileName(WriteFileName);
                attachSavePath = Path.Combine(TempDirectory, WriteFileName);
                // Overwrites any earlier file with the same name.
                File.WriteAllBytes(attachSavePath, attach.AsArray);

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers must treat an empty return as
                // failure.
                m_objLogFile.LogInformation(ex.Message);
                m_objLogFile.LogInformation(ex.StackTrace);
                attachSavePath = string.Empty;
            }

            return attachSavePath;
        }


        #endregion
    }
}
