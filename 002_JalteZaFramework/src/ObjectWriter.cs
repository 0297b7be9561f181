using System;
using System.IO;
namespace JalteZa.Framework
{
    /// <summary>
    /// Writes an object to a storage device in some fashion.  The formatting of the object is
    /// determined by the subclass.
    /// </summary>
    public abstract class AbstractObjectWriter
    {
        public abstract void Write(object obj);
    }
    /// <summary>
    /// A Writer for writing an object out to a text file (that is, on disk).
    /// This does not do any kind of rolling of files.
    /// </summary>
    public class ObjectFileWriter : AbstractObjectWriter, IDisposable
    {
        private FileInfo fileInfo = null;
        private StreamWriter streamWriter = null;
        public ObjectFileWriter(string fileName) : this(new FileInfo(fileName))
        {
        }
        public ObjectFileWriter(FileInfo fileInfo)
        {
            Open(fileInfo);
        }
        private void Open(FileInfo fileInfo)
        {
            // Closes any earlier stream first. AppendText keeps existing content and adds to the
            // end of the file.
            Close();
            if (fileInfo != null)
            {
                this.fileInfo = fileInfo;
                streamWriter = this.fileInfo.AppendText();
                // AutoFlush stays off; Write flushes after each line instead.
                streamWriter.AutoFlush = false;
            }
        }
        public override void Write(object obj)
        {
            // Needs an open stream: after Dispose, or with a null FileInfo, streamWriter is null
            // and locking on it throws.
            lock (streamWriter)
            {
                streamWriter.WriteLine(obj.ToString());
                streamWriter.Flush(); //---> need to do this because of crash possibilities
            }
        }
        private void Close()
        {
            if (streamWriter != null)
            {
                streamWriter.Close();
                streamWriter = null;
                fileInfo = null;
            }
        }
        #region IDisposable Members
        public void Dispose()
        {
            Close();
        }
        #endregion
    }
    /// <summary>
    /// An Object Writer that supports files that roll over after a certain number of lines or the file have been crossed.
    /// </summary>
    public class ObjectRollingFileWriter : AbstractObjectWriter, IDisposable
    {
        private long maxFileSize = -1;
        private readonly int maxFileCount;
        private string baseFileName;
        private string filePath;
        /// <summary>
        /// Counts characters written to the current file, not bytes, so the limit is approximate
        /// for non-ASCII text.
        /// </summary>
        private long currentLength = 0;
        private ObjectFileWriter fileWriter = null;
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="path">the path where the file will be stored</param>
        /// <param name="fileName">the name of the file...rolled over files will be baseName.<num></param>
        /// <param name="maxSize">the maximum file size before rollover (in bytes).  -1 means max size is infinite.</param>
        /// <param name="maxFileCount">the maximum number of files to keep (-1 for infinite)</param>
        public ObjectRollingFileWriter(string path, string fileName, long maxSize, int maxFileCount)
        {
            this.baseFileName = fileName;
            this.maxFileSize = maxSize;
            this.maxFileCount = maxFileCount;
            filePath = path;
            // Always rolls over on construction, so a file left from an earlier run is backed up
            // and a fresh file is started.
            Rollover();
        }
        public override void Write(object obj)
        {
            if (fileWriter == null)
            {
                return;
            }
            lock (this)
            {
                // The check runs before writing, so a file can exceed maxFileSize by one line. A
                // negative size never rolls.
                if (maxFileSize >= 0 && currentLength > maxFileSize)
                {
                    Rollover();
                }
                string objInText = obj.ToString();
                this.fileWriter.Write(objInText);
                // For example, a 100-character line adds 102.
                currentLength += objInText.Length + 2; // 2 extra for new line characters
            }
        }
        private void Rollover()
        {
            lock (this)
            {
                if (fileWriter != null)
                {
                    fileWriter.Dispose();
                }
                // Backs up the current file, keeping maxFileCount copies, before deleting it so no
                // lines are lost.
                if (File.Exists(Path.Combine(filePath, this.baseFileName)))
                {
                    FileUtilities.BackupFile(new FileInfo(Path.Combine(filePath,this.baseFileName)), maxFileCount);
                }
                File.Delete(Path.Combine(filePath, this.baseFileName));
                fileWriter = new ObjectFileWriter(new FileInfo(Path.Combine(filePath, this.baseFileName)));
                this.currentLength = 0;
            }
        }
        /// <summary>
        /// Returns the maximum size of each file created by this instance.  -1 means infinite file size
        /// </summary>
        public long MaxSizeOfEachFile
        {
            get
            {
                return maxFileSize;
            }
        }
        /// <summary>
        /// Returns the number of files that have been created by this instance (in total since start).
        /// </summary>
        public int NumberOfFiles
        {
            get
            {
                lock (this)
                {
                    // The current file and its backups, which FileUtilities.BackupFile names name.N.ext.
                    string[] files = Directory.GetFiles(this.filePath, Path.GetFileNameWithoutExtension(this.baseFileName) + ".*" + (Path.HasExtension(this.baseFileName) ? Path.GetExtension(this.baseFileName) : ".bak"));
                    // The live file is counted separately from its backups.
                    return (files != null ? files.Length : 0) + (File.Exists(Path.Combine(this.filePath, this.baseFileName)) ? 1 : 0);
                }
            }
        }
        #region IDisposable Members
        public void Dispose()
        {
            if (fileWriter != null)
            {
                fileWriter.Dispose();
            }
        }
        #endregion
    }
}
