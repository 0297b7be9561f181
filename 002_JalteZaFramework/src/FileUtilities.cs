using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Policy;

using ICSharpCode.SharpZipLib.Zip;

namespace JalteZa.Framework
{
    /// <summary>
    /// Stateless helpers for file and directory work; every member is static.
    /// </summary>
    public class FileUtilities
    {
        #region Win32 API's

        // This is a shortcut needed to resolve FTP paths - LocalPath returns them with %20
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		public static extern int GetShortPathName(string path, [MarshalAs(UnmanagedType.LPTStr)] System.Text.StringBuilder shortPath, int shortPathLength);

        // This is a shortcut needed to resolve FTP paths - LocalPath returns them with %20
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetLongPathName(string path, [MarshalAs(UnmanagedType.LPTStr)] System.Text.StringBuilder longPath, int longPathLength);
        #endregion

        /// <summary>
        /// This performs the same action as the
        /// <see cref="System.IO.File.Copy(string,string,bool)">System copy</see>
        /// with one exception.  The destination file can have a number appended to it
        /// up to the <see cref="max">given amount</see> to backup the previous file versions.
        /// The destination file version numbers will be incremeted ( not overwrited ), up to the max, with 
        /// the later number representing newer revisions.
        /// </summary>
        /// <param name="origional">The file to backup</param>
        public static void BackupFile( FileInfo origional )
        {
            // Keeps up to 5 numbered backups.
            BackupFile( origional, 5 );
        }

        /// <summary>
        /// This performs the same action as the
        /// <see cref="System.IO.File.Copy(string,string,bool)">System copy</see>
        /// with one exception.  The destination file can have a number appended to it
        /// up to the <see cref="max">given amount</see> to backup the previous file versions.
        /// The destination file version numbers will be incremeted ( not overwrited ), up to the max, with 
        /// the later number representing newer revisions.
        /// </summary>
        /// <param name="origional">The file to backup</param>
        /// <param name="max">The maximun number of backup versions</param>
        public static void BackupFile( FileInfo origional, int max )
        {
            // A missing original leaves existing backups untouched.
            if ( origional.Exists )
            {
                int number = max;
                string directory = Path.GetDirectoryName( origional.FullName );
                string filename = Path.GetFileNameWithoutExtension( origional.FullName );
                string extension = Path.GetExtension( origional.FullName );
                // With no extension the backups get ".bak", so "notes" backs up to "notes.1.bak"
                // while "report.txt" backs up to "report.1.txt".
                if ( extension == null || extension.Length == 0 ) extension = ".bak";
                // Walks from max-1 down to 0 so each backup moves up one number before the one
                // below takes its name. With max 5, ".4" becomes ".5", then ".3" becomes ".4", and
                // so on.
                while ( number > 0 )
                {
                    number--;
                    FileInfo current = new FileInfo( 
                        Path.Combine( directory, filename + "." + number + extension ) 
                        );
                    if ( number == max ) 
                    {
                        // max reached, is the file there?
                        if ( current.Exists ) current.Delete();
                    }
                    else
                    {
                        // decrement the backup number on the existing file
                        if ( current.Exists )
                        {
                            // CopyTo with overwrite and then Delete replaces an existing
                            // higher-numbered file, which FileInfo.MoveTo would refuse.
                            current.CopyTo( 
                                Path.Combine( directory, filename + "." + ( number + 1 ) + extension ), 
                                true 
                                );
                            current.Delete();
                        }
                    }
                }
                // The newest copy is always number 1, overwriting whatever was shifted there.
                origional.CopyTo( Path.Combine( directory, filename + ".1" + extension ), true );
            }
        }

        /// <summary>
        /// This will return the file in a byte array, equivalent to calling <see cref="System.IO.File.ReadAllBytes"/>
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [Obsolete( "Use System.IO.File.ReadAllBytes instead" )]
        public static byte[] LoadFile(string fileName)
        {
            return System.IO.File.ReadAllBytes( fileName );
        }

        /// <summary>
        /// Loads a range of bytes from the file and returns it
        /// </summary>
        /// <param name="fileName">The file to load</param>
        /// <param name="startPosition">The start position within the file to load from</param>
        /// <param name="length">The number of bytes to load</param>
        /// <returns>The loaded file range as a byte array</returns>
        public static byte[] LoadFile( string fileName, int startPosition, int length )
        {
            // The array is always length bytes long; any part the read does not fill, such as past
            // end of file, stays zero.
            byte[] result = new byte[length];
            using ( FileStream input = File.OpenRead( fileName ) )
            {
                input.Seek( startPosition, SeekOrigin.Begin );
                input.Read( result, 0, result.Length );
            }
            return result;
        }

