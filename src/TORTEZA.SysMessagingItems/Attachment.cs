/*
 * Holds an attachment's stored name, display name and raw bytes as plain settable properties.
 */
namespace TORTEZA.SysMessagingItems
{
    public class Attachment
    {
        public string FileName { get; set; }
        public string DisplayName { get; set; }
        public byte[] AsArray { get; set; }
    }
}
