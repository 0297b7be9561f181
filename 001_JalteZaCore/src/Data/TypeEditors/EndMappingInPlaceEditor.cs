/*
 * Editors for the output mappings of an orchestration component. EndMappingInPlaceEditor reads a
 * DataMappingCollection through a reflected property getter and builds one MappingEditorPanel row
 * per mapping, sorted by category and then SortOrder, with a bold header above each category. It
 * relays each row's PropertyChanged as its own event. Each row shows a read-only summary and a
 * browse button that opens EndComponentMappingEditorForm for that mapping. EndMappingEditorPanel
 * offers a default, null, data-variable or created value through radio buttons, and writes the
 * choice into its DataMapping only when Done is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Inline editor that stacks one row per mapping. Init must be called before the rows exist,
	/// and PropertyChangedOutsideEditor rebuilds them from the current property value.
	/// </summary>
	public class EndMappingInPlaceEditor : UserControl, IEditor
	{
		/// <summary>
		/// Set on every rebuild. When true, the placeholder label is shown and OnPaintBackground
		/// draws no border.
		/// </summary>
		private bool isEmpty = true;
		private object instance;
		private PropertyInfo propertyInfo;

		public EndMappingInPlaceEditor()
		{
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.Padding = new Padding(2);
			this.Height = 22;
			this.AutoSize = true;
		}

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}

		/// <summary>
		/// The instance and property are kept so DataMappingInit can read the collection again on
		/// every refresh.
		/// </summary>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;

			DataMappingInit();
		}

		/// <summary>
		/// Virtual so a subclass can supply the component for instances that do not implement
		/// IOrchestrationComponent themselves. By default such instances yield null.
		/// </summary>
		public virtual IOrchestrationComponent GetComponent(object instance)
		{
			return instance as IOrchestrationComponent;
		}

		/// <summary>
		/// Created lazily on the first category header, shared by all headers across rebuilds, and
		/// released in Dispose.
		/// </summary>
		Font categoryFont;
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(categoryFont != null)
					categoryFont.Dispose();
			}
			base.Dispose(disposing);
		}

		void DataMappingInit()
		{
			// The getter is invoked through reflection, so the property must have a public getter
			// that returns a DataMappingCollection.
			DataMappingCollection mappings = (DataMappingCollection)propertyInfo.GetGetMethod().Invoke(instance, null);

			this.SuspendLayout();

			// Clearing removes the previous rows and headers, so a rebuild does not stack
			// duplicates.
			this.Controls.Clear();

			if(mappings == null || mappings.Count == 0)
			{
				isEmpty = true;
				this.Controls.Add(new Label()
				                  {
				                  	Text = Translate.This("No Data Mappings To Edit"),
    								Dock = DockStyle.Fill,
    								TextAlign = ContentAlignment.MiddleLeft,
    								AutoSize = true,
				                  });
			}
			else
			{
				isEmpty = false;
				// The mappings are copied into a list so they can be sorted without reordering the
				// collection itself.
				List<DataMapping> sorted = new List<DataMapping>();
				foreach(DataMapping mapping in mappings) sorted.Add(mapping);
				sorted.Sort(delegate (DataMapping x, DataMapping y) {
					// Categories compare case-insensitively, and SortOrder breaks ties within a
					// category. For example, "b"/1, "A"/5 and "a"/2 sort to "a"/2, "A"/5, "b"/1.
					int result = String.Compare(x.Category, y.Category, true);
					if(result != 0)
						return result;
					return x.SortOrder.CompareTo(y.SortOrder);
				});

				// One handler instance is shared by every row, so each row change reaches
				// editor_PropertyChanged.
				PropertyChangedEventHandler handler = new PropertyChangedEventHandler(editor_PropertyChanged);

				IOrchestrationComponent comp = GetComponent(instance);

				string currentCategory = null;

				MappingEditorPanel editor;

				foreach(DataMapping mapping in sorted)
				{
					// A header is added whenever the category differs from the previous mapping's.
					// The comparison is exact here while the sort ignores case, so "A" following
					// "a" still gets its own header.
					if(mapping.Category != currentCategory)
					{
						if(categoryFont == null)
							categoryFont = new Font("Tahoma", 8.25f, FontStyle.Bold);
						// With Dock Bottom, the last control added is docked nearest the bottom
						// edge, so rows and headers appear top to bottom in the order they are
						// added.
						this.Controls.Add(new Label()
						                  {
						                  	Dock = DockStyle.Bottom,
						                  	Text = mapping.Category,
						                  	BackColor = SystemColors.ControlDark,
						                  	ForeColor = SystemColors.ControlLightLight,
						                  	Font = categoryFont,
						                  	Height= categoryFont.Height + 2,
						                  	TextAlign = ContentAlignment.MiddleLeft,
						                  });
						currentCategory = mapping.Category;
					}

					editor = new MappingEditorPanel(comp, mapping)
					{
						Dock = DockStyle.Bottom,
					};
					
					editor.PropertyChanged += handler;
					this.Controls.Add(editor);
				}

				// Two passes align all text boxes. The first finds the widest row label, and the
				// second sets every label to that width plus 2. For example, labels 80 and 120
				// wide both become 122.
				int maxWidth = 0;
				foreach(Control control in Controls)
				{
					editor = control as MappingEditorPanel;
					if(editor == null)
						continue;

					if(editor.LabelWidth > maxWidth)
						maxWidth = editor.LabelWidth;
				}
				foreach(Control control in Controls)
				{
					editor = control as MappingEditorPanel;
					if(editor == null)
						continue;

					editor.LabelWidth = maxWidth + 2;
				}
			}

			this.ResumeLayout();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if(!isEmpty)
			{
				// DrawRectangle covers one pixel more than the given width and height, so both are
				// reduced by one to keep the right and bottom edges visible.
				Rectangle fill = new Rectangle(Point.Empty, this.ClientSize);
				fill.Width -=1;
				fill.Height -= 1;
				e.Graphics.DrawRectangle(SystemPens.ControlDark, fill);
			}
		}

		public Control EditorControl
		{
			get { return this; }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when the property changes elsewhere; rebuilds every row from the current
		/// collection value.
		/// </summary>
		public void PropertyChangedOutsideEditor()
		{
			DataMappingInit();
		}

		/// <summary>
		/// The event is re-raised with this editor as sender, so listeners never see the individual
		/// rows.
		/// </summary>
		void editor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(PropertyChanged != null)
				PropertyChanged(this, e);
		}
	}

	/// <summary>
	/// One row for a single mapping: the output variable name, a read-only summary box, and a
	/// browse button that opens the full mapping editor.
	/// </summary>
	public class MappingEditorPanel : UserControl
	{
		private DataMapping mapping;
		private IOrchestrationComponent comp;
		private TextBox txt = new TextBox();
		private Label label;

		/// <summary>
		/// Layout is computed against a 300x22 size. The 20x20 button sits at x=280, y=1, and the
		/// text box fills the space between the label and the button, with 4 pixels left over.
		/// </summary>
		public MappingEditorPanel(IOrchestrationComponent comp, DataMapping mapping)
		{
			this.Size = new Size(300, 22);
			this.mapping = mapping;
			this.comp = comp;
			this.Font = new Font("Tahoma", (float)8.24999999999999, FontStyle.Regular, GraphicsUnit.Point);

			label = new Label();
			label.AutoSize = true;
			label.Text = mapping.OutputVariableName + ":";
			label.Location = new Point(0, (Height - label.Height) / 2);
			label.TextAlign = ContentAlignment.MiddleLeft;
			label.Anchor = AnchorStyles.Left;
			this.Controls.Add(label);

			Button b = new Button();
			b.Image = JalteZa.Core.Properties.Resources.BrowseDots;
			b.Size = new Size(20,20);
			b.Location = new Point(this.Width - b.Width, (Height - b.Height) / 2);
			b.Anchor = AnchorStyles.Top |AnchorStyles.Bottom | AnchorStyles.Right;
			b.Click += new EventHandler(b_Click);
			this.Controls.Add(b);

			txt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			txt.Size = new Size(Width - b.Width - label.Width - 4, txt.Height);
			txt.Location = new Point(label.Right + 2, (Height - txt.Height) / 2);
			txt.ReadOnly = true;
			this.Controls.Add(txt);

			SetTxtText();
		}

		/// <summary>
		/// The setter turns off AutoSize and keeps the text box's right edge fixed. For example,
		/// with txt.Right at 278 and a new width of 122, the text box moves to Left=124 and becomes
		/// 154 wide.
		/// </summary>
		public int LabelWidth
		{
			get { return label.Width; }
			set
			{
				label.AutoSize = false;
				label.Width = value;
				int r = txt.Right;
				txt.Left = label.Right + 2;
				txt.Width = r - txt.Left;
			}
		}

		/// <summary>
		/// The summary is refreshed and a "Mapping" change is raised after the dialog closes,
		/// whatever result the dialog returns.
		/// </summary>
		void b_Click(object sender, EventArgs e)
		{
			using(EndComponentMappingEditorForm form = new EndComponentMappingEditorForm(comp, mapping))
			{
				form.ShowDialog();
			}
			SetTxtText();

			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("Mapping"));
		}

		/// <summary>
		/// Shows the mapping's ToString text without a leading "name = ". For example, with
		/// OutputVariableName "Total", "Total = x" displays as "x". Other text is shown unchanged.
		/// </summary>
		void SetTxtText()
		{
			if(txt == null || mapping == null)
				return;
			
			string text = mapping.ToString();
			string prefix = mapping.OutputVariableName + " = " ;
			if(text.StartsWith(prefix))
				text = text.Substring(prefix.Length);

			txt.Text = text;
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}

	public class EndMappingEditorPanel : UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnPickVariable;
		private System.Windows.Forms.TextBox txtVariableName;
		private System.Windows.Forms.RadioButton rdoCreate;
		private System.Windows.Forms.RadioButton rdoData;
		private PropertyGridStylePropertySheets createValueGrid;
		private DataMapping _mapping;
		private System.Windows.Forms.RadioButton rdoDefault;
		private System.Windows.Forms.RadioButton rdoNull;
		private IOrchestrationComponent _target;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The initial mode is chosen in a fixed priority: use-default, then null, then a variable
		/// name, then a created value. If none of these is set, the panel falls back to default.
		/// </summary>
		public EndMappingEditorPanel(DataMapping mapping, IOrchestrationComponent target)
		{
			_mapping = mapping;
			_target = target;
			InitializeComponent();
			Translate.TranslateControls(new Control[] {groupBox1, rdoNull, rdoCreate, rdoData, rdoDefault});
			// The output variable name is appended after translation, so the name itself is never
			// translated.
			groupBox1.Text = groupBox1.Text + " :: " + mapping.OutputVariableName;
			txtVariableName.ReadOnly = true;

			if(mapping.MappedResultUseDefault)
				SetupForDefault();
			else if(mapping.MapResultToNull)
				SetupForNull();
			else if(mapping.MappedVariableName != null)
				SetupForVariable();
			else if(mapping.MappedOutputValue != null)
				SetupForCreate();
			else SetupForDefault();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.createValueGrid = new PropertyGridStylePropertySheets();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rdoNull = new System.Windows.Forms.RadioButton();
			this.btnPickVariable = new System.Windows.Forms.Button();
			this.txtVariableName = new System.Windows.Forms.TextBox();
			this.rdoCreate = new System.Windows.Forms.RadioButton();
			this.rdoData = new System.Windows.Forms.RadioButton();
			this.rdoDefault = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.createValueGrid);
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(322, 386);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select Output";
			// 
			// createValueGrid
			// 
			this.createValueGrid.AutoCombinePages = true;
			this.createValueGrid.DisplayType = PropertySheetsDisplayType.Panel;
			this.createValueGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.createValueGrid.Location = new System.Drawing.Point(3, 112);
			this.createValueGrid.Name = "createValueGrid";
			this.createValueGrid.SelectedObject = null;
			this.createValueGrid.Size = new System.Drawing.Size(316, 271);
			this.createValueGrid.TabIndex = 1;
			this.createValueGrid.VerticalPadding = 3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rdoNull);
			this.panel2.Controls.Add(this.btnPickVariable);
			this.panel2.Controls.Add(this.txtVariableName);
			this.panel2.Controls.Add(this.rdoCreate);
			this.panel2.Controls.Add(this.rdoData);
			this.panel2.Controls.Add(this.rdoDefault);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 17);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(316, 95);
			this.panel2.TabIndex = 0;
			// 
			// rdoNull
			// 
			this.rdoNull.AutoSize = true;
			this.rdoNull.Location = new System.Drawing.Point(12, 26);
			this.rdoNull.Name = "rdoNull";
			this.rdoNull.Size = new System.Drawing.Size(71, 17);
			this.rdoNull.TabIndex = 10;
			this.rdoNull.Text = "Null Value";
			// 
			// btnPickVariable
			// 
			this.btnPickVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnPickVariable.Image = JalteZa.Core.Properties.Resources.BrowseDots;
			this.btnPickVariable.Location = new System.Drawing.Point(287, 47);
			this.btnPickVariable.Name = "btnPickVariable";
			this.btnPickVariable.Size = new System.Drawing.Size(24, 23);
			this.btnPickVariable.TabIndex = 9;
			this.btnPickVariable.Click += new System.EventHandler(this.btnPickVariable_Click);
			// 
			// txtVariableName
			// 
			this.txtVariableName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtVariableName.Location = new System.Drawing.Point(113, 48);
			this.txtVariableName.Name = "txtVariableName";
			this.txtVariableName.Size = new System.Drawing.Size(170, 21);
			this.txtVariableName.TabIndex = 8;
			// 
			// rdoCreate
			// 
			this.rdoCreate.AutoSize = true;
			this.rdoCreate.Location = new System.Drawing.Point(12, 72);
			this.rdoCreate.Name = "rdoCreate";
			this.rdoCreate.Size = new System.Drawing.Size(91, 17);
			this.rdoCreate.TabIndex = 7;
			this.rdoCreate.Text = "Create Value:";
			this.rdoCreate.Click += new System.EventHandler(this.clickValue);
			// 
			// rdoData
			// 
			this.rdoData.AutoSize = true;
			this.rdoData.Location = new System.Drawing.Point(12, 49);
			this.rdoData.Name = "rdoData";
			this.rdoData.Size = new System.Drawing.Size(104, 17);
			this.rdoData.TabIndex = 6;
			this.rdoData.Text = "Value From Data";
			this.rdoData.Click += new System.EventHandler(this.clickVariable);
			// 
			// rdoDefault
			// 
			this.rdoDefault.AutoSize = true;
			this.rdoDefault.Checked = true;
			this.rdoDefault.Location = new System.Drawing.Point(12, 3);
			this.rdoDefault.Name = "rdoDefault";
			this.rdoDefault.Size = new System.Drawing.Size(110, 17);
			this.rdoDefault.TabIndex = 5;
			this.rdoDefault.TabStop = true;
			this.rdoDefault.Text = "Use Default Value";
			this.rdoDefault.Click += new System.EventHandler(this.nullClick);
			// 
			// EndMappingEditorPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "EndMappingEditorPanel";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(328, 392);
			this.groupBox1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clears the variable and created-value inputs. When the mapping does not allow a default,
		/// the default button is unchecked and disabled, which can leave no option selected.
		/// </summary>
		private void SetupForDefault()
		{
			btnPickVariable.Enabled = false;
			txtVariableName.Enabled = false;
			createValueGrid.SelectedObject = null;
			this.txtVariableName.Text = "";
			if(!_mapping.IsDefaultAllowed)
			{
				rdoDefault.Checked = false;
				rdoDefault.Enabled = false;
			}
			else
				rdoDefault.Checked = true;

			rdoNull.Enabled = _mapping.NullAllowed;
		}

		private void SetupForVariable()
		{
			btnPickVariable.Enabled = true;
			txtVariableName.Enabled =true;
			createValueGrid.SelectedObject = null;
			txtVariableName.Text = _mapping.MappedVariableName;
			rdoData.Checked = true;
			rdoNull.Enabled = _mapping.NullAllowed;
			rdoDefault.Enabled = _mapping.IsDefaultAllowed;
		}

		private void SetupForCreate()
		{
			btnPickVariable.Enabled = false;
			txtVariableName.Enabled =false;
			// Wraps the current output value in an object the property grid can edit, matching the
			// output type and the array flag.
			createValueGrid.SelectedObject = PrimitivePropertyGridUtility.GetEditableSimpleObject(_mapping.OutputType, _mapping.IsArray, _mapping.MappedOutputValue);;
			txtVariableName.Text = "";
			rdoCreate.Checked = true;
			rdoNull.Enabled = _mapping.NullAllowed;
			rdoDefault.Enabled = _mapping.IsDefaultAllowed;
		}

		private void SetupForNull()
		{
			btnPickVariable.Enabled = false;
			txtVariableName.Enabled =false;
			createValueGrid.SelectedObject = null;
			txtVariableName.Text = "";
			rdoDefault.Enabled = _mapping.IsDefaultAllowed;
			rdoNull.Enabled = _mapping.NullAllowed;
			rdoNull.Checked = true;
		}

		/// <summary>
		/// Writes the checked option into the mapping. Every branch clears the fields of the other
		/// modes, so only one mode stays active. If no option is checked, the mapping is left
		/// unchanged.
		/// </summary>
		public void Done()
		{
			if(rdoDefault.Checked)
			{
				this._mapping.MappedOutputValue = null;
				this._mapping.MappedVariableName = null;
				this._mapping.MappedResultUseDefault = true;
				this._mapping.MapResultToNull = false;
			}
			else if(rdoNull.Checked)
			{
				this._mapping.MappedResultUseDefault = false;
				this._mapping.MappedVariableName = null;
				this._mapping.MappedOutputValue = null;
				this._mapping.MapResultToNull = true;
			}
			else if(rdoCreate.Checked)
			{
				this._mapping.MappedResultUseDefault = false;
				this._mapping.MappedVariableName = null;
				// Reads the edited grid object back into a value of the mapping's output type.
				this._mapping.MappedOutputValue = PrimitivePropertyGridUtility.GetDefaultValueOnObject(createValueGrid.SelectedObject, _mapping.OutputType, this._mapping.IsArray);
				this._mapping.MapResultToNull = false;
			}
			else if(rdoData.Checked)
			{
				// A data mapping with an empty variable name throws a BusinessRuleException,
				// leaving the mapping as it was.
				if(this.txtVariableName.Text == null || this.txtVariableName.Text == "")
					throw new JalteZa.Framework.BusinessRuleException(Translate.This("variable name cannot be null if selecting variable mapping"));

				this._mapping.MappedOutputValue = null;
				this._mapping.MappedResultUseDefault = false;
				this._mapping.MappedVariableName = this.txtVariableName.Text;
				this._mapping.MapResultToNull = false;
			}
		}

		/// <summary>
		/// Wired to the default option's Click, so choosing default resets the inputs.
		/// </summary>
		private void nullClick(object sender, EventArgs e)
		{
			SetupForDefault();
		}

		private void clickVariable(object sender, EventArgs e)
		{
			SetupForVariable();
		}

		private void clickValue(object sender, EventArgs e)
		{
			SetupForCreate();
		}

		private void btnPickVariable_Click(object sender, EventArgs e)
		{
			// Opens the variable picker with the current name and the target's data definitions,
			// limited to the output type and array flag. The picker's result replaces the text box
			// contents.
			txtVariableName.Text = VariableTypeEditor.EditValue(this, txtVariableName.Text, DataUtilities.GetDataDefinitionsForComponent(_target), _mapping.OutputType, _mapping.IsArray);
		}
	}
}
