/*
 * Tests FileUtilities and ZipUtilities inside a temp folder from CreateTempDirectory that TearDown
 * deletes. The file tests cover numbered backups up to a maximum, a rolling writer, and copying,
 * comparing and deleting a tree. The zip tests cover a round trip with extension filtering,
 * streamed archives whose entry sizes follow the data, refusal of entries that resolve outside the
 * target folder, and failure on a missing source.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class FileAndZipTests
    {
        private string dir;

        [SetUp]
        public void MakeDirectory()
        {
            dir = FileUtilities.CreateTempDirectory().FullName;
        }

        [TearDown]
        public void RemoveDirectory()
        {
            FileUtilities.DirectoryDelete(dir, true);
        }

        /// <summary>
        /// Creates any missing parent folders, so nested relative paths work.
        /// </summary>
        private string Write(string relative, string text)
        {
            string path = Path.Combine(dir, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        [Test]
        public void BackupsRotateUpToTheMaximum()
        {
            string file = Write("report.txt", "v1");
            // Trace with a maximum of 2. Backup 1 makes report.1 = v1. Backup 2 moves v1 to
            // report.2 and makes report.1 = v2. Backup 3 moves v2 to report.2, drops v1, and makes
            // report.1 = v3.
            for (int version = 2; version <= 4; version++)
            {
                FileUtilities.BackupFile(new FileInfo(file), 2);
                File.WriteAllText(file, "v" + version);
            }
            Assert.AreEqual("v3", File.ReadAllText(Path.Combine(dir, "report.1.txt")));
            Assert.AreEqual("v2", File.ReadAllText(Path.Combine(dir, "report.2.txt")));
            Assert.IsFalse(File.Exists(Path.Combine(dir, "report.3.txt")));

            string noExtension = Write("notes", "n1");
            // The overload without a maximum still makes report-style numbered copies. A file with
            // no extension gets ".bak" after the number.
            FileUtilities.BackupFile(new FileInfo(noExtension));
            Assert.AreEqual("n1", File.ReadAllText(Path.Combine(dir, "notes.1.bak")));
        }

        [Test]
        public void RollingWriterRollsOverAndCountsItsFiles()
        {
            // After three writes the newest line is in app.log, and each older line has moved up
            // one number, to app.1.log and then app.2.log.
            using (ObjectRollingFileWriter writer = new ObjectRollingFileWriter(dir, "app.log", 10, 3))
            {
                writer.Write("first line");
                writer.Write("second line");
                writer.Write("third");
                Assert.AreEqual(3, writer.NumberOfFiles);
            }
            Assert.AreEqual(new string[] { "third" }, File.ReadAllLines(Path.Combine(dir, "app.log")));
            Assert.AreEqual(new string[] { "second line" }, File.ReadAllLines(Path.Combine(dir, "app.1.log")));
            Assert.AreEqual(new string[] { "first line" }, File.ReadAllLines(Path.Combine(dir, "app.2.log")));
        }

        [Test]
        public void DirectoriesAreCopiedComparedAndDeleted()
        {
            string a = Write(Path.Combine("src", "a.txt"), "alpha");
            Write(Path.Combine("src", "sub", "b.txt"), "beta");
            // The source file is read-only. The copy must not be (402), and DirectoryDelete must
            // still remove the tree (406).
            new FileInfo(a).IsReadOnly = true;

            string copy = Path.Combine(dir, "copy");
            FileUtilities.DirectoryCopy(Path.Combine(dir, "src"), copy, true);
            Assert.IsTrue(FileUtilities.AreFilesTheSame(a, Path.Combine(copy, "a.txt"), false));
            Assert.IsFalse(new FileInfo(Path.Combine(copy, "a.txt")).IsReadOnly);
            Assert.AreEqual("beta", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
            // Files with different content compare as different.
            Assert.IsFalse(FileUtilities.AreFilesTheSame(a, Path.Combine(copy, "sub", "b.txt"), false));

            FileUtilities.DirectoryDelete(Path.Combine(dir, "src"), true);
            Assert.IsFalse(Directory.Exists(Path.Combine(dir, "src")));
        }

        [Test]
        public void DirectoryIsZippedAndUnzipped()
        {
            Write(Path.Combine("src", "a.txt"), "alpha");
            // A 5000-character entry makes sure a body larger than a trivial one round-trips.
            Write(Path.Combine("src", "sub", "b.txt"), new string('b', 5000));
            Write(Path.Combine("src", "skip.tmp"), "temporary");

            FileInfo zip = new FileInfo(Path.Combine(dir, "src.zip"));
            // Files ending in .tmp are left out of the archive, which is checked at 424.
            ZipUtilities.ZipDirectory(zip, new DirectoryInfo(Path.Combine(dir, "src")), new string[] { ".tmp" });
            DirectoryInfo target = new DirectoryInfo(Path.Combine(dir, "out"));
            ZipUtilities.UnzipFile(zip, target);

            Assert.AreEqual("alpha", File.ReadAllText(Path.Combine(target.FullName, "a.txt")));
            Assert.AreEqual(new string('b', 5000), File.ReadAllText(Path.Combine(target.FullName, "sub", "b.txt")));
            Assert.IsFalse(File.Exists(Path.Combine(target.FullName, "skip.tmp")));

            FileInfo again = new FileInfo(Path.Combine(dir, "again.zip"));
            ZipUtilities.ZipDirectory(again, new DirectoryInfo(Path.Combine(dir, "src")), new string[] { ".tmp" });
            // Zipping the same tree a second time gives an archive that compares equal to the
            // first.
            Assert.IsTrue(FileUtilities.AreFilesTheSame(zip.FullName, again.FullName, true));
        }

        /// <summary>
        /// A MemoryStream that claims not to seek, so the writer cannot go back to fill in sizes,
        /// while ToArray still returns the written bytes.
        /// </summary>
        private class UnseekableStream : MemoryStream
        {
            public override bool CanSeek { get { return false; } }
        }

        [Test]
        public void StreamedZipWithDataDescriptorsIsRead()
        {
            // Written to a stream that cannot seek, the sizes follow each entry's data.
            UnseekableStream streamed = new UnseekableStream();
            ZipOutputStream zipOutputStream = new ZipOutputStream(streamed);
            zipOutputStream.PutNextEntry(new ZipEntry("a.txt"));
            zipOutputStream.Write(Encoding.UTF8.GetBytes("alpha"), 0, 5);
            zipOutputStream.Close();

            DirectoryInfo target = new DirectoryInfo(Path.Combine(dir, "out"));
            // UnzipStream and ZipArchiveMap each read the streamed form from a fresh copy of the
            // bytes.
            ZipUtilities.UnzipStream(new MemoryStream(streamed.ToArray()), target);
            Assert.AreEqual("alpha", File.ReadAllText(Path.Combine(target.FullName, "a.txt")));
            ZipArchiveMap map = new ZipArchiveMap(new MemoryStream(streamed.ToArray()));
            Assert.AreEqual("alpha", Encoding.UTF8.GetString(map.Get("a.txt")));
        }

        [Test]
        public void EntryOutsideTheTargetIsRefused()
        {
            ZipArchiveMap map = new ZipArchiveMap();
            // The "../" name would resolve to dir itself, one level above the "out" target.
            map.Put("../evil.txt", Encoding.UTF8.GetBytes("x"));
            MemoryStream zip = new MemoryStream();
            map.Save(zip);

            DirectoryInfo target = new DirectoryInfo(Path.Combine(dir, "out"));
            try
            {
                ZipUtilities.UnzipStream(new MemoryStream(zip.ToArray()), target);
                Assert.Fail("the entry was extracted");
            }
            catch (Exception ex)
            {
                // The refusal arrives wrapped, and the message is on the inner exception.
                StringAssert.Contains("outside the target directory", ex.InnerException.Message);
            }
            // Nothing was written above the target folder.
            Assert.IsFalse(File.Exists(Path.Combine(dir, "evil.txt")));
        }

        [Test]
        public void ZippingAMissingDirectoryFails()
        {
            // NUnit's Throws requires exactly Exception, so a subclass such as
            // DirectoryNotFoundException would fail the test.
            Assert.Throws<Exception>(delegate
            {
                ZipUtilities.ZipDirectory(new FileInfo(Path.Combine(dir, "x.zip")), new DirectoryInfo(Path.Combine(dir, "missing")), null);
            });
        }
    }
}
