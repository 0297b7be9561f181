/*
 * Edits a string property holding a file name, using a text box and a browse button that opens an
 * OpenFileDialog with an optional filter. Init checks the property type and loads the current
 * value into the text box. An edit, typed or browsed, reaches the property only when the text box
 * validates. At that point the text is written and PropertyChanged is raised.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Properties;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
	public class FileNameEditor : System.Windows.Forms.UserControl, IEditor
	{
		private System.Windows.Forms.TextBox tbText;
		private System.Windows.Forms.Button btnBrowse;
		private System.ComponentModel.Container components = null;

		public FileNameEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        /// <summary>
        /// The filter must be a string or null, or the cast fails; the parameterless constructor
        /// leaves it null.
        /// </summary>
        public FileNameEditor(object filter) : this(){
            this.filter = (string)filter;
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
            // FileNameEditor
            //
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbText);
            this.Name = "FileNameEditor";
            this.Size = new System.Drawing.Size(325, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region IEditor Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private string filter;

        public bool HandlesUITypeEditors {
            get{ return true; }
        }
        /// <summary>
        /// initializes every thing to use the editor
        /// </summary>
        /// <param name="instance">the instance where the property we want to edit resides</param>
        /// <param name="propertyInfo">the PropertyDescriptor of the property we want to edit</param>
        public void Init(Object instance, PropertyInfo propertyInfo){
            this.instance = instance;
            this.propertyInfo = propertyInfo;
            // Only string properties are accepted, because the text box value is written back
            // unchanged.
            if (propertyInfo.PropertyType != typeof(System.String))
                throw new Exception(Translate.This("You cannot use FileNameEditor with a property that is not of string type."));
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

        #region Browse
        //the OpenFileDialog used for choosing a file
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {            
            // Choosing a file only fills the text box and focuses it, so the property is written
            // through Validating when focus later leaves the box; a cancelled dialog changes
            // nothing.
            using (OpenFileDialog dialog = new OpenFileDialog()){
                dialog.Filter = filter;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                tbText.Text = dialog.FileName;
                tbText.Focus();
            }
        }
        #endregion

        //assigns the value in tbText to the property
        private void tbText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Writes on every validation, even when the text is unchanged, and raises
            // PropertyChanged with the editor as sender.
            propertyInfo.SetValue(instance, tbText.Text, null);
            if (PropertyChanged != null)
                PropertyChanged(this,new PropertyChangedEventArgs(propertyInfo.Name));
        }

    }

}
