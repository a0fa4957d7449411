/*
 * Checks that SaveAttachment writes the bytes under a Temp folder, named by FileName's last
 * segment or else DisplayName's, and that null bytes give an empty path and a logged stack trace.
 */
using System.IO;
using TORTEZA.SysMessagingItems;
using Xunit;

namespace PSTWriter.Tests
{
    public class RedemptionWriterTests
    {
        [Theory]
        [InlineData("dir/a.txt", "x.txt", "a.txt")]
        [InlineData("", "dir/b.txt", "b.txt")]
        public void SavesUnderFileNameElseDisplayName(string fileName, string displayName, string saved)
        {
            var bytes = new byte[] { 1, 2, 3 };
            string path = new RedemptionWriter().SaveAttachment(new Attachment { FileName = fileName, DisplayName = displayName, AsArray = bytes });
            Assert.EndsWith(Path.Combine("Temp", saved), path);
            Assert.Equal(bytes, File.ReadAllBytes(path));
        }

        [Fact]
        public void LogsStackTraceWhenBytesMissing()
        {
            // Clearing the log first makes the Contains check see only this call's output.
            File.Delete("SysWriter.log");
            Assert.Empty(new RedemptionWriter().SaveAttachment(new Attachment { FileName = "c.txt" }));
            Assert.Contains("SaveAttachToFile", File.ReadAllText("SysWriter.log"));
        }
    }
}
