/*
 * Zip archive helpers built on SharpZipLib. ZipUtilities packs a directory tree into a zip file
 * and unpacks a zip file or stream into a directory. It resolves each entry name through
 * GetEntryPath so that extracted files stay inside the target directory. ZipArchiveMap instead
 * holds every entry in memory as a name-to-bytes dictionary. It is loaded from a stream or file,
 * changed with Get and Put, and written out as a whole archive with Save.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Framework.Translation;


namespace JalteZa.Framework
{
    public class ZipUtilities
    {
        public ZipUtilities()
        {
        }

        public static void ZipDirectory(FileInfo zipFileInfo, DirectoryInfo directory)
        {
            ZipDirectory(zipFileInfo, directory, null);
        }

        /// <summary>
        /// Archives every file below directory into a new file at zipFileInfo, replacing any file
        /// already there. Any error is rethrown wrapped in one exception that keeps the original as
        /// its inner exception.
        /// </summary>
        public static void ZipDirectory(FileInfo zipFileInfo, DirectoryInfo directory, string[] excludeExtensions)
        {
            FileInfo intermediaryFileInfo = zipFileInfo;
            FileStream fileStream = null;
            ZipOutputStream zipOutputStream = null;
            
            try
            {

                fileStream = File.Create(intermediaryFileInfo.FullName);
                zipOutputStream = new ZipOutputStream(fileStream);

                // Work queue of directories and files. Each directory is expanded by appending its
                // subdirectories and files, so the tree is walked level by level.
                ArrayList items = new ArrayList();
                items.Add(directory);

                while (items.Count != 0)
                {
                    object o = items[0];
                    items.Remove(o);
                    if (o is DirectoryInfo)
                    {
                        DirectoryInfo directoryInfo = (DirectoryInfo)o;
                        foreach (DirectoryInfo di in directoryInfo.GetDirectories())
                            items.Add(di);

                        foreach (FileInfo fi in directoryInfo.GetFiles())
                            items.Add(fi);
                    }
                    else
                    {
                        FileInfo fileInfo = (FileInfo)o;

                        if (excludeExtensions != null)
                        {
                            bool shouldExcludeFile = false;
                            foreach (string extension in excludeExtensions)
                            {
                                // Matched as a case-sensitive suffix of the full path, so ".log"
                                // skips "a.log", while an entry without a dot, such as "log",
                                // would also skip "catalog".
                                if (fileInfo.FullName.EndsWith(extension))
                                {
                                    shouldExcludeFile = true;
                                    break;
                                }
                            }

                            if (shouldExcludeFile) continue;
                        }
                        
                        FileStream fileStreamIn = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read);


                        // Entry names are relative to the root: with directory C:\data and file
                        // C:\data\sub\a.txt the entry is sub\a.txt.
                        ZipEntry entry = new ZipEntry(fileInfo.FullName.Substring(directory.FullName.Length + 1));
                        entry.Size = fileInfo.Length;
                        zipOutputStream.PutNextEntry(entry);
                        //Level 6 should be a good mix of speed and space
                        zipOutputStream.SetLevel(6);

                        //write in chunks
                        byte[] buffer = new byte[1024];
                        // The first read runs before the loop. For an empty file it writes zero
                        // bytes, and the loop never starts because the running total already
                        // equals the file length.
                        int bytesRead = fileStreamIn.Read(buffer, 0, buffer.Length);
                        zipOutputStream.Write(buffer, 0, bytesRead);

                        while (bytesRead < fileStreamIn.Length)
                        {
                            int readChunk = fileStreamIn.Read(buffer, 0, buffer.Length);
                            zipOutputStream.Write(buffer, 0, readChunk);
                            bytesRead += readChunk;
                        }

                        fileStreamIn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(Translate.This("Unable to archive Zip Directory"), ex);
            }
            finally
            {

                if (zipOutputStream != null)
                {
                    // Finish writes the archive's central directory; being in finally, it also
                    // runs after an error.
                    zipOutputStream.Finish();
                    zipOutputStream.Close();
                }

            }
        }

        /// <summary>
        /// The stream opened here is closed by UnzipStream, whether it succeeds or fails.
        /// </summary>
        public static void UnzipFile(FileInfo zipFileInfo, DirectoryInfo directory)
        {
            FileStream fileStream = new FileStream(zipFileInfo.FullName, FileMode.Open, FileAccess.Read);
            UnzipStream(fileStream, directory);
        }

        /// <summary>
        /// Extracts every entry under directory, creating folders as needed and overwriting files
        /// of the same name. The zip stream and compressedStream are both closed whatever happens,
        /// so the caller cannot reuse the stream afterwards.
        /// </summary>
        public static void UnzipStream(Stream compressedStream, DirectoryInfo directory)
        {
            ZipInputStream zipInputStream = new ZipInputStream(compressedStream);

            try
            {
                ZipEntry entry;

                while ((entry = zipInputStream.GetNextEntry()) != null)
                {
                    if (entry.IsDirectory)
                    {
                        // GetEntryPath throws for a name that resolves outside directory; the
                        // catch below wraps that like any other failure.
                        Directory.CreateDirectory(GetEntryPath(directory, entry.Name));

                    }
                    else 
                    {
                        int bytesExtracted = 2048;
                        byte[] chunk = new byte[2048];

                        string filePath = GetEntryPath(directory, entry.Name);
                        string directoryName = Path.GetDirectoryName(filePath);
                        if (!Directory.Exists(directoryName))
                        {
                            // Parent folders are created here too, because an archive may list a
                            // file without a separate entry for its directory.
                            Directory.CreateDirectory(directoryName);
                        }
                        
                        FileStream fileStream = new FileStream(filePath,
                                                      FileMode.Create);

                        // Entries with a compressed size of zero get an empty file created, and
                        // nothing is read for them. An unknown size (-1, kept in a data
                        // descriptor after the data) is read.
                        if (entry.CompressedSize != 0)
                        {
                            while (true)
                            {
                                // Read returns 0 at the end of the current entry's data, which
                                // ends the loop for this entry only.
                                bytesExtracted = zipInputStream.Read(chunk, 0, chunk.Length);
                                if (bytesExtracted > 0)
                                {
                                    fileStream.Write(chunk, 0, bytesExtracted);
                                }
                                else
                                {
                                    break;
                                }

                            }
                        }

                        fileStream.Close();
                    }
                }
            }
            catch(Exception ex)
            {
                throw new Exception(Translate.This("Unable to extract Zip File"), ex);
            }
            finally
            {
                zipInputStream.Close();
                compressedStream.Close();
            }
        }

        private static string GetEntryPath(DirectoryInfo directory, string entryName)
        {
            string basePath = Path.GetFullPath(directory.FullName);
            // The trailing separator stops a sibling such as C:\out2 from passing the check for
            // the base C:\out.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            // Example: base C:\target\ and entry ..\x.txt resolve to C:\x.txt, which does not
            // start with the base, so the entry is rejected. The comparison ignores case.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new Exception(Translate.This("Zip entry lies outside the target directory") + " : " + entryName);

            return fullPath;
        }

    }

    public class ZipArchiveMap
    {
        /// <summary>
        /// This is the file that Save() uses. It is null when the map is built from a stream or
        /// with the empty constructor, and then only Save(Stream) works.
        /// </summary>
        private FileInfo info;
        private Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();

        public ZipArchiveMap()
        { 
        }

        public ZipArchiveMap(Stream s)
        {
            ReadIn(s);
        }

        public ZipArchiveMap(FileInfo info)
            : this(info, true)
        {
        }

		/// <summary>
		/// With readInExisting false, or when the file does not exist yet, the map starts empty and
		/// the first Save creates the file.
		/// </summary>
		public ZipArchiveMap(FileInfo info, bool readInExisting)
		{
			this.info = info;

            if (File.Exists(info.FullName) && readInExisting)
            {
                FileStream fileStream = new FileStream(info.FullName, FileMode.Open, FileAccess.Read);
                ReadIn(fileStream);
            }
		}

        /// <summary>
        /// Loads each entry as a byte array, directory entries included; a later entry with the
        /// same name replaces an earlier one. The source stream is closed on success and on
        /// failure.
        /// </summary>
        private void ReadIn(Stream compressedStream)
        {
            try
            {
                ZipInputStream zipInputStream = new ZipInputStream(compressedStream);

                ZipEntry entry;

                while ((entry = zipInputStream.GetNextEntry()) != null)
                {
                    const int arrayLength = 2048;

                    int bytesExtracted = arrayLength;
                    byte[] chunk = new byte[arrayLength];

                    MemoryStream ms = new MemoryStream();
                    // An unknown size (-1, kept in a data descriptor after the data) is read too.
                    if (entry.CompressedSize != 0)
                    {
                        while (true)
                        {
                            bytesExtracted = zipInputStream.Read(chunk, 0, chunk.Length);
                            if (bytesExtracted > 0)
                            {
                                ms.Write(chunk, 0, bytesExtracted);
                            }
                            else
                            {
                                break;
                            }

                        }
                    }// Possible directory so we don't want to throw an exception

                    ms.Close();
                    
                    // Directory entries are stored too, with an empty array, since nothing is read
                    // for them.
                    this.Put(entry.Name, ms.ToArray());
                }
                zipInputStream.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(Translate.This("Unable to extract Zip File"), ex);
            }
            finally
            {
                try
                {
                    compressedStream.Close();
                }
                catch
                {
                }
            }
        }


        public string[] Names
        {
            get
            {
                List<string> names = new List<string>();
                foreach (string name in entries.Keys) names.Add(name);
                return names.ToArray();
            }
        }

		public byte[] Get( string name )
		{
            // Returns null for an unknown name, so a missing entry and a stored null look the
            // same.
            if (entries.ContainsKey(name)) return entries[name];
            else return null;
		}

        public void Put( string name, byte[] value)
        {
            entries[name] = value;
        }

        public void Save()
        {
            if (info == null) throw new Exception(Translate.This("Cannot save to file if archive was not created with file "));

            if (info.Exists)
            {
                // The old file is removed first and the archive is rebuilt from memory, so entries
                // are never merged with what was on disk.
                info.Delete();
            }
            FileStream fs = File.Create(info.FullName);
            Save(fs);
        }

		/// <summary>
		/// Writes every entry from memory to stream as a new archive, then calls Finish to write
		/// the central directory.
		/// </summary>
		public void Save( Stream stream )
		{
            ZipOutputStream op = new ZipOutputStream(stream);

            foreach (string key in entries.Keys)
            {
                byte[] value = Get(key);
                ZipEntry entry = new ZipEntry(key);
                entry.Size = value.Length;
                op.PutNextEntry(entry);
                op.SetLevel(6);
                op.Write(value, 0, value.Length);
            }

            op.Finish();
            op.Close();
		}
    }
}
