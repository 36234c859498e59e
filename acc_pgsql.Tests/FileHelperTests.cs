/*
 * Checks FileHelper_Accessor's log and text-file helpers inside a fresh working folder, where the
 * logs folder has to be created by Log itself.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace acc_pgsql
{
    public class FileHelperTests
    {
        [Fact]
        public void LogAppendsToSuccessOrErrorLogUnderLogs()
        {
            var dir = Support.FreshFolder();

            FileHelper_Accessor.Log("one", false);
            FileHelper_Accessor.Log("two", false);
            FileHelper_Accessor.Log("bad", true);

            // Entries are appended with no separator, so two calls read back as onetwo; the true
            // flag sends the text to error.log instead.
            Assert.Equal("onetwo", File.ReadAllText(Path.Combine(dir, "logs", "success.log")));
            Assert.Equal("bad", File.ReadAllText(Path.Combine(dir, "logs", "error.log")));
        }

        [Fact]
        public void AppendTxtCreatesTheFileAndAppendsEachListItem()
        {
            var path = Path.Combine(Support.FreshFolder(), "out.sql");

            FileHelper_Accessor.AppendTxt(path, new List<string> { "a;", "b;" });
            FileHelper_Accessor.AppendTxt(path, "c;");

            // The list items and the single string land back to back with no line breaks.
            Assert.Equal("a;b;c;", FileHelper_Accessor.ReadFile(path));
        }
    }
}
