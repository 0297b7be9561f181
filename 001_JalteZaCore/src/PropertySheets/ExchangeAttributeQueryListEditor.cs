/*
 * An editor control for a property that holds an array of ExchangeAttributeQuery values, shown as
 * a stack of row panels with one row per query. Each row has a read-only key box, an
 * attribute-type drop-down, a read-only value box, two "..." buttons and a criteria drop-down.
 * Init reads the array into exchangeAttributes, and the Load event builds the rows. That list and
 * panels are kept index-aligned: each handler finds its row's position with panels.IndexOf,
 * changes that entry, and writes the whole array back through UpdateObject. Key and value are
 * edited through the variable-or-value editor when a project is open, and through a plain
 * default-value dialog otherwise.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.PropertySheets
{
	public class ExchangeAttributeQueryListEditor : System.Windows.Forms.UserControl, IEditor
	{
		/// <summary>
		/// The object whose property is read and written through propertyInfo.
		/// </summary>
		private object instance;
		private PropertyInfo propertyInfo;
		/// <summary>
		/// Fixed once in the constructor; opening or closing a project later does not switch the
		/// editing mode.
		/// </summary>
		private bool isInProject;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel ParentPanel;
		private System.Windows.Forms.Button btPlus;
		private System.Windows.Forms.Button btMinus;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Working list of queries; entry i belongs to the row at panels[i].
		/// </summary>
		private ArrayList exchangeAttributes = new ArrayList();
		private ArrayList panels = new ArrayList();
		/// <summary>
		/// The most recently added row; the next row is placed under it, and RemoveAttribute
		/// removes it.
		/// </summary>
		private Panel currentpanel = null;
		/// <summary>
		/// Names of MessageAttributeType in declaration order; types[0] is the default for new
		/// rows.
		/// </summary>
		private ArrayList types = new ArrayList();
		private System.ComponentModel.IContainer components = null;
		
		public ExchangeAttributeQueryListEditor()
		{
			InitializeComponent();
			isInProject = !(CurrentProjectHolder.GetInstance().Project == null);
		}

		public bool HandlesUITypeEditors
		{
			get{ return true; }
		}
		
		
		#region IEditor Members
		
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			// types must be filled before any row is built, because AddPanel fills each type
			// drop-down from it.
			foreach(object type in Enum.GetValues(typeof(MessageAttributeType)))
			{
				types.Add(type.ToString());
			}
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			RefreshValue();
		}

		private void RefreshValue()
		{
			// A null property value leaves exchangeAttributes unchanged.
			object val = propertyInfo.GetValue(instance, null);
			if (val != null)

				this.exchangeAttributes = new ArrayList((ExchangeAttributeQuery[])val);
		}

		private void CreateAttributeEditor_Load(object sender, EventArgs e)
		{
			foreach (ExchangeAttributeQuery exchAttrib in exchangeAttributes)
			{
				// A null attribute value is shown as an empty string.
				AddPanel(exchAttrib.Attribute.Key,exchAttrib.Attribute.AttributeType.ToString(),exchAttrib.Attribute.Value==null?string.Empty:exchAttrib.Attribute.Value.ToString(),exchAttrib.QueryType.ToString());
			}
		}

		private void UpdateObject()
		{
			// A new array is built and assigned on every change, so the setter always receives a
			// fresh array.
			propertyInfo.SetValue(instance,exchangeAttributes.ToArray(typeof(ExchangeAttributeQuery)) as ExchangeAttributeQuery[],null);
		}

		public Control EditorControl
		{
			get{ return this; }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this,e);
			}
		}

		#endregion

		#region IEditor Members


		public void PropertyChangedOutsideEditor()
		{
			RefreshValue();
			// Before the control is created, only the data is refreshed, and the Load event builds
			// the rows later.
			if (!this.Created)
				return;
			foreach (Panel p in panels)
			{
				ParentPanel.Controls.Remove(p);
				// ParentPanel grows by one row height for each row, so it must shrink by the same
				// amount when a row goes.
				this.ParentPanel.Height -= p.Height;
				p.Dispose();
			}
			panels.Clear();
			currentpanel = null;
			CreateAttributeEditor_Load(this, EventArgs.Empty);
			btMinus.Enabled = panels.Count > 0;
		}

		#endregion

		#region UI functionality

		private Panel AddPanel()
		{
			// A blank row starts with an empty key and value, the first attribute type and the
			// first query-type name.
			return AddPanel("",types[0].ToString(),"",Enum.GetNames(typeof(MessageQueryAttributeQueryType))[0]);
		}
		
		private Panel AddPanel(string name,string type,string value, string condition)
		{
			Panel newpanel = new Panel();
			Button knapp = new System.Windows.Forms.Button();
			Button knapp2 = new System.Windows.Forms.Button();
			TextBox txtName = new System.Windows.Forms.TextBox();
			ComboBox cbType = new System.Windows.Forms.ComboBox();
			TextBox txtValue = new System.Windows.Forms.TextBox();
			Label labCondition = new Label();
			ComboBox cmbCondition = new ComboBox();
			newpanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// newpanel
			// 
			newpanel.Controls.Add(knapp2);
			// Controls.Find in the click and change handlers relies on the names given to these
			// child controls.
			newpanel.Controls.Add(txtValue);
			newpanel.Controls.Add(cbType);
			newpanel.Controls.Add(knapp);
			newpanel.Controls.Add(txtName);
			newpanel.Controls.Add(labCondition);
			newpanel.Controls.Add(cmbCondition);

			// Each row sits directly below the previous one; the first row starts at y=15, under
			// the header labels.
			if (this.currentpanel != null)
				newpanel.Location = new System.Drawing.Point(this.currentpanel.Left, this.currentpanel.Bottom);
			else
				newpanel.Location = new System.Drawing.Point(0, 15);
			// Rows are 78 high, so with the 23-pixel header and three rows ParentPanel becomes 23
			// + 3×78 = 257 high.
			newpanel.Size = new System.Drawing.Size(390, 78);
			newpanel.TabIndex = this.currentpanel != null ? this.currentpanel.TabIndex + 1: 0;
			// 
			// button2
			// 
			knapp2.Location = new System.Drawing.Point(366, 3);
			knapp2.Name = "button2";
			knapp2.Size = new System.Drawing.Size(23, 21);
			knapp2.TabIndex = 4;
			knapp2.Text = "...";
			knapp2.UseVisualStyleBackColor = true;
			knapp2.Click += new System.EventHandler(this.button2_Click);
			knapp2.Anchor = AnchorStyles.Right | AnchorStyles.Top;
			// 
			// txtValue
			// 
			
			txtValue.Name = "txtValue";
			txtValue.Location = new System.Drawing.Point(255, 3);
			txtValue.ReadOnly = true;
			txtValue.Size = new System.Drawing.Size(109, 20);
			txtValue.TabIndex = 3;
			txtValue.Text = value;
			txtValue.Anchor = AnchorStyles.Right | AnchorStyles.Top;
			// 
			// cbType
			//
			cbType.FormattingEnabled = true;
			cbType.Location = new System.Drawing.Point(134, 3);
			cbType.Size = new System.Drawing.Size(122, 22);
			cbType.TabIndex = 2;
			cbType.Name = "cbType";
			cbType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbType.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			foreach(string s_type in types)
			{
				cbType.Items.Add(s_type);
			}
			// The initial selection is set before the handler is attached, so loading a row does
			// not clear its value.
			cbType.SelectedItem = type;
			cbType.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// button1
			// 
			knapp.Location = new System.Drawing.Point(112, 2);
			knapp.Name = "button1";
			knapp.Size = new System.Drawing.Size(23, 22);
			knapp.TabIndex = 1;
			knapp.Text = "...";
			knapp.UseVisualStyleBackColor = true;
			knapp.Click += new System.EventHandler(this.button1_Click);
			knapp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			// 
			// txtName
			// 
			txtName.Name = "txtName";
			txtName.Location = new System.Drawing.Point(0, 3);
			txtName.ReadOnly = true;
			txtName.Size = new System.Drawing.Size(111, 20);
			txtName.TabIndex = 0;
			txtName.Text = name;
			txtName.Anchor = AnchorStyles.Left |AnchorStyles.Top ;
			txtName.TabIndex = 5;
			// 
			// labCondition
			// 
			labCondition.Name = "labCondition";
			labCondition.Text = "Criteria :";
			labCondition.Location = new System.Drawing.Point(0, 33);
			labCondition.Size = new Size(55, 22);
			// 
			// cmbCondition
			//
			cmbCondition.FormattingEnabled = true;
			cmbCondition.Location = new System.Drawing.Point(60, 33);
			cmbCondition.Size = new System.Drawing.Size(328, 22);
			cmbCondition.TabIndex = 2;
			cmbCondition.Name = "cmbCondition";
			cmbCondition.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbCondition.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			foreach(string s_type in Enum.GetNames(typeof(MessageQueryAttributeQueryType)))
			{
				cmbCondition.Items.Add(s_type);
			}
			// The handler is attached after the initial selection, as with the type drop-down.
			cmbCondition.SelectedItem = condition;
			cmbCondition.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);

			newpanel.ResumeLayout(false);
			newpanel.PerformLayout();
			
			// ParentPanel is docked to the top and the control auto-sizes, so growing it pushes
			// the plus and minus bar down.
			this.ParentPanel.Height += newpanel.Height;
			this.ParentPanel.Controls.Add(newpanel);
			this.ResumeLayout(false);
			this.PerformLayout();
			// The new row becomes both currentpanel and the last entry in panels, matching the
			// query appended to the end of exchangeAttributes.
			currentpanel = newpanel; 
			panels.Add(newpanel);
			return newpanel;
		}

		/// <summary>
		/// Changing the type resets the stored value to null and empties the value box, because the
		/// old value may not belong to the new type.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExchangeAttributeQuery[] temp = exchangeAttributes.ToArray(typeof(ExchangeAttributeQuery)) as ExchangeAttributeQuery[];
			// The row is the sender's parent panel; its index in panels is also the index of its
			// query.
			Panel focusedpanel = (sender as Control).Parent as Panel;
			if(focusedpanel == null)
				throw new Exception("CreateAttributeEditor cant get focused panel");
			int index = panels.IndexOf(focusedpanel);
			temp[index].Attribute.AttributeType = (MessageAttributeType)Enum.Parse(typeof(MessageAttributeType), (sender as ComboBox).SelectedItem as string);
			temp[index].Attribute.Value = null;
			focusedpanel.Controls.Find("txtValue", true)[0].Text = "";
			exchangeAttributes.Clear();
			exchangeAttributes.AddRange(temp);
			UpdateObject();
		}

		private void cmbCondition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ExchangeAttributeQuery[] temp = exchangeAttributes.ToArray(typeof(ExchangeAttributeQuery)) as ExchangeAttributeQuery[];
			Panel focusedpanel = (sender as Control).Parent as Panel;
			
			if(focusedpanel == null)
				throw new Exception("CreateAttributeEditor cant get focused panel");
			int index = panels.IndexOf(focusedpanel);
			temp[index].QueryType = (MessageQueryAttributeQueryType)Enum.Parse(typeof(MessageQueryAttributeQueryType),(sender as ComboBox).SelectedItem as string);
			exchangeAttributes.Clear();
			exchangeAttributes.AddRange(temp);
			UpdateObject();
		}


		/// <summary>
		/// Removes the last row and the last query, which stay paired because both lists only grow
		/// and shrink at the end. The minus button is disabled once no rows remain.
		/// </summary>
		private void RemoveAttribute()
		{
			if(currentpanel != null)
			{
				ParentPanel.Controls.Remove(currentpanel);
				panels.Remove(currentpanel);
				this.ParentPanel.Height -= currentpanel.Height;
				if (panels.Count > 0)
					currentpanel = panels[panels.Count -1] as Panel;
				else
				{
					currentpanel = null;
					btMinus.Enabled = false;
				}
			}
			if(exchangeAttributes.Count > 0)
				exchangeAttributes.RemoveAt(exchangeAttributes.Count - 1);
		}

		#endregion

		/// <summary>
		/// Edits a row's attribute key. In project mode, the first chosen variable becomes the key,
		/// and a non-null DefaultValue then overrides it. The box shows the editor's result in
		/// either case. Outside a project, the key changes only when the dialog returns OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			ExchangeAttributeQuery[] temp = exchangeAttributes.ToArray(typeof(ExchangeAttributeQuery)) as ExchangeAttributeQuery[];
			Panel focusedpanel = (sender as Control).Parent as Panel;
			if(focusedpanel == null)
				throw new Exception("CreateAttributeEditor cant get focused panel");
			int index = panels.IndexOf(focusedpanel);
			Control txtKey = focusedpanel.Controls.Find("txtName", true)[0];
			if (isInProject)
			{
				// The key is always edited as a string.
				VariableOrValueDataType voType = new VariableOrValueDataType(typeof(string), temp[index].Attribute.Key);
				voType = (VariableOrValueDataType)VariableOrValueTypeEditor.EditValue(
						DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)instance, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false),
						new Type[] { typeof(string)}, voType, context:null);
				txtKey.Text = voType.ToString();
				if ((voType.Variables != null) && (voType.Variables.Count > 0))
				{
					foreach(string variable in voType.Variables)
					{
						temp[index].Attribute.Key = variable;
						break;
					}
				}
				if (voType.DefaultValue != null)
					temp[index].Attribute.Key = voType.DefaultValue.ToString();
			}
			else
			{
				string stringData = "";
				DataDefinition dd = new DataDefinition("", typeof(string), false);
				dd.DefaultValue = temp[index].Attribute.Key;
				using(DefaultValueEditor defValueForm = new DefaultValueEditor(dd))
				{
					if (defValueForm.ShowDialog(this) == DialogResult.OK)
					{
						stringData = (String)dd.DefaultValue;
						// A null result is shown as an empty box but stored as null.
						txtKey.Text = stringData ?? "";
						temp[index].Attribute.Key = stringData;
					}
				}
			}
			exchangeAttributes.Clear();
			exchangeAttributes.AddRange(temp);
			UpdateObject();
			return;
		}

		/// <summary>
		/// Edits a row's attribute value. It needs a chosen type other than None, where the name
		/// check ignores case, and then edits the value as an instance of that type.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			ExchangeAttributeQuery[] temp = exchangeAttributes.ToArray(typeof(ExchangeAttributeQuery)) as ExchangeAttributeQuery[];
			Control focusedpanel = (sender as Control).Parent as Control;
			if(focusedpanel == null)
				throw new Exception("CreateAttributeEditor cant get focused panel");
			int index = panels.IndexOf(focusedpanel);
			Control txtValue;
			MessageAttributeType type = MessageAttributeType.None;
			type = MessageAttributeType.None;
			Control cbType = focusedpanel.Controls.Find("cbType", true)[0];
			if((cbType as ComboBox).SelectedItem == null || (cbType as ComboBox).SelectedItem.ToString().ToLower() == "none")
			{
				MessageBox.Show("Please select Message Attribute Type",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			type = (MessageAttributeType)Enum.Parse(typeof(MessageAttributeType), (cbType as ComboBox).SelectedItem.ToString());

			if (type.Equals(MessageAttributeType.None))
			{
				MessageBox.Show("Please select Message Attribute Type",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The value's CLR type is looked up by prefixing "System." to the enum member's name.
			Type classType = TypeUtilities.FindTypeByFullName("System." + type.ToString());
			txtValue = focusedpanel.Controls.Find("txtValue", true)[0];
			if (isInProject)
			{
				VariableOrValueDataType voType = new VariableOrValueDataType(classType, temp[index].Attribute.Value);
				voType = (VariableOrValueDataType)VariableOrValueTypeEditor.EditValue(
						DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)instance, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false),
						new Type[] { classType }, voType, context:null);
				txtValue.Text = voType.ToString();
				// As with the key, a chosen variable is stored first and a non-null DefaultValue
				// replaces it.
				if ((voType.Variables != null) && (voType.Variables.Count > 0))
				{
					foreach(string variable in voType.Variables)
					{
						temp[index].Attribute.Value = variable;
						break;
					}
				}
				if (voType.DefaultValue != null)
					temp[index].Attribute.Value = voType.DefaultValue;
			}
			else
			{
				object returnVal = new object();
				DataDefinition dd = new DataDefinition("", classType, false);
				dd.DefaultValue = temp[index].Attribute.Value;

				using(DefaultValueEditor defValueForm = new DefaultValueEditor(dd))
				{
					// Only OK changes the stored value; closing the dialog any other way keeps the
					// old value while the array is still written back.
					if (defValueForm.ShowDialog(this) == DialogResult.OK)
					{
						returnVal = dd.DefaultValue;
						txtValue.Text = returnVal == null ? "":returnVal.ToString();
						temp[index].Attribute.Value = returnVal;
					}
				}

			}
			exchangeAttributes.Clear();
			exchangeAttributes.AddRange(temp);
			UpdateObject();
		}


		private void btPlus_Click(object sender, System.EventArgs e)
		{
			// The row is added before its query, but both go at the end, so the indexes still
			// match.
			AddPanel();
			// because we made sure non of the wrong attribute gest added we pad one with default attribute property
			// so we won't get an error if the added queryattribute is not filled
			ExchangeAttributeQuery temp = new ExchangeAttributeQuery();
			temp.Attribute = new ExchangeAttribute();
			exchangeAttributes.Add(temp);
			// Re-enables minus after it was disabled when the last row was removed.
			if (panels.Count > 0)
				btMinus.Enabled = true;
			UpdateObject();
		}

		private void btMinus_Click(object sender, System.EventArgs e)
		{
			this.RemoveAttribute();
			// The shortened array is written back right after removal.
			UpdateObject();
		}

		private void panel2_Paint(object sender, PaintEventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ParentPanel = new System.Windows.Forms.Panel();
			this.btPlus = new System.Windows.Forms.Button();
			this.btMinus = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ParentPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(265, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Attribute Value:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(133, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Type:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Attribute Name:";
			// 
			// ParentPanel
			// 
			this.ParentPanel.Controls.Add(this.label3);
			this.ParentPanel.Controls.Add(this.label1);
			this.ParentPanel.Controls.Add(this.label2);
			this.ParentPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ParentPanel.Location = new System.Drawing.Point(0, 0);
			this.ParentPanel.Name = "ParentPanel";
			this.ParentPanel.Size = new System.Drawing.Size(398, 23);
			this.ParentPanel.TabIndex = 21;
			// 
			// btPlus
			// 
			this.btPlus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btPlus.Location = new System.Drawing.Point(339, 0);
			this.btPlus.Name = "btPlus";
			this.btPlus.Size = new System.Drawing.Size(26, 23);
			this.btPlus.TabIndex = 13;
			this.btPlus.Text = "+";
			this.btPlus.UseVisualStyleBackColor = true;
			this.btPlus.Click += new System.EventHandler(this.btPlus_Click);
			// 
			// btMinus
			// 
			this.btMinus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btMinus.Location = new System.Drawing.Point(369, 0);
			this.btMinus.Name = "btMinus";
			this.btMinus.Size = new System.Drawing.Size(26, 23);
			this.btMinus.TabIndex = 14;
			this.btMinus.Text = "-";
			this.btMinus.UseVisualStyleBackColor = true;
			this.btMinus.Click += new System.EventHandler(this.btMinus_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btPlus);
			this.panel1.Controls.Add(this.btMinus);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 23);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(398, 31);
			this.panel1.TabIndex = 22;
			// 
			// ExchangeAttributeQueryListEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ParentPanel);
			this.Name = "ExchangeAttributeQueryListEditor";
			this.Size = new System.Drawing.Size(398, 65);
			this.Load += new System.EventHandler(this.CreateAttributeEditor_Load);
			this.ParentPanel.ResumeLayout(false);
			this.ParentPanel.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
