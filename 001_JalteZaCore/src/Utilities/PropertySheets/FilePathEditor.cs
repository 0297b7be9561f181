/*
 * Edits a string property holding a folder path, using a text box and a browse button that opens a
 * FolderBrowserDialog. Init checks the property type and shows the current value. Both a browse
 * result and typed text are written straight to the property. Each write is followed by
 * PropertyChanged and by reloading the text box from the property, so the box shows what the
 * property holds after its setter ran.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Properties;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
    public class FilePathEditor : System.Windows.Forms.UserControl, IEditor
    {
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Button btnBrowse;
        private System.ComponentModel.Container components = null;

        public FilePathEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
                if (components != null) components.Dispose();
            base.Dispose( disposing );
        }
        #region Designer generated code
        private void InitializeComponent()
        {
            this.tbText = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // tbText
            //
            this.tbText.Anchor = (((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.tbText.Location = new System.Drawing.Point(0, 1);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(301, 20);
            this.tbText.TabIndex = 0;
            this.tbText.Validating += new System.ComponentModel.CancelEventHandler(tbText_Validating);
            //
            // btnBrowse
            //
            this.btnBrowse.Anchor =  ((AnchorStyles.Top)| AnchorStyles.Right);
            this.btnBrowse.Image = Resources.BrowseDots;
            this.btnBrowse.Location = new System.Drawing.Point(303, 0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(22, 22);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // FilePathEditor
            //
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbText);
            this.Name = "FilePathEditor";
            this.Size = new System.Drawing.Size(325, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region IEditor Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public bool HandlesUITypeEditors {
            get{ return true; }
        }
        /// <summary>
        /// initializes every thing to use the editor
        /// </summary>
        /// <param name="instance">the instance where the property we want to edit resides</param>
        /// <param name="propertyInfo">the PropertyDescriptor of the property we want to edit</param>
        public void Init(Object instance, PropertyInfo propertyInfo) {
            this.instance = instance;
            this.propertyInfo = propertyInfo;
            // Only string properties are accepted, since the path is written back as a plain
            // string.
            if (propertyInfo.PropertyType != typeof(System.String))
                throw new Exception(Translate.This("You cannot use FilePathEditor with a property that is not of string type."));
            PropertyChangedOutsideEditor();
        }

        public Control EditorControl {
            get {return this;}
        }
        private object instance;
        private PropertyInfo propertyInfo;
        public void PropertyChangedOutsideEditor()
        {
            tbText.Text = (string)propertyInfo.GetValue(instance, null);
        }

        #endregion

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                dialog.ShowNewFolderButton = true;
                dialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
                // The dialog's caption is the property name split at its camel-case boundaries,
                // and it opens at the current value.
                dialog.Description = CamelCaseSpliter.SplitCamelCaseString(propertyInfo.Name);
                dialog.SelectedPath = (string)propertyInfo.GetValue(instance, null);

                // Cancelling leaves the property untouched; otherwise the chosen folder is written
                // at once, without waiting for the text box to validate.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                
                this.propertyInfo.SetValue(this.instance, dialog.SelectedPath, null);
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
                this.PropertyChangedOutsideEditor();
            }
        }

        private void tbText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each validation rewrites the property and raises PropertyChanged, even for unchanged
            // text, then reloads the box from the property.
            propertyInfo.SetValue(instance, tbText.Text, null);
            if (PropertyChanged != null)
                PropertyChanged(this,new PropertyChangedEventArgs(propertyInfo.Name));
            PropertyChangedOutsideEditor();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout (e);
        }
    }

}
