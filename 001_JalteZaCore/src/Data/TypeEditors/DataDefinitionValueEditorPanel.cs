/*
 * Lets the user edit one data definition's default value in a property grid. The constructor
 * builds the controls, titles the group box with the definition's type and name, and loads the
 * grid with an editable object made from the type, the array flag and the current default. The
 * definition itself is not changed until Done converts the grid's object back into a value.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Panel for editing the default value of a data definition.
	/// </summary>
	public class DataDefinitionValueEditorPanel : UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private JalteZa.Core.PropertySheets.PropertyGridStylePropertySheets createValueGrid;
		private DataDefinition _definition;
		private IOrchestrationComponent _target;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataDefinitionValueEditorPanel(DataDefinition definition, IOrchestrationComponent target)
		{
			_definition = definition;
			_target = target;
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The controls are translated before the title is set, so the composed title replaces
			// the translated designer text instead of being overwritten by it.
			Translate.TranslateControls(new Control[]{groupBox1});
			this.groupBox1.Text = Translate.This("Select") + " " + definition.DataType.Name + " " + Translate.This("value") + " :: " + definition.Name;
			this.SetupForCreate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.createValueGrid = new JalteZa.Core.PropertySheets.PropertyGridStylePropertySheets();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.createValueGrid);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(322, 386);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select Value";
			// 
			// createValueGrid
			// 
			this.createValueGrid.DisplayType = JalteZa.Core.PropertySheets.PropertySheetsDisplayType.Panel;
			this.createValueGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.createValueGrid.Location = new System.Drawing.Point(3, 17);
			this.createValueGrid.Name = "createValueGrid";
			this.createValueGrid.Size = new System.Drawing.Size(316, 366);
			this.createValueGrid.TabIndex = 1;
			// 
			// DataDefinitionValueEditorPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "DataDefinitionValueEditorPanel";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(328, 392);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void SetupForCreate()
		{
			this.createValueGrid.SelectedObject = PrimitivePropertyGridUtility.GetEditableSimpleObject(this._definition.DataType, 
				this._definition.IsArray,
				this._definition.DefaultValue);
		}

		public void Done()
		{
			
				// The owner calls this to commit. Here it is the only place that assigns
				// DefaultValue, and it replaces the value even if the user made no change.
				this._definition.DefaultValue = PrimitivePropertyGridUtility.GetDefaultValueOnObject(this.createValueGrid.SelectedObject, 
					_definition.DataType,
					_definition.IsArray);
		}
	}
}
