/*
 * Property editor that shows a component's data definitions as a checked list and stores the
 * checked names in a string array property. Init casts the instance to IOrchestrationComponent and
 * fetches its definitions once. RefreshData then rebuilds the list, checking each name found in
 * the property's array. Each user check or uncheck rebuilds the array from the checked items,
 * writes it through the PropertyInfo and raises PropertyChanged, while internalCheck keeps
 * rebuilds from writing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;


namespace JalteZa.Core.Utilities.PropertySheets
{
	public class SelectVariablesForOutput : UserControl, IEditor
	{
		private bool internalCheck;
		protected DataDefinition[] definitions;
		protected PropertyInfo propertyInfo;
		protected IOrchestrationComponent component;

		private System.Windows.Forms.CheckedListBox lbVariables;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SelectVariablesForOutput()
		{
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			this.lbVariables = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// lbVariables
			// 
			this.lbVariables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbVariables.Location = new System.Drawing.Point(0, 0);
			this.lbVariables.Name = "lbVariables";
			this.lbVariables.Size = new System.Drawing.Size(336, 199);
			this.lbVariables.TabIndex = 0;
			this.lbVariables.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbVariables_ItemCheck);
			// 
			// SelectVariablesForOutput
			// 
			this.Controls.Add(this.lbVariables);
			this.Name = "SelectVariablesForOutput";
			this.Size = new System.Drawing.Size(336, 200);
			this.ResumeLayout(false);

		}
		#endregion

		#region IEditor Members

		#region HandlesUITypeEditors
		public bool HandlesUITypeEditors
		{
			get
			{
				return false;
			}
		}
		#endregion

		protected object _instance;
		#region Init
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			_instance = instance;
			// Definitions are fetched only on the first Init; later calls reuse them, even for a
			// different instance.
			if (definitions == null)
			{
				definitions = GetDataDefinitions(instance);
			}

			this.propertyInfo = propertyInfo;
			this.RefreshData();
		}
		/// <summary>
		/// Virtual, so subclasses can supply other definitions; this version throws when the
		/// instance is not an IOrchestrationComponent.
		/// </summary>
		public virtual DataDefinition[] GetDataDefinitions(object instance)
		{
			this.component = (IOrchestrationComponent)instance;
			return DataUtilities.GetDataDefinitionsForComponent(this.component, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);
		}
		#endregion

		#region EditorControl
		public Control EditorControl
		{
			get
			{
				return this;
			}
		}
		#endregion

		#region PropertyChanged
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add 
			{
				PropertyChangedEvent += value;
			}
			remove
			{
				PropertyChangedEvent -= value;
			}
		}
		#endregion

		#region PropertyChangedOutsideEditor
		public void PropertyChangedOutsideEditor()
		{
			this.RefreshData();
		}
		#endregion

		#region RefreshData
		protected void RefreshData()
		{
			// Set while rebuilding, so lbVariables_ItemCheck returns early for checks made here.
			this.internalCheck = true;

			this.lbVariables.Items.Clear();
			string[] end = (string[])propertyInfo.GetValue(_instance, null);
			foreach (DataDefinition dataDefinition in this.definitions)
			{
				// A definition is checked when its name appears exactly in the property's array.
				bool selected = Array.IndexOf(end, dataDefinition.Name) >= 0;
				this.lbVariables.Items.Add(dataDefinition.Name, selected);
			}

			this.internalCheck = false;
		}

		#endregion

		#region lbVariables_ItemCheck
		private void lbVariables_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (this.internalCheck) return;

			// ItemCheck fires before the check state changes, so CheckedItems still holds the old
			// set, and the changed item is added or removed by hand. For example, with A checked
			// and the user checking B, the property becomes [A, B].
			System.Collections.ArrayList newInput = new System.Collections.ArrayList(lbVariables.CheckedItems);
			if (e.NewValue == CheckState.Checked) newInput.Add( lbVariables.Items[e.Index] );
			else                                  newInput.Remove( lbVariables.Items[e.Index] );
			
			string[] inputArray = new string[newInput.Count];
			for (int i=0; i < newInput.Count; i++) inputArray[i] = newInput[i].ToString();

			this.propertyInfo.SetValue(_instance, inputArray, null);

			if (PropertyChangedEvent != null)
				this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(this.propertyInfo.Name) );
		}
		#endregion
		#endregion
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class SelectVariablesInplaceAttribute : PropertyEditorAttribute
	{
		/// <summary>
		/// Each call returns a new editor instance.
		/// </summary>
		public override IEditor CreateEditor()
		{
			return new SelectVariablesForOutput();
		}
	}
}
