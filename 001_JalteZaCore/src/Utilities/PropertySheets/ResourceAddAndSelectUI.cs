/*
 * Pairs a drop-down of the current project's resource names of one ResourceType with an Add
 * button. ProjectResourceInPlaceEditorAttribute creates it for a property. The constructor already
 * reads the current project to fill the list; Init then records the target and selects the
 * property's current value. Add copies the chosen files into a folder inside the project, first
 * resampling audio prompts with sox, and selects and writes the last file added. Any selection
 * change writes the selected item back to the property and raises PropertyChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace JalteZa.Core.Utilities.PropertySheets
{
	public class ResourceAddAndSelectUI : UserControl, JalteZa.Core.PropertySheets.IEditor
	{
		private string type = null;
		private Button button1;
		private PropertyInfo propertyInfo;
		private System.Windows.Forms.ComboBox comboBox1;
		private object instance;
        private System.ComponentModel.Container components = null;

		public ResourceAddAndSelectUI(string type)
		{
			this.type = type;
			InitializeComponent();
			button1.Text = Translate.This(button1.Text);
			RefreshResources(); 
		}

		private void RefreshResources()
		{
			// The leading empty string gives index 0 the meaning "no resource", which Refresh
			// falls back to.
			ArrayList ar = new ArrayList();
			ar.Add(String.Empty);
			foreach(Resource r in CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Resources)
			{
				if (r.ResourceType != null && r.ResourceType.Equals(type))
				{
					ar.Add(r.ResourceName);
				}
			}
			comboBox1.DataSource = ar;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Dock = System.Windows.Forms.DockStyle.Right;
			this.button1.Location = new System.Drawing.Point(240, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(56, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "Add";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(240, 21);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// ResourceAddAndSelectUI
			// 
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button1);
			this.Name = "ResourceAddAndSelectUI";
			this.Size = new System.Drawing.Size(296, 24);
			this.ResumeLayout(false);

		}
		#endregion

		#region IEditor Members

		public void PropertyChangedOutsideEditor()
		{
			this.Refresh();
		}

		/// <summary>
		/// A null value selects the empty entry. If assigning SelectedItem throws, the code also
		/// falls back to index 0.
		/// </summary>
		private void Refresh()
		{
			object val = propertyInfo.GetValue(instance, null);
			if (val == null)
			{
				this.comboBox1.SelectedIndex = 0;
			}
			else
			{
				try
				{
					this.comboBox1.SelectedItem = val.ToString();
				}
				catch
				{
					this.comboBox1.SelectedIndex = 0;				
				}
			}
		}
		public void Init(object instance, System.Reflection.PropertyInfo propertyInfo)
		{
			this.propertyInfo = propertyInfo;
			this.instance = instance;
			this.Refresh();
		}

		#endregion

		/// <summary>
		/// If the folder dialog is cancelled, files go to DEFAULT_RESOURCE_DIR. A folder outside
		/// the project directory (checked as a case-insensitive prefix) throws
		/// BusinessRuleException. The project directory itself gives null; a subfolder gives a
		/// relative path, so project "C:\P" and folder "C:\P\res\a" give "res\a", with the +1
		/// skipping the separator.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = true;
			DialogResult r = dlg.ShowDialog(this.TopLevelControl);
			if (r != DialogResult.OK || dlg.FileNames == null) return;
			string outputDirectory = AbstractOrchestrationProject.DEFAULT_RESOURCE_DIR;
			FolderBrowserDialog fb = new FolderBrowserDialog();
			string startingDir = Path.Combine(CurrentProjectHolder.GetInstance().Project.MainFile.Directory.FullName, AbstractOrchestrationProject.DEFAULT_RESOURCE_DIR);
			if (!Directory.Exists(startingDir))
				Directory.CreateDirectory(startingDir);

			fb.SelectedPath = startingDir;
			fb.Description = Translate.This("Select relative directory for resource");
			if (fb.ShowDialog(this.TopLevelControl) == DialogResult.OK)
			{
				if (!fb.SelectedPath.ToLower().StartsWith(CurrentProjectHolder.GetInstance().Project.MainFile.Directory.FullName.ToLower()))
					throw new BusinessRuleException(Translate.This("The selected output path must be within the project directory."));

				if (fb.SelectedPath.ToLower().Equals(CurrentProjectHolder.GetInstance().Project.MainFile.Directory.FullName.ToLower()))
					outputDirectory = null;
				else
					outputDirectory = fb.SelectedPath.Substring(CurrentProjectHolder.GetInstance().Project.MainFile.Directory.FullName.Length + 1);
			}

			Resource res = null;
			foreach (string fileName in dlg.FileNames)
			{
				string selectedFileName = fileName;
				// Each audio prompt is converted to 8000 Hz mono by sox, found under the
				// application's base directory at ..\tools\sox. The output keeps the file name and
				// goes to a temp "divoPrompts" folder. The code waits for sox to exit before the
				// converted copy is added.
				if (this.type.Equals("AudioPromptFile"))
				{
					// With Multiselect, each file chosen is processed in turn here.
					
					string tempDir = Path.Combine(Path.GetTempPath(), "divoPrompts");
					if (!Directory.Exists(tempDir))
						Directory.CreateDirectory(tempDir);

					Process p = new Process();
					string toolsPath = AppDomain.CurrentDomain.BaseDirectory;
					toolsPath = Path.Combine(toolsPath, "..\\tools\\sox");
					p.StartInfo.FileName = Path.Combine(toolsPath, "sox.exe");
					string output = Path.Combine(tempDir, Path.GetFileName(selectedFileName));
					p.StartInfo.Arguments = "\"" + selectedFileName + "\" -r 8000 -c1 \"" + output + "\"";
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.RedirectStandardError = true;
					p.StartInfo.UseShellExecute = false;
					p.Start();
					p.WaitForExit();

					selectedFileName = output;
				}

				// Setting ResourceType makes the new resource match this editor's filter in
				// RefreshResources. Only the last file's resource is kept in res.
				res = CurrentProjectHolder.GetInstance().Project.AddResource(selectedFileName, false, true, outputDirectory);
				res.ResourceType = type;
			}

			// The list is rebuilt so the new names appear, then the last added name is selected
			// and written to the property.
			this.RefreshResources();

			this.comboBox1.SelectedItem = res.ResourceName;
			propertyInfo.SetValue(instance, res.ResourceName, null);
			OnPropertyChanged(new PropertyChangedEventArgs(propertyInfo.Name));
		}
	
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes raised before Init has supplied a property, such as those
			// from filling the list in the constructor.
			if (propertyInfo == null) return;
			propertyInfo.SetValue(instance, comboBox1.SelectedItem, null);
			OnPropertyChanged(new PropertyChangedEventArgs(propertyInfo.Name));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, e);
		}
		public event PropertyChangedEventHandler PropertyChanged;
		public Control EditorControl
		{
			get {return this;}
		}

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}

	}

	/// <summary>
	/// Attaches this editor to a class or property. Each CreateEditor call returns a new
	/// ResourceAddAndSelectUI for the stored resource type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class ProjectResourceInPlaceEditorAttribute : PropertyEditorAttribute
	{
		private readonly string type;

		public ProjectResourceInPlaceEditorAttribute(string type)
		{
			this.type = type;
		}

		public override IEditor CreateEditor()
		{
			return new ResourceAddAndSelectUI(this.type);
		}
	}


}
