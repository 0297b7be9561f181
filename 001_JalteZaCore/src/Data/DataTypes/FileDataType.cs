/*
 * Holds a file's name and raw bytes as one property value and supplies the modal property-grid
 * editor for those bytes. FileName keeps only the last path segment, and FileType and Length are
 * derived from the name and the contents on each read. FileContentsTypeEditor can open the current
 * contents in the program the shell associates with the file. Otherwise it loads bytes from a file
 * picked in a dialog and may copy that file's name onto the FileDataType being edited.
 */
using System;
using System.Drawing.Design;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class FileDataType
    {
        private string _fileName;
        private byte[] contents;

        public FileDataType()
        {
        }

        public FileDataType(string _fileName, byte[] contents)
        {
            this._fileName = _fileName;
            this.contents = contents;
        }

        [RefreshEditors(new string[] { "FileType" })]
        public string FileName
        {
            get { return _fileName; }
            set {
                // Null is rejected, but an empty string is stored as is. A nonempty value is cut
                // to its last segment, so a full path ending in report.pdf stores report.pdf.
                if (value == null)
                    throw new BusinessRuleException(Translate.This("null file names are not allowed"));
                if (value != null && value.Length > 0)
                    value = Path.GetFileName(value);
                _fileName = value;
            }
        }

        public string FileType
        {
            get
            {
                // Returns the text after the last dot; for example, archive.tar.gz gives gz. It
                // returns an empty string when there is no name or no dot, and also when the name
                // ends in a dot.
                if (_fileName == null || _fileName.IndexOf(".") == -1)
                    return "";

                return _fileName.Substring(_fileName.LastIndexOf(".") + 1);
            }
        }

        [RefreshEditors(new string[] { "Length", "FileName", "FileType" })]
        [Editor(typeof(FileContentsTypeEditor), typeof(UITypeEditor))]
        public byte[] Contents
        {
            get{ return contents; }
            set{ contents = value; }
        }

        public int Length
        {
            get {
                // -1 marks missing contents, which keeps it distinct from an empty array, whose
                // length is 0.
                if (contents == null) return -1;

                return contents.Length;
            }
        }

        public override string ToString()
        {
            // Shows a translated placeholder when no name is set, followed by the length, for
            // example "report.pdf : 2048".
            return (FileName == null ? Translate.This("not named") : FileName) + " : " + Length;
        }
    }

    public class FileContentsTypeEditor : UITypeEditor
    {
        static Log log = new Log("JalteZa.Data.FileDataType");
        #region Overides
        /// <summary>
        /// Returns the new byte array for Contents. The incoming value comes back unchanged when
        /// there is no context, instance or provider, when the dialog is cancelled, or when reading
        /// fails with an IOException. Any other exception is logged and rethrown, wrapped with a
        /// translated "editor error" prefix.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                if (context != null && context.Instance != null && provider != null)
                {
                    // Stays true unless the user chooses to edit the existing contents; in that
                    // case the load dialog below is skipped.
                    bool LoadChoice = true;
                    if (value != null)
                    {
                        if (MessageBox.Show(Translate.This("Do you want to open and edit this file instead of loading a new one?"), Translate.This("New or Existing"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            LoadChoice = false;
                            // The contents are written under the stored file name in a fresh
                            // temporary directory, so the shell picks the associated program by
                            // its extension. The finally block removes the directory even when
                            // editing fails.
                            DirectoryInfo tempDir = FileUtilities.CreateTempDirectory();
                            try
                            {
                                FileDataType fileType = (FileDataType)context.Instance;
                                string file = Path.Combine(tempDir.FullName, fileType.FileName);
                                File.WriteAllBytes(file, fileType.Contents);
                                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                                proc.StartInfo.UseShellExecute = true;
                                proc.StartInfo.FileName = file;
                                proc.Start();

                                // Once the user confirms editing is finished, retries the read every
                                // second until it succeeds, with no limit; the editor blocks meanwhile.
                                MessageBox.Show(Translate.This("Click OK when you have finished editing and saved the file."), Translate.This("Edit File"), MessageBoxButtons.OK);
                                while (true)
                                {
                                    try
                                    {
                                        value = File.ReadAllBytes(file);
                                        break;
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                    }

                                }
                                File.Delete(file);
                                try
                                {
                                    // Close releases only this Process object; the editing program
                                    // keeps running. Any error from Close is ignored.
                                    proc.Close();
                                }
                                catch
                                {
                                }

                                return value;
                            }
                            finally
                            {
                                try
                                {
                                    tempDir.Delete(true);
                                }
                                catch (Exception x)
                                {
                                    // A failed cleanup is logged rather than thrown, so the edited
                                    // bytes are still returned.
                                    if (log.IsErrorEnabled) log.LogError(this, x);
                                }
                            }
                        }
                    }

                    if (LoadChoice)
                    {
                        OpenFileDialog dialog = new OpenFileDialog();
                        try
                        {
                            // Cancelling the dialog keeps the current value.
                            if (dialog.ShowDialog() != DialogResult.OK) return value;
                            try
                            {
                                value = File.ReadAllBytes(dialog.FileName);
                            }
                            catch (IOException)
                            {
                                // Only an IOException gets this message; other read errors reach
                                // the outer handler.
                                MessageBox.Show(Translate.This("Could not read the selected file. " +
                                        "Make sure that the selected file is not open in another program and " +
                                        "that you have permissions to access the selected file."),
                                    Translate.This("Read File Data"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return value;
                            }

                            if (context.Instance is FileDataType)
                            {
                                FileDataType fileType = (FileDataType)context.Instance;
                                // With no current name, the loaded file's name is taken without
                                // asking; otherwise the user decides.
                                if (fileType.FileName == null || MessageBox.Show(Translate.This("Do you want to replace existing file name with one from file you just loaded"), Translate.This("Replace Name"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    fileType.FileName = Path.GetFileName(dialog.FileName);
                                }
                            }
                        }
                        finally
                        {
                            if (dialog != null) dialog.Dispose();
                        }
                    }
                }

                return value;
            }
            catch (Exception x)
            {
                if (log.IsErrorEnabled) log.LogError(this, x, "editor error");
                throw new Exception(Translate.This("editor error")+" - " + x.Message, x);
            }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The modal style is requested only when there is an instance to edit.
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.Modal;
            return base.GetEditStyle(context);
        }
        #endregion
    }
}