        /// <summary>
        /// Writes the given bytes to the file
        /// </summary>
        [Obsolete( "Use System.IO.File.WriteAllBytes instead" )]
        public static void WriteFile( FileInfo file, byte[] buffer )
        {
            System.IO.File.WriteAllBytes( file.FullName, buffer );
        }

        /// <summary>
        /// Sets the read only attribute of files to false
        /// </summary>
        /// <param name="path">The directory path to reset the files</param>
        /// <param name="recursive">Reset all files from the root directory and all subdirectories if true</param>
        public static void ResetReadOnlyAttribute( string path, bool recursive )
        {
            DirectoryInfo current = new DirectoryInfo( path );
            // A missing directory returns without error.
            if ( !current.Exists ) return;
            ResetReadOnlyAttributeWorker( current, recursive );
        }

        #region ResetReadOnlyAttributeWorker
        /// <summary>
        /// Only files are changed; the directories themselves keep their attributes.
        /// </summary>
        private static void ResetReadOnlyAttributeWorker(DirectoryInfo directory, bool recursive)
        {
            // first all files
            FileInfo[] files = directory.GetFiles();
            foreach( FileInfo file in files ) file.IsReadOnly = false;
            // then the directories
            if ( recursive )
            {
                DirectoryInfo[] subDirectories = directory.GetDirectories();
                foreach( DirectoryInfo subDirectory in subDirectories ) ResetReadOnlyAttributeWorker( subDirectory, recursive );
            }
        }
        #endregion

        #region CreateTempDirectory

        /// <summary>
        /// Will create a temp directory with the randomly generated name, and return it.
        /// </summary>
        public static DirectoryInfo CreateTempDirectory()
        {
            string random = Guid.NewGuid().GetHashCode().ToString();
            // GetTempFileName creates an empty, uniquely named file. Deleting it and appending the
            // hash digits gives a directory name next to it that differs from that file's name.
            // The hash may be negative, e.g. "tmp3A4F.tmp-1234567".
            string current = System.IO.Path.GetTempFileName();
            System.IO.File.Delete( current );
            current += random;
            DirectoryInfo result = new DirectoryInfo( current );
            result.Create();
            return result;
        }
        #endregion

        #region IsTrusted
        /// <summary>
        /// Determines whether a given path is considerd trusted - via a path to this file will work, not directories
        /// <code>
        /// Zone.CreateFromUrl( path );
        /// </code>
        /// </summary>
        /// <param name="dir">A file path to check for the securty zone, will throw arguement exception if its not a file</param>
        /// <returns></returns>
        public static bool IsTrusted(string dir)
        {
            // Intranet, Trusted and MyComputer count as trusted; Internet, Untrusted and NoZone do
            // not.
            Zone current = Zone.CreateFromUrl( dir );
            return 
                current.SecurityZone == System.Security.SecurityZone.Intranet ||
                current.SecurityZone == System.Security.SecurityZone.Trusted ||
                current.SecurityZone == System.Security.SecurityZone.MyComputer;
        }
        
        #endregion

        #region DirectoryCopy
        /// <summary>
        /// Copies a directory / its contents to the given destination.  Read only input files will be read/write on output files
        /// </summary>
        /// <param name="srcdir">The source directory ( will throw if it doesn't' exist )</param>
        /// <param name="destdir">The destination directory ( will be created )</param>
        /// <param name="recursive">Recursivley copys all children directories and contents</param>
        public static void DirectoryCopy(string srcdir, string destdir, bool recursive)
        {
            DirectoryInfo current = new DirectoryInfo( srcdir );
            if ( !current.Exists ) throw new ArgumentException( "source dir doesn't exist -> " + srcdir );

            if ( !System.IO.Directory.Exists( destdir ) ) System.IO.Directory.CreateDirectory( destdir );

            FileInfo[] files = current.GetFiles();
            foreach( FileInfo entry in files )
            {
                string temp = System.IO.Path.Combine( destdir, entry.Name );
                // Existing destination files are overwritten, and each copy loses its read-only
                // flag so later copies or deletes can replace it.
                entry.CopyTo( temp, true );
                FileInfo result = new FileInfo( temp );
                result.IsReadOnly = false;
            }

            if ( !recursive ) return;
            DirectoryInfo[] subDirectories = current.GetDirectories();
            // Each subdirectory goes to a same-named folder under destdir, which the recursive
            // call creates.
            foreach ( DirectoryInfo entry in subDirectories ) DirectoryCopy( entry.FullName, System.IO.Path.Combine( destdir, entry.Name ), recursive );
        }
        #endregion

