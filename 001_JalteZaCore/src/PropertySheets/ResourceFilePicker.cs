/*
 * Shows a drop-down of the current project's resources whose names end with one of the configured
 * extensions. A "<None>" entry is always first and an "<Add...>" entry always last. Init must be
 * called before EditorControl is first read, because the combo box is built lazily and loading it
 * reads the edited property. Choosing "<Add...>" lets the user pick a file, adds it to the project
 * and inserts it above "<Add...>". Each committed choice writes the resource name, or null for
 * "<None>", to the property and raises PropertyChanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets
{
	public class ResourceFilePicker:IEditor
	{
		object instance;
		PropertyInfo property;
		ComboBox cbResources;
		Resource addResource, noneResource;
		string fileType;
		List<string> fileExtensions = new List<string>();

		/// <summary>
		/// Defaults to audio: only .wav resources are listed.
		/// </summary>
		public ResourceFilePicker()
		{
			this.fileType = Translate.This("Audio Files");
			this.fileExtensions.Add(".wav");
		}

		/// <summary>
		/// A parameter that is not one of the three known strings leaves fileType null and the
		/// extension list empty, so IsExpectedFileExtension rejects every resource and only
		/// "&lt;None&gt;" and "&lt;Add...&gt;" appear.
		/// </summary>
		public ResourceFilePicker(object editorParameter)
		{
			string param = editorParameter as string;
			switch (param)
			{
				case "Image Files":
					this.fileType = param;
					this.fileExtensions.Add(".png");
					this.fileExtensions.Add(".jpg");
					this.fileExtensions.Add(".bmp");
					this.fileExtensions.Add(".gif"); 
					break;
				case "Icon Files":
					this.fileType = param;
					this.fileExtensions.Add(".ico");
					break;
				case "Theme Files":
					this.fileType = param;
					this.fileExtensions.Add(".xTheme");
					break;
			}		
		}

		private void CreateEditorControl()
		{			
			this.cbResources = new ComboBox();
			this.cbResources.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbResources.DisplayMember = "ResourceName";
            
			this.addResource = new Resource();
			this.addResource.ResourceName = "<Add...>";
			this.noneResource = new Resource();
			this.noneResource.ResourceName = "<None>";

			LoadResources();

			this.cbResources.SelectionChangeCommitted += new EventHandler(cbResources_SelectionChangeCommitted);
		}

		/// <summary>
		/// Matches the suffix without regard to case: "Logo.PNG" passes for ".png".
		/// </summary>
		private bool IsExpectedFileExtension(string fileName)
		{
			foreach (string expectedFileExtension in this.fileExtensions)
			{
				if (fileName.EndsWith(expectedFileExtension, StringComparison.InvariantCultureIgnoreCase))
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// With no current project the combo box stays empty. On a reload, the combo's existing
		/// selection takes precedence over the property value. An exact name match is required, and
		/// if nothing matches, "&lt;None&gt;" is selected.
		/// </summary>
		private void LoadResources()
		{
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
			
			if (project == null) return;

			string selected = (string)this.property.GetValue(this.instance, null);

			if (this.cbResources.SelectedItem != null)
				selected = ((Resource)this.cbResources.SelectedItem).ResourceName;

			this.cbResources.Items.Clear();
			Resource selectedResource = this.noneResource;
			this.cbResources.Items.Add(this.noneResource);

			foreach (Resource resource in project.ProjectSetupData.Resources)
			{
				if (!IsExpectedFileExtension(resource.ResourceName))
					continue;

				this.cbResources.Items.Add(resource);

				if (resource.ResourceName == selected)
					selectedResource = resource;
			}

			this.cbResources.Items.Add(this.addResource);

			this.cbResources.SelectedItem = selectedResource;		
		}

		/// <summary>
		/// For "Icon Files" the filter is "Icon Files(*.ico;)|*.ico;|All files(*.*)|*.*", with the
		/// extension list repeated for the description and the pattern. Returns null if the dialog
		/// is cancelled or no project resource has the chosen path as its original location.
		/// </summary>
		private Resource AddResource()
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				string filter = this.fileType + "(";
				foreach (string t in this.fileExtensions)
				{
					string fileExtension = t;
					filter += "*" + fileExtension + ";";
				}

			    filter += ")|";
				foreach (string t in this.fileExtensions)
				{
					string fileExtension = t;
					filter += "*" + fileExtension + ";";
				}
				filter += "|" + Translate.This("All files") + "(*.*)|*.*";
				d.Filter = filter;
				if (d.ShowDialog(this.cbResources) != DialogResult.OK)
					return null;
				
				AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

				// Theme files are added with the extra arguments and the "Themes" folder; all
				// other types use the two-argument overload.
				if (this.fileType == "Theme Files")
					project.AddResource(d.FileName, false, true, "Themes");
				else
					project.AddResource(d.FileName, false);
				
				foreach (Resource r in project.ProjectSetupData.Resources)
				{
					if (r.OriginalResourceLocation == d.FileName)
						return r;
				}

				return null;
			}
		}

		/// <summary>
		/// If adding fails or is cancelled, the selection falls back to "&lt;None&gt;" and returns
		/// before the property is written or any event is raised.
		/// </summary>
		private void cbResources_SelectionChangeCommitted(object sender, EventArgs e)
		{
			Resource selectedItem = (Resource)this.cbResources.SelectedItem;

			if (selectedItem == this.addResource)
			{
				selectedItem = AddResource();
				if (selectedItem == null)
				{
					this.cbResources.SelectedItem = this.noneResource;
					return;
				}
				
				// Inserting at Count-1 places the new resource just above "<Add...>", so that
				// entry stays last.
				this.cbResources.Items.Insert(this.cbResources.Items.Count-1, selectedItem);
				this.cbResources.SelectedItem = selectedItem;				
			}
			else if (selectedItem == this.noneResource)
			{
				selectedItem = null;
			}

			if (selectedItem != null)
				this.property.SetValue(this.instance, selectedItem.ResourceName, null);
			else 
				this.property.SetValue(this.instance, null, null);

			OnPropertyChanged(new PropertyChangedEventArgs(this.property.Name));
		}

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, e);
		}

		#region IEditor Members

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.property = propertyInfo;
		}

		public Control EditorControl
		{
			get 
			{
				if (this.cbResources == null)
					CreateEditorControl();
				return this.cbResources; 
			}
		}

		public bool HandlesUITypeEditors
		{
			get { return false; }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public void PropertyChangedOutsideEditor()
		{
		}
		#endregion
	}
}
