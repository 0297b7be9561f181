/*
 * Provides a modal editor for a DefaultNullValue. The constructor copies its DefaultValue and
 * NullStrings into the controls, the Add and Del buttons edit the list of null strings, and OK
 * writes the text box and list back into the same object before closing. Cancel closes through its
 * DialogResult without touching the object. The file also holds a string converter that shows a
 * value type as one of the PreDefinedTypes names and turns such a name back into a Type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Web;

namespace JalteZa.Framework
{
	/// <summary>
	/// Summary description for NullValuesForm.
	/// </summary>
	public class NullValuesForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.Button okBtn;
		/// <summary>
		/// The object being edited. OK changes it in place, so the caller sees the result through
		/// its own reference. It stays null with the parameterless constructor, and OK needs it
		/// set.
		/// </summary>
		public DefaultNullValue nullVal;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button addBtn;
		private System.Windows.Forms.TextBox defValBx;
		private System.Windows.Forms.TextBox Nullbx;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NullValuesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public NullValuesForm(DefaultNullValue nullValues)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			nullVal = nullValues;
			// Any value type other than int, decimal, bool or DateTime, such as string, keeps the
			// Text title, which matches the converter's Text fallback.
			string title = "Text Type";
			if(nullVal.ValueType == typeof(int))
				title = "Number Type";
			else if(nullVal.ValueType == typeof(decimal))
				title = "Decimal Type";
			else if(nullVal.ValueType == typeof(bool))
				title = "Logical Type";
			else if(nullVal.ValueType == typeof(DateTime))
				title = "DateTime Type";
			groupBox1.Text = title;
			Nullbx.Text = "";
			defValBx.Text = nullVal.DefaultValue;
			listBox1.Items.Clear();
			// A null or empty NullStrings leaves the list empty.
			if(nullVal.NullStrings != null && nullVal.NullStrings.Length > 0)
			{
				string ns;
				foreach(string n in nullVal.NullStrings)
				{
					ns = n;
					listBox1.Items.Add(ns);
				}
				
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cancelBtn = new System.Windows.Forms.Button();
			this.okBtn = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.addBtn = new System.Windows.Forms.Button();
			this.defValBx = new System.Windows.Forms.TextBox();
			this.Nullbx = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelBtn
			// 
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBtn.Location = new System.Drawing.Point(224, 128);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.TabIndex = 19;
			this.cancelBtn.Text = "Cancel";
			// 
			// okBtn
			// 
			this.okBtn.Location = new System.Drawing.Point(176, 128);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(40, 23);
			this.okBtn.TabIndex = 20;
			this.okBtn.Text = "OK";
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.button1,
																					this.label9,
																					this.label10,
																					this.listBox1,
																					this.addBtn,
																					this.defValBx,
																					this.Nullbx});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(306, 120);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Logical Type";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label9.Location = new System.Drawing.Point(160, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 16);
			this.label9.TabIndex = 33;
			this.label9.Text = "Default Value";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label10.Location = new System.Drawing.Point(8, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 32;
			this.label10.Text = "Null Strings";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.Location = new System.Drawing.Point(8, 56);
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.One;
			this.listBox1.Size = new System.Drawing.Size(104, 56);
			this.listBox1.TabIndex = 27;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// addBtn
			// 
			this.addBtn.Enabled = false;
			this.addBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.addBtn.Location = new System.Drawing.Point(120, 32);
			this.addBtn.Name = "addBtn";
			this.addBtn.Size = new System.Drawing.Size(40, 23);
			this.addBtn.TabIndex = 26;
			this.addBtn.Text = "Add";
			this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
			// 
			// defValBx
			// 
			this.defValBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.defValBx.Location = new System.Drawing.Point(168, 32);
			this.defValBx.Name = "defValBx";
			this.defValBx.Size = new System.Drawing.Size(128, 20);
			this.defValBx.TabIndex = 25;
			this.defValBx.Text = "false";
			// 
			// Nullbx
			// 
			this.Nullbx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.Nullbx.Location = new System.Drawing.Point(8, 32);
			this.Nullbx.Name = "Nullbx";
			this.Nullbx.Size = new System.Drawing.Size(104, 20);
			this.Nullbx.TabIndex = 24;
			this.Nullbx.Text = "null";
			this.Nullbx.TextChanged += new System.EventHandler(this.Nullbx_TextChanged);
			// 
			// button1
			// 
			this.button1.Enabled = false;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.button1.Location = new System.Drawing.Point(120, 64);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 23);
			this.button1.TabIndex = 34;
			this.button1.Text = "Del";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// NullValuesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(306, 160);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.okBtn,
																		  this.cancelBtn});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NullValuesForm";
			this.Text = "NullValuesForm";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void okBtn_Click(object sender, System.EventArgs e)
		{
			nullVal.DefaultValue = defValBx.Text;
			// An empty list is stored as an empty array rather than null, so code reading
			// NullStrings can iterate it directly.
			if(listBox1.Items.Count != 0)
			{
				// Items are copied in list order, which is the order they were added, minus any
				// deleted.
				string[] ns = new string[listBox1.Items.Count];
				for(int i = 0; i < listBox1.Items.Count; i++)
				{
					ns[i] = (string)listBox1.Items[i];
				}
				nullVal.NullStrings = ns;
			}
			else
				nullVal.NullStrings = new string[0];

			this.Close();
		}

		private void addBtn_Click(object sender, System.EventArgs e)
		{
			// Empty text and exact duplicates are not added. Clearing the box afterwards raises
			// TextChanged, which disables Add again until something is typed.
			if(Nullbx.Text != "" && !listBox1.Items.Contains(Nullbx.Text))
				listBox1.Items.Add(Nullbx.Text);
			Nullbx.Text = "";
		}

		private void Nullbx_TextChanged(object sender, System.EventArgs e)
		{
			if(Nullbx.Text != "")
				addBtn.Enabled = true;
			else
				addBtn.Enabled = false;
		}

		

		private void button1_Click(object sender, System.EventArgs e)
		{
			listBox1.Items.Remove(listBox1.SelectedItem);
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Del is enabled only while an item is selected, so the button removes the current
			// selection.
			if(listBox1.SelectedIndex != -1)
				button1.Enabled = true;
			else button1.Enabled = false;
		}

	}

	/// <summary>
	/// Converter for PreDefined type list
	/// </summary>
	public class PreDefinedTypeListConverter: StringConverter
	{
		/// <summary>
		/// Determines if we can convert the value
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if(destinationType == typeof(String))
				return true;
			else
				return base.CanConvertTo(context, destinationType);
		}
	
		/// <summary>
		/// Converts a PreDefinedType to a string
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context,  System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// Any type other than bool, int, decimal and DateTime maps to Text. Converting
			// typeof(long) gives "Text", and converting that back yields typeof(String), not long.
			if(destinationType == typeof(String) && value is Type)
			{
				Type t = (Type)value;
				if(t == typeof(bool))
					return PreDefinedTypes.Logical.ToString();
				else if(t == typeof(int))
					return PreDefinedTypes.Number.ToString();
				else if(t == typeof(decimal))
					return PreDefinedTypes.Decimal.ToString();
				else if(t == typeof(DateTime))
					return PreDefinedTypes.DateTime.ToString();
				else
					return PreDefinedTypes.Text.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Determines if we can convert from a value
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if(sourceType == typeof(String))
				return true;
			else return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts a PreDefinedType from a string
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if(value is string)
			{
				try
				{
					// Enum.Parse matches names case-sensitively, so "Number" becomes typeof(int)
					// while "number" throws and is rethrown as ArgumentException quoting the
					// input. Text, and any other value that parses, reaches the default branch and
					// gives typeof(String).
					PreDefinedTypes pdt = (PreDefinedTypes)Enum.Parse(typeof(PreDefinedTypes),(string)value);
					switch(pdt)
					{
						case PreDefinedTypes.DateTime:
							return typeof(DateTime);
						case PreDefinedTypes.Decimal:
							return typeof(decimal);
						case PreDefinedTypes.Logical:
							return typeof(bool);
						case PreDefinedTypes.Number:
							return typeof(int);
						default:
							return typeof(String);

					}
				}
				catch
				{
					throw new ArgumentException("Cannot convert '" + (string)value + "' to Type object");
				}
				
			}
			return base.ConvertFrom (context, culture, value);
		}
		/// <summary>
		/// Determines if we pick from a list of standaed values
		/// </summary>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			// Standard values are offered, but GetStandardValuesExclusive is not overridden, so a
			// property grid also accepts typed text, which ConvertFrom then checks.
			return true;
		}

		/// <summary>
		/// Gets the standard list of available types
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{

			// The order here is the order shown in the drop-down.
			return new StandardValuesCollection(new string[] {
																 PreDefinedTypes.Logical.ToString(), 
																 PreDefinedTypes.Number.ToString(), 
																 PreDefinedTypes.Decimal.ToString(),
																 PreDefinedTypes.DateTime.ToString(),
																 PreDefinedTypes.Text.ToString()
															 });
		}
	}
}