        #region DirectoryDelete
        /// <summary>
        /// Performs a Directory.Delete( path, true ) with the exception it will delete subdirectories/files
        /// that have read only attributes.
        /// </summary>
        /// <param name="path">A read only directory path</param>
        public static void DirectoryDelete( string path, bool forceDeleteReadOnlyFiles )
        {
            // A missing path returns quietly.
            if ( !System.IO.Directory.Exists( path ) ) return;

            // do sub-directories
            string[] directories = System.IO.Directory.GetDirectories( path );
            // Children go first because Directory.Delete without the recursive flag throws on a
            // non-empty directory.
            foreach( string entry in directories ) DirectoryDelete( entry, forceDeleteReadOnlyFiles );

            // do files
            string[] files = System.IO.Directory.GetFiles( path );
            foreach ( string entry in files )
            {
                FileInfo file = new FileInfo( entry );
                // Without forceDeleteReadOnlyFiles, read-only files fail to delete and their
                // directories stay behind.
                if ( forceDeleteReadOnlyFiles )
                {
                    try
                    {
                        file.IsReadOnly = false;
                    }
                    catch
                    {
                    }
                }
                // Every failure is swallowed, so the call never throws for locked or protected
                // entries and may leave part of the tree in place.
                try
                {
                    file.Delete();
                }
                catch
                {
                }
            }

            // kill off the dir
            try
            {
                System.IO.Directory.Delete( path );
            }
            catch
            {
            }
        }
        #endregion

        #region ToShortPathName
        /// <summary>
        /// Converts a file or folder path to its short form 8.3 naming.
        /// Needed for most apps that send ODBC connection strings
        /// ( VB apps do not understand certain long path strings )
        /// 
        /// Currently this does not work when c:\longpath\ file.mdb is
        /// given, where's longpath\\file.mdb is the actual path, try
        /// refining the path an appropiate amount to get back a short path.
        /// </summary>
        public static string ToShortPathName( string longName )
        {
            // On failure the API writes nothing, and an empty string is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(256);
            GetShortPathName( longName, builder, builder.Capacity );
            return builder.ToString();
        }
        #endregion

        #region ToLongPathName
        /// <summary>
        /// Converts a file or folder path to its long form.  Needed for certain apps that only understand full paths.
        /// </summary>
        public static string ToLongPathName( string shortName )
        {
            // On failure the API writes nothing, and an empty string is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder( 256 );
            GetLongPathName( shortName, builder, builder.Capacity );
            return builder.ToString();
        }
        #endregion

        #region AreFilesTheSame
        /// <summary>
        /// Determines if the two given file paths have the same contents - 
        /// Will return false if the inputs don't exists
        /// </summary>
        /// <param name="filePath1">The source file path</param>
        /// <param name="filePath2">The destination file path</param>
        /// <param name="isZipFile">Will check that all the contents of the zip files are the same</param>
        /// <returns>true if the files have the same contents</returns>
        public static bool AreFilesTheSame(string filePath1, string filePath2, bool isZipFile)
        {
            FileInfo fi1 = new FileInfo( filePath1 );
            FileInfo fi2 = new FileInfo( filePath2 );
            // Whole-file lengths must match even for archives, so two zips with equal entries but
            // a different overall size compare as different.
            if ( !fi1.Exists || !fi2.Exists || fi1.Length != fi2.Length ) return false;

            if ( !isZipFile )
            {
                using ( Stream f1 = fi1.OpenRead() )
                using ( Stream f2 = fi2.OpenRead() )
                {
                    return StreamEquals( f1, f2 );
                }
            }
            else
            {
                ZipFile zip1 = null;
                ZipFile zip2 = null;
                try
                {
                    zip1 = new ZipFile( filePath1 );
                    zip2 = new ZipFile( filePath2 );


                    List<ZipEntry> items1 = new List<ZipEntry>();
                    List<ZipEntry> items2 = new List<ZipEntry>();
                    // Entries are collected and sorted by ordinal name so the order inside each
                    // archive does not affect the result.
                    foreach ( ZipEntry e in zip1 ) items1.Add( e );
                    foreach ( ZipEntry e in zip2 ) items2.Add( e );

                    if ( items1.Count != items2.Count ) return false;

                    items1.Sort( ( ZipEntry x, ZipEntry y ) => { return string.Compare( x.Name, y.Name, StringComparison.Ordinal ); } );
                    items2.Sort( ( ZipEntry x, ZipEntry y ) => { return string.Compare( x.Name, y.Name, StringComparison.Ordinal ); } );

                    // first check the overall properties
                    for ( int i = 0; i < items1.Count; i++ )
                    {
                        ZipEntry zipEntry1 = items1[ i ];
                        ZipEntry zipEntry2 = items2[ i ];

                        // These header checks run before any decompression. Equal names here also
                        // confirm that the two sorted lists pair up entry by entry.
                        if ( zipEntry1.IsFile != zipEntry2.IsFile ||
                            zipEntry1.CompressedSize != zipEntry2.CompressedSize ||
                            zipEntry1.Crc != zipEntry2.Crc ||
                            !System.String.Equals( zipEntry1.Name, zipEntry2.Name, StringComparison.Ordinal ) )
                        {
                            return false;
                        }
                    }

                    for ( int i = 0; i < items1.Count; i++ )
                    {
                        // Streams are opened by each entry's own index, because sorting changed
                        // the list positions.
                        using ( Stream f1 = zip1.GetInputStream( items1[ i ].ZipFileIndex ) )
                        using ( Stream f2 = zip2.GetInputStream( items2[ i ].ZipFileIndex ) )
                        {
                            if ( !StreamEquals( f1, f2 ) ) return false;
                        }
                    }
                }
                finally
                {
                    // Closing in finally releases both archive handles even after an early false.
                    if ( zip1 != null ) zip1.Close();
                    if ( zip2 != null ) zip2.Close();
                }
                return true;
            }
        }
        #endregion

