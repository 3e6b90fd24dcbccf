/*
 * Reads an ASX playlist with two entries from a temporary file, saves it back over the same file
 * and reads it again. Check asserts the same contents both times, so loading and saving are tested
 * as a round trip. The finally block removes the file even when an assertion fails.
 */
using System;
using System.IO;
using Xunit;

namespace Obtatia.Tests
{
    using Obtatia.XML.ASX;

    public class GrooveSharkAsxTests
    {
        const string TwoEntries =
            "<asx version=\"3.0\">\n" +
            "  <title>Evening</title>\n" +
            "  <entry>\n" +
            "    <title>Evening Rain</title>\n" +
            "    <author>The Example Quartet</author>\n" +
            "    <copyright>(c) Example Records</copyright>\n" +
            "    <ref href=\"http://localhost/stream/101\" />\n" +
            "  </entry>\n" +
            "  <entry>\n" +
            "    <title>Lanterns</title>\n" +
            "    <ref href=\"http://localhost/stream/201\" />\n" +
            "    <ref href=\"http://localhost/stream/201-low\" />\n" +
            "  </entry>\n" +
            "</asx>\n";

        [Fact]
        public void FileWithTwoEntriesRead()
        {
            string path = Path.Combine(Path.GetTempPath(), "obtatia-" + Guid.NewGuid().ToString("N") + ".asx");
            try
            {
                File.WriteAllText(path, TwoEntries);
                ASX asx = ASX.Load(path);
                Check(asx);

                // Written back, it reads the same.
                asx.Save(path);
                Check(ASX.Load(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        static void Check(ASX asx)
        {
            Assert.Equal("Evening", asx.title);
            Assert.Equal(2, asx.entries.Length);
            Assert.Equal("Evening Rain", asx.entries[0].title);
            Assert.Equal("The Example Quartet", asx.entries[0].author);
            Assert.Equal("(c) Example Records", asx.entries[0].copyright);
            Assert.Equal("http://localhost/stream/101", Assert.Single(asx.entries[0].refs).href);
            Assert.Equal("Lanterns", asx.entries[1].title);
            // An element missing from an entry reads as null, and its refs keep document order.
            Assert.Null(asx.entries[1].author);
            Assert.Equal(new[] { "http://localhost/stream/201", "http://localhost/stream/201-low" },
                Array.ConvertAll(asx.entries[1].refs, r => r.href));
        }
    }
}
