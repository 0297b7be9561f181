/*
 * A serializable snapshot of a file's name, directory, size, timestamps and read-only flag, copied
 * once from a FileInfo. The copied fields do not follow later changes to the file or to the
 * FileInfo property. Each setter changes only its own field.
 */
using System;
using System.IO;
using System.Text;

namespace JalteZa.Components.Default.IO
{
    [Serializable]
    public class FileInfoDataType
    {
        private bool _isReadOnly;

        private string _directoryName;

        private System.DateTime _lastAccessTime;

        private string _fileName;

        private long _length;

        private System.DateTime _creationTime;

        private System.DateTime _lastWriteTime;

        private string _fullName;

        private FileInfo _fileInfo = null;

        public FileInfoDataType()
        {
        }

        public FileInfoDataType(FileInfo fileInfo)
        {
            this._fileInfo = fileInfo;
            // For a file that does not exist, only the FileInfo is kept. Every other field stays
            // at its default: null names, length 0, DateTime.MinValue times and false for
            // read-only.
            if (fileInfo.Exists)
            {
                this._fileName = fileInfo.Name;
                this._creationTime = fileInfo.CreationTime;
                this._lastWriteTime = fileInfo.LastWriteTime;
                this._length = fileInfo.Length;
                this._isReadOnly = fileInfo.IsReadOnly;
                this._directoryName = fileInfo.DirectoryName;
                this._lastAccessTime = fileInfo.LastAccessTime;
                this._fullName = fileInfo.FullName;
            }
        }

        /// <summary>
        /// Builds a FileInfo for the path and snapshots it as above; exceptions from the FileInfo
        /// constructor propagate to the caller.
        /// </summary>
        public FileInfoDataType(String filePath) : this(
                new FileInfo(filePath))
        {
        }

        public FileInfo FileInfo
        {
            get { return _fileInfo; }
            set { _fileInfo = value; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        public string DirectoryName
        {
            get { return _directoryName; }
            set { _directoryName = value; }
        }

        public System.DateTime LastAccessTime
        {
            get { return _lastAccessTime; }
            set { _lastAccessTime = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public long Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public System.DateTime CreationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }

        public System.DateTime LastWriteTime
        {
            get { return _lastWriteTime; }
            set { _lastWriteTime = value; }
        }

        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        public override string ToString()
        {
            // Identifies the file by its full path rather than FileName, then lists the length,
            // the three timestamps and the read-only flag.
            return new StringBuilder()
                    .AppendFormat("file name: {0}; ", _fullName)
                    .AppendFormat("length: {0}; ", _length)
                    .AppendFormat("creation time: {0}; ", _creationTime)
                    .AppendFormat("last write time: {0}; ", _lastWriteTime)
                    .AppendFormat("last access time: {0}; ", _lastAccessTime)
                    .AppendFormat("is read only: {0}", _isReadOnly).ToString();
        }
    }
}