        #region StreamEquals
        /// <summary>
        /// Stream.Read may return fewer bytes than asked, decompressing streams especially. This
        /// loops until buf is full or the stream ends, so a short count means end of stream.
        /// </summary>
        private static int ReadFull(Stream s, byte[] buf)
        {
            int total = 0;
            while (total < buf.Length)
            {
                int n = s.Read(buf, total, buf.Length - total);
                if (n == 0) break;
                total += n;
            }
            return total;
        }

        /// <summary>
        /// Filling whole buffers keeps chunk boundaries aligned between the two streams. With 32 KB
        /// buffers a 70000-byte stream reads as 32768, 32768, 4464 and then 0.
        /// </summary>
        private static bool StreamEquals(Stream s1, Stream s2)
        {
            const int BUF = 32* 1024;
            byte[] buf1 = new byte[BUF];
            byte[] buf2 = new byte[BUF];

            while (true)
            {
                int read1 = ReadFull(s1, buf1);
                int read2 = ReadFull(s2, buf2);
                if (read1 != read2) return false; // different sizes
                if (read1 == 0) return true;      // end of stream
                for (int i = 0; i < read1; i++)
                {
                    if (buf1[i] != buf2[i]) return false; // different content
                }
            }
        }
        #endregion

        #region CompareByteArrays
        /// <summary>
        /// Determines if the two given byteArrays have the same values
        /// ( 
        /// <code>
        /// array1.Length == array2.Length, 
        /// array1[1] == array2[1] 
        /// </code>...
        /// </summary>
        /// <param name="array1">The source byte array</param>
        /// <param name="array2">The destination byte array</param>
        /// <returns>True if both byte arrays have the same content, false otherwise</returns>
        public static bool CompareByteArrays( byte[] array1, byte[] array2 )
        {
            // Neither array may be null.
            if ( array1.Length != array2.Length ) return false;
            for ( int i = 0; i < array1.Length; i++ )
            {
                if ( array1[ i ] != array2[ i ] ) return false;
            }
            return true;
        }
        #endregion

        #region DeleteIfFileExists
        /// <summary>
        /// Will call <c>File.Delete</c> if <c>File.Exists</c> returns true.  Shortcut method to avoid calling exists
        /// and then deleting.
        /// </summary>
        /// <param name="filePath">A file path that is checked for existance and deleted</param>
        public static void DeleteIfFileExists( string filePath )
        {
            if ( System.IO.File.Exists( filePath ) ) System.IO.File.Delete( filePath );
        }
        #endregion
        
        #region GetTempFileStream
        /// <summary>
        /// Creates a temporary file and returns a read/write stream to it.  This is created using
        /// this function so its thread safe and exception safe.
        /// </summary>
        /// <returns>A file stream thats ready to be read/written to</returns>
        public static FileStream GetTempFileStream()
        {
            string fullTempFile;
            FileStream fileStream;
            while ( true ) 
            {
                fullTempFile = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() + ".tmp" );

                try 
                {
                    // CreateNew fails if the name already exists, so a collision retries with a
                    // new GUID. FileShare.None keeps others out while the stream is open.
                    fileStream = new FileStream( fullTempFile, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None );

                    break;
                }
                catch ( IOException ) 
                {
                    // An IOException with no file present is not a name collision, so it is
                    // rethrown.
                    if ( !File.Exists( fullTempFile ) ) throw;
                    continue;
                }
            }

            // The caller owns the stream, and the file stays on disk after it is closed.
            return fileStream;
        }
        #endregion
    }
}
