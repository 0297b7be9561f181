/*
 * Edits a DataDefinition[] property on an IOrchestrationComponent with a checked list. The list
 * shows every definition in the component's model and checks those whose names appear in the
 * stored array. Each user check writes the checked definitions back and raises PropertyChanged.
 * The model's definitions are read on the first Init and then reused. RefreshData rebuilds the
 * list from the stored value on Init and on outside changes, with internalCheck keeping its own
 * checks from being written back.
 */
namespace JalteZa.Core.Data.TypeEditors
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Reflection;
    using JalteZa.Core.PropertySheets;
    using System.Collections.Generic;

	/// <summary>
	/// Lets the user check the data definitions of a model.
	/// </summary>
	public class SelectDataDefinitionsFromModel : System.Windows.Forms.UserControl, IEditor
	{
		/// <summary>
		/// True while RefreshData adds checked items, so lbVariables_ItemCheck does not write the
		/// property during the rebuild.
		/// </summary>
		private bool internalCheck;
		/// <summary>
		/// Filled only on the first Init, so a later Init for another component keeps listing the
		/// first component's model definitions.
		/// </summary>
		private DataDefinition[] definitions;
		private PropertyInfo propertyInfo;
		private IOrchestrationComponent component;

		private System.Windows.Forms.CheckedListBox lbVariables;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SelectDataDefinitionsFromModel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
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

        public bool HandlesUITypeEditors
        {
            get
            {
                return false;
            }
        }

        public void Init(object instance, PropertyInfo propertyInfo)
        {
            component = (IOrchestrationComponent)instance;
            if (definitions == null)
            {
                definitions = DataUtilities.GetAllDefinitionsInModel(component.Model);
            }
            this.propertyInfo = propertyInfo;
            RefreshData();
        }

        public Control EditorControl
        {
            get { return this; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void PropertyChangedOutsideEditor()
        {
            RefreshData();
        }

        #endregion

        private void RefreshData()
        {
            internalCheck = true;
            lbVariables.Items.Clear();
            // Matching is by Name: a model definition is checked when the stored array holds any
            // definition with the same name, even a different object.
            DataDefinition[] datadefinitions = (DataDefinition[])propertyInfo.GetValue(component, null);
            Dictionary<string, DataDefinition> dictionary = new Dictionary<string, DataDefinition>();
            if (datadefinitions != null)
            {
                foreach (DataDefinition definition in datadefinitions)
                {
                    dictionary[definition.Name] = definition;
                }
            }
            // Sorts the cached array in place on each refresh, using the elements' own comparison.
            Array.Sort(definitions);
            foreach (DataDefinition definition in definitions)
            {
                bool isChecked = dictionary.ContainsKey(definition.Name);
                lbVariables.Items.Add(definition, isChecked);
            }
            internalCheck = false;
        }

        private void lbVariables_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (internalCheck) return;
            // ItemCheck fires before the change is applied, so CheckedItems still holds the old
            // set and the clicked item is added or removed by hand. Example: with A checked,
            // checking B stores {A, B}, with the new item last rather than in list order.
            ArrayList list = new ArrayList(lbVariables.CheckedItems);
            if (e.NewValue == CheckState.Checked)
                list.Add(lbVariables.Items[e.Index]);
            else
                list.Remove(lbVariables.Items[e.Index]);
            // This local hides the cached field; only the checked set is written to the property.
            DataDefinition[] definitions = (DataDefinition[])list.ToArray(typeof(DataDefinition));
            propertyInfo.SetValue(component, definitions, null);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
        }
    }

    /// <summary>
    /// Marks a property for in-place editing with this control; each CreateEditor call returns a
    /// new control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SelectDataDefinitionsFromModelInplaceAttribute : PropertyEditorAttribute
    {
        public override IEditor CreateEditor()
        {
            return new SelectDataDefinitionsFromModel();
        }
    }
}
