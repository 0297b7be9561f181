/*
 * Hosts an editor for one property of an object inside a container control. Init stores the target
 * instance and its PropertyInfo and builds a descriptor context and property info, and reading
 * EditorControl then builds the child controls. The main child is chosen from the property's type,
 * writability, converter and UI type editor: a check box, a read-only text box, a combo box of
 * standard values, an editable text box, or an embedded editor's control. It may have a browse
 * button on the right and a painted value preview on the left. User edits are written back through
 * reflection and announced through PropertyChanged, and PropertyChangedOutsideEditor pulls the
 * current value back into the control. Init must run before EditorControl, because control
 * building reads the fields Init sets.
 */
namespace JalteZa.Core.PropertySheets.Internals
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;

    using JalteZa.Framework;
    using JalteZa.Framework.Translation;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Properties;

    /// <summary>
	/// A basic editor for a single property, with an optional browse button.
	/// </summary>
	internal class DefaultEditor : ContainerControl, IEditor
	{
		/// <summary>
		/// Used only when a combo selection can be neither converted nor assigned to the property
		/// type; it records the converter and the value types before the exception is thrown.
		/// </summary>
		private static readonly JalteZa.Framework.Log log = new JalteZa.Framework.Log("JalteZa.UI.Editors");
		
		/// <summary>
		/// Starts at 200 by 22; OnLayout later sets the height from the tallest child.
		/// </summary>
		public DefaultEditor()
		{
			Size = new Size(200, 22);
		}

        /// <summary>
        /// Wraps another editor: its control becomes the edit control, and its PropertyChanged
        /// events are re-raised from this editor with the inner sender, so listeners only need to
        /// subscribe here.
        /// </summary>
        public DefaultEditor(IEditor embededEditor)
        {
            Size = new Size(200, 22);
            this.embededEditor = embededEditor;
            this.embededEditor.PropertyChanged += delegate(object sender, PropertyChangedEventArgs args)
            {
                if (PropertyChanged != null) PropertyChanged(sender, args);
            };
        }

		/// <summary>
		/// UI type editors are handled here through the browse button and the preview painting.
		/// </summary>
		public bool HandlesUITypeEditors
		{
			get	{ return true; }
		}

		/// <summary>
		/// Init this editor.
		/// </summary>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			// A null instance is rejected because property reads and writes go through
			// propertyInfo.GetValue and SetValue on it.
			if (instance == null) throw new InvalidOperationException();

			this.instance = instance;
			this.propertyInfo = propertyInfo;
            // The context and PropertyItemInfo are shared by the converter, standard-value and UI
            // type editor calls in the rest of the class, and the embedded editor is initialised
            // with the same instance and property.
            this.context = new TypeDescriptorContext(instance, propertyInfo);
            this.property = new PropertyItemInfo(propertyInfo, context);

            if (embededEditor != null)
                embededEditor.Init(instance, propertyInfo);
        }

        /// <summary>
        /// The tabbable cotrol.
        /// </summary>
        public Control EditorControl
		{
			get
			{
				// Child controls are created on read, and the container itself is returned, so the
				// browse button and preview move together with the edit control.
				EnsureEditControl();
				return this;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Refreshes the control from the property's current value, handing the work to the
        /// embedded editor when there is one.
        /// </summary>
        public void PropertyChangedOutsideEditor()
        {
            if (embededEditor != null)
                embededEditor.PropertyChangedOutsideEditor();
            else
            {
                object value = propertyInfo.GetValue(instance, null);

                if (editControl is TextBox || editControl is ComboBox || editControl is Label)
                {
                    ComboBox comboBox = editControl as ComboBox;

                    // Standard values are reloaded so the list matches what the converter offers
                    // now.
                    if (comboBox != null
                        && property.HasStandardValues)
                    {
                        comboBox.Items.Clear();
                        FillStandardValues(comboBox);
                    }

                    // The text prefers the converter's string form, then ToString, then empty text
                    // for null.
                    if (property.Converter != null &&
                        property.Converter.CanConvertTo(context, typeof(string)))
                        editControl.Text = property.Converter.ConvertToString(value);
                    else if (value != null)
                        editControl.Text = value.ToString();
                    else
                        editControl.Text = String.Empty;
                }
                else if (editControl is CheckBox)
                {
                    ((CheckBox)editControl).Checked = (value == null ? false : (bool)value);
                }
            }
        }

        #region Private Definitions

        /// <summary>
        /// Raises PropertyChanged with this editor as sender and the property name as argument.
        /// </summary>
        private void OnPropertyChanged()
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
        }

        #region Standard Values Handling
        
        /// <summary>
        /// Combo item that pairs a raw standard value with its display text; ToString and
        /// DisplayMember "DisplayValue" make the combo show the text, while the selection handler
        /// reads Value.
        /// </summary>
        private class StandardValueItem
        {
            private object value;
            private string displayValue;

            public StandardValueItem(object value, string displayValue)
            {
                this.value = value;
                this.displayValue = displayValue;
            }

            public object Value { get { return value; } }
            public string DisplayValue { get { return displayValue; } }

            public override string ToString() { return displayValue; }
        }

        /// <summary>
        /// Loads the converter's standard values into the combo and records any failure in
        /// standardValuesError, which combo creation and the key and selection handlers check
        /// before acting.
        /// </summary>
        private void FillStandardValues(ComboBox comboBox)
        {
            ICollection stdValues = null;
            try
            {
                stdValues = property.StandardValues;
                standardValuesError = null;
            }
            catch (Exception ex)
            {
                standardValuesError = ex;
            }

            if (standardValuesError != null)
            {
                // For an exclusive list, the error message becomes the only item and the combo is
                // disabled; a free-text combo instead clears the error and stays editable if the
                // property is writable.
                if (comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    comboBox.Items.Add(new StandardValueItem(standardValuesError, standardValuesError.Message));
                    comboBox.Enabled = false;
                }
                else
                {
                    standardValuesError = null;
                    comboBox.Enabled = propertyInfo.CanWrite;
                }
            }
            else
            {
                string strVal;
                TypeConverter conv;
                foreach (object val in stdValues)
                {
                    conv = property.Converter;
                    if (conv == null)
                        TypeDescriptor.GetConverter(val.GetType());

                    // Each item's text uses the property converter when it can produce strings;
                    // otherwise it uses ToString, with empty text for a null value.
                    if (conv != null && conv.CanConvertTo(context, typeof(string)))
                        strVal = conv.ConvertToString(context, val);
                    else
                        strVal = val != null ? val.ToString() : string.Empty;
                    comboBox.Items.Add(new StandardValueItem(val, strVal));
                }

                // A read-only property gets a disabled combo.
                comboBox.Enabled = propertyInfo.CanWrite;
            }
        }

        #endregion Standard Values Handling


        #region Edit Control Creation

        /// <summary>
        /// Browse button is 22 by 22 with tab index 1, so tabbing reaches the edit control (index
        /// 0) first; OnLayout places it at the right edge.
        /// </summary>
        private void CreateEditButton()
        {
            btnEdit = new Button();
            btnEdit.Size = new Size(22, 22);
            btnEdit.Image = Properties.Resources.BrowseDots;
            btnEdit.TabIndex = 1;
            btnEdit.Click += new EventHandler(btnEdit_Click);
            Controls.Add(btnEdit);
        }

        /// <summary>
        /// Decides whether a browse button is needed, then builds the edit control and adds it to
        /// this container.
        /// </summary>
        private void EnsureEditControl()
        {
            UITypeEditor uiTypeEditor = property.GetUITypeEditor();

            if (uiTypeEditor != null)
            {
                CreateEditButton();

                // Editors that paint values get a 16 by 16 preview area; a non-empty previewBounds
                // is the flag that the layout, paint and save code test.
                if (uiTypeEditor.GetPaintValueSupported())
                {
                    // paint stuff...
                    previewBounds = new Rectangle(0, 0, 16, 16);
                    DoubleBuffered = true;
                }
            }
            else
            {
                if (embededEditor == null)
                {
                    // Without a UI type editor, a browse button is offered for writable or
                    // collection-typed reference properties other than string that have no
                    // standard values; clicking it opens the collection editor or a nested
                    // property sheet.
                    if ((propertyInfo.CanWrite || property.HasCollectionItemTypes) && 
                        !propertyInfo.PropertyType.IsValueType && !property.HasStandardValues &&
                        propertyInfo.PropertyType != typeof(string))
                    {
                        CreateEditButton();
                    }
                } 
            }

            if (embededEditor != null)
            {
                editControl = embededEditor.EditorControl;
            }
            else
            {
                object value;

                // A getter that throws is shown as a null value instead of aborting control
                // creation.
                try
                {
                    value = propertyInfo.GetValue(instance, null);
                }
                catch
                {
                    value = null;
                }

                TypeConverter conv = property.Converter;

                // These flags choose the control: typed input needs conversion from string,
                // display uses conversion to string, and a combo needs standard values.
                bool convertFrom = (conv != null && conv.CanConvertFrom(context, typeof(string)));
                bool convertTo = (conv != null && conv.CanConvertTo(context, typeof(string)));
                bool hasStandardValues = (conv != null && conv.GetStandardValuesSupported(context));

                if (propertyInfo.PropertyType == typeof(bool))
                {
                    CheckBox chkBox = new CheckBox();
                    chkBox.AutoSize = true;
                    chkBox.Enabled = propertyInfo.CanWrite;
                    chkBox.Checked = (value == null ? false : (bool)value);
                    chkBox.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    editControl = chkBox;
                }
                else if (!propertyInfo.CanWrite || (!convertFrom && !hasStandardValues))
                {
                    // Read-only or non-convertible properties get a read-only text box showing
                    // "(null)" for a null value, with no change handlers attached.
                    TextBox txtBox = new TextBox();
                    txtBox.ReadOnly = true;

                    if (value != null && convertTo)
                        txtBox.Text = conv.ConvertToString(context, value);
                    else
                        txtBox.Text = value != null ? value.ToString() : "(null)";

                    editControl = txtBox;
                }
                else if (hasStandardValues && btnEdit == null)
                {
                    // A combo is used only when there are standard values and no browse button; an
                    // exclusive list becomes DropDownList, so only listed values can be picked.
                    ComboBox comboBox = new ComboBox();

                    if (conv != null && conv.GetStandardValuesExclusive(context))
                        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                    comboBox.DisplayMember = "DisplayValue";
                    FillStandardValues(comboBox);

                    if (standardValuesError == null)
                    {
                        if (value != null && convertTo)
                            comboBox.Text = conv.ConvertToString(context, value);
                        else
                            comboBox.Text = (value == null) ? String.Empty : value.ToString();
                    }
                    else
                    {
                        comboBox.Text = standardValuesError.Message;
                    }

                    comboBox.KeyDown += new KeyEventHandler(txt_KeyDown);
                    comboBox.SelectedIndexChanged += new EventHandler(cmb_SelectedIndexChanged);

                    // Only free-text combos validate typed text on leaving; DropDownList changes
                    // arrive through SelectedIndexChanged alone.
                    if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
                        comboBox.Validating += new CancelEventHandler(txt_Validating);

                    editControl = comboBox;
                }
                else
                {
                    // Fallback editable text box, committed on Validating and restored by Escape.
                    TextBox txtBox = new TextBox();

                    if (value != null && convertTo)
                        txtBox.Text = conv.ConvertToString(context, value);
                    else
                        txtBox.Text = (value != null) ? value.ToString() : string.Empty;

                    txtBox.Validating += new CancelEventHandler(txt_Validating);
                    txtBox.KeyDown += new KeyEventHandler(txt_KeyDown);
                    editControl = txtBox;
                }
            }

            if (editControl != null)
            {
                // Tab index 0 puts the edit control ahead of the browse button.
                editControl.TabIndex = 0;
                Controls.Add(editControl);
            }

            // Repaint so the preview shows the initial value.
            if (!previewBounds.IsEmpty)
                Invalidate();
        }

        #endregion Edit Control Creation

		#region Common events

		/// <summary>
		/// Browse button handler: runs the UI type editor, the collection editor or a nested
		/// property sheet on the current value, and writes the result back where the property
		/// allows it.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			UITypeEditor uiTypeEditor = property.GetUITypeEditor();

            if (embededEditor != null)
            {
                if (uiTypeEditor != null)
                {
                    // The context serves as both the type descriptor context and the service
                    // provider.
                    object value = uiTypeEditor.EditValue(context, context, propertyInfo.GetValue(instance, null));
                    if (propertyInfo.CanWrite) propertyInfo.SetValue(instance, value, null);

                    // With an embedded editor, the change is announced here and the embedded
                    // control refreshes its own display.
                    if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));

                    embededEditor.PropertyChangedOutsideEditor();

                    if (editControl.CanFocus) editControl.Select();
                }
            } 
            else
            {
                bool convertTo = property.Converter != null && 
                    property.Converter.CanConvertTo(context, typeof(string));

                if (uiTypeEditor != null)
                {
                    editControl.Select();

                    object value = uiTypeEditor.EditValue(context, context, propertyInfo.GetValue(instance, null));
                    if (propertyInfo.CanWrite) propertyInfo.SetValue(instance, value, null);

                    // The value is read back after the write, so the text shows what the setter
                    // stored rather than what the editor returned.
                    object newValue = propertyInfo.GetValue(instance, null);

                    if (newValue == null)
                        editControl.Text = string.Empty;
                    else if (convertTo)
                        editControl.Text = property.Converter.ConvertToString(context, newValue);
                    else
                        editControl.Text = newValue.ToString();

                    if (!previewBounds.IsEmpty) Invalidate();
                }
                else if (propertyInfo.PropertyType.IsArray || property.HasCollectionItemTypes)
                {
                    // Array and collection properties open the collection editor modally, and the
                    // control is then refreshed from the property whatever the dialog result.
                    using (var colEd = new PropertySheetsCollectionEditor(instance, propertyInfo))
                    {
                        colEd.ShowDialog(this);
                    }

                    PropertyChangedOutsideEditor();
                }
                else
                {
                    object value = propertyInfo.GetValue(instance, null);

                    // A null value is replaced by an instance from the parameterless constructor
                    // so the nested sheet has an object to edit; it is assigned to the property
                    // only when the dialog returns OK.
                    if (value == null) 
                        value = Activator.CreateInstance(propertyInfo.PropertyType);

                    using (PropertySheetsEditor objEd = new PropertySheetsEditor(value))
                    {
                        if (objEd.ShowDialog(this) == DialogResult.OK)
                        {
                            propertyInfo.SetValue(instance, value, null);

                            value = propertyInfo.GetValue(instance, null);

                            if (value == null)
                                editControl.Text = string.Empty;
                            else if (convertTo)
                                editControl.Text = property.Converter.ConvertToString(context, value);
                            else
                                editControl.Text = value.ToString();

                            if (!previewBounds.IsEmpty) Invalidate();
                        }
                    }
                }

                // Raised after every non-embedded browse path, including a cancelled nested
                // dialog.
                OnPropertyChanged();
            }
		}

		/// <summary>
		/// Writes the check state straight to the property; setter failures are wrapped in an
		/// ApplicationException with a translated message.
		/// </summary>
		private void chk_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				CheckBox chk = (CheckBox)sender;
				propertyInfo.SetValue(instance, chk.Checked, null);
				if (!previewBounds.IsEmpty) Invalidate();

                OnPropertyChanged();
            }
			catch (Exception exc)
			{
				throw new ApplicationException(Translate.This("Invalid value."), exc);
			}
		}

		/// <summary>
		/// Commits a combo selection; it returns early without a converter, with a standard-values
		/// error or with nothing selected.
		/// </summary>
		private void cmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			TypeConverter converter = property.Converter;

			if (converter == null || standardValuesError != null) return;
			
			ComboBox comboBox = (ComboBox)editControl;
			StandardValueItem item = (StandardValueItem)comboBox.SelectedItem;
			if (item == null)
				return;

			object val = item.Value;
			try
			{
				if (val == null)
				{
					try { propertyInfo.SetValue(instance, null, null); }
                    catch (System.Exception ex) { throw new ApplicationException(Translate.This("Property can't be null."), ex); }
				}
				else if (val.GetType() != propertyInfo.PropertyType && converter.CanConvertFrom(val.GetType()))
				{
					// A value whose type differs from the property type is converted when the
					// converter accepts that type; otherwise it is assigned directly if the types
					// are compatible.
					propertyInfo.SetValue(instance, converter.ConvertFrom(val), null);
				}
				else if (propertyInfo.PropertyType.IsAssignableFrom(val.GetType()))
				{
                    propertyInfo.SetValue(instance, val, null);
				}
				else
				{
					if (log.IsErrorEnabled)
					{
						log.LogError(null, "converter " + converter);
						log.LogError(null, "trying to convert " + val + " of type " + val.GetType().FullName + " to " + propertyInfo.PropertyType);
					}
					// With neither a conversion nor an assignment path, the error is logged and
					// raised as a plain exception, which the catch below wraps as "Invalid value".
					throw new Exception(Translate.This("no type converter registered to convert from") + " " + val.GetType() + " " + Translate.This("to") + " " + propertyInfo.PropertyType);
				}
			}
			catch (ApplicationException ex)
			{
				// Application exceptions, such as the null-value case, pass through without being
				// wrapped again.
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ApplicationException(Translate.This("Invalid value"), ex);
			}

            OnPropertyChanged();
        }

		/// <summary>
		/// Escape restores the text from the property's current value and marks the key handled;
		/// errors while formatting are ignored and leave the text as it was.
		/// </summary>
		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (standardValuesError != null) return;
			
			if (e.KeyCode == Keys.Escape)
			{
				TypeConverter converter = property.Converter;

                try { editControl.Text = converter.ConvertToString(propertyInfo.GetValue(instance, null)); }
                catch  { }

				e.Handled = true;
			}
		}

		private void txt_Validating(object sender, CancelEventArgs e)
		{
			// Cancelling Validating keeps focus in the control while its text is rejected.
			e.Cancel = !SaveValue();
		}

		/// <summary>
		/// Parses the control's text with the property converter, writes it to the property, then
		/// reformats the text from the value read back. It returns false after showing a message
		/// when the text is rejected; setter failures are raised as BusinessRuleException instead.
		/// </summary>
		private bool SaveValue()
		{
			TypeConverter converter = property.Converter;

			object val = null;
			try
			{
                var newText = editControl.Text;

			    // Strings edited with VariableTypeEditor are trimmed and checked character by
			    // character: letters, digits after the first position, and _ [ ] * . @ are
			    // allowed. For example "a.b[1]" passes, "1a" fails on the leading digit and "a-b"
			    // fails on '-'.
			    if( propertyInfo.PropertyType == typeof( string ) && property.GetUITypeEditor() is VariableTypeEditor )
			    {
			        newText = newText.Trim();
			        for( int i = 0; i < newText.Length; i++ )
			        {
			            char c = newText[ i ];
			            if( char.IsWhiteSpace( c ) )
			            {
			                MessageBox.Show( this, Translate.This( "Variable names cannot contain spaces." ), Translate.This( "Invalid Value" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
			                return false;
			            }
			            if( char.IsDigit( c ) )
			            {
			                if( i == 0 )
			                {
			                    MessageBox.Show( this, Translate.This( "Variable names cannot start with a digit." ), Translate.This( "Invalid Value" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
			                    return false;
			                }
			            }
			            else if( !char.IsLetter( c ) && c != '_' && c != '[' && c != ']' && c != '*' && c != '.' && c != '@' )
			            {
			                MessageBox.Show( this, string.Format( Translate.This( "Variable names cannot contain '{0}'." ), c ), Translate.This( "Invalid Value" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
			                return false;
			            }
			        }
			    }
                
                val = converter.ConvertFromString(newText);
			}
			catch (Exception ex)
			{
				// Empty text that fails to convert is not an error: the current property value is
				// kept and written back unchanged.
				if (editControl.Text.Length > 0)
				{
					editControl.Select();
					// Numeric property types get specific messages for format and overflow
					// failures, found on the exception or its inner exception; for example "abc"
					// for an int reports "is not a number".
					if (propertyInfo.PropertyType == typeof(decimal) || propertyInfo.PropertyType == typeof(float) || propertyInfo.PropertyType == typeof(double)
						|| propertyInfo.PropertyType == typeof(byte) || propertyInfo.PropertyType == typeof(sbyte) || propertyInfo.PropertyType == typeof(int)
						|| propertyInfo.PropertyType == typeof(uint) || propertyInfo.PropertyType == typeof(short) || propertyInfo.PropertyType == typeof(ushort)
						|| propertyInfo.PropertyType == typeof(long) || propertyInfo.PropertyType == typeof(ulong))
					{
						if (ex is FormatException || ex.InnerException is FormatException)
						{
							MessageBox.Show(this, "'" + editControl.Text + "' " + Translate.This("is not a number."), Translate.This("Invalid Value"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
						else if (ex is OverflowException || ex.InnerException is OverflowException)
						{
							MessageBox.Show(this, "'" + editControl.Text + "' " + Translate.This("is out of the supported value range."), Translate.This("Invalid Value"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}
					MessageBox.Show(this, "'" + editControl.Text + "' " + Translate.This("is not a valid value."), Translate.This("Invalid Value"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				else
					val = propertyInfo.GetValue(instance, null);
			}

			try
			{
				propertyInfo.SetValue(instance, val, null);
				if (!previewBounds.IsEmpty) Invalidate();

				object newval = null;
				try { newval = propertyInfo.GetValue(instance, null); } catch { }

				// The text is rebuilt from what the getter now returns, so any normalisation by
				// the setter or converter becomes visible.
				editControl.Text = newval != null ? converter.ConvertToString(newval) : string.Empty;

                OnPropertyChanged();
			}
			catch (Exception ex)
			{
				// The inner exception's message is preferred, because reflection wraps setter
				// exceptions in TargetInvocationException.
				if (ex.InnerException != null)
					throw new BusinessRuleException(ex.InnerException.Message, ex.InnerException);
				else
					throw new BusinessRuleException(ex.Message, ex);
			}
			return true;
		}

		#endregion Common Events

		#region OnLayout

		/// <summary>
		/// Lays out from left to right: preview, then the edit control filling the space, then the
		/// browse button flush right with a 2-pixel gap before it.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			if (editControl == null)
			{
				base.OnLayout(e);
				return;
			}

			int left = 0;
			int right = this.Width;

			int prevHeight = previewBounds.IsEmpty ? 0 : previewBounds.Height;
			int btnHeight = btnEdit == null ? 0 : btnEdit.Height;

			// The height becomes the tallest child; for example a 16-pixel preview, a 22-pixel
			// button and a 20-pixel text box give 22.
			this.Height = Math.Max(Math.Max(prevHeight, btnHeight), editControl.Height);

			if (!previewBounds.IsEmpty)
			{
				previewBounds.Y = CenterVertically(previewBounds.Height);
				// The edit control starts 3 pixels to the right of the preview.
				left = previewBounds.Right + 3;
			}

			if (btnEdit != null)
			{
				Rectangle btnBounds = btnEdit.Bounds;
				btnBounds.X = right - btnBounds.Width;
				btnBounds.Y = CenterVertically(btnBounds.Height);
				btnEdit.Bounds = btnBounds;
				right = btnBounds.X - 2;
			}

			Rectangle editBounds = new Rectangle(left, CenterVertically(editControl.Height), right - left, editControl.Height);

			// Check boxes are narrowed to their preferred width instead of spanning the row.
			if (editControl is CheckBox)
			{
				Size chkSize = editControl.GetPreferredSize(editBounds.Size);
				editBounds.Width = Math.Min(editBounds.Width, chkSize.Width);
			}

			editControl.Bounds = editBounds;
			base.OnLayout(e);
		}

		/// <summary>
		/// Top offset that centres a child, with any odd pixel going above; for example a 15-pixel
		/// child in a 22-pixel row gives 7 / 2 + 7 % 2 = 4, leaving 3 below.
		/// </summary>
		private int CenterVertically(int size)
		{
			int height = this.Height - size;
			return Math.Min(height / 2 + height % 2, (this.Height - size));
		}

		#endregion OnLayout

		#region OnPaint

		/// <summary>
		/// Draws a black frame at previewBounds and lets the UI type editor paint the current value
		/// inside it.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			UITypeEditor uiTypeEditor = property.GetUITypeEditor();

			if (uiTypeEditor != null && uiTypeEditor.GetPaintValueSupported())
			{
				e.Graphics.DrawRectangle(Pens.Black, previewBounds);

				// The fill starts one pixel inside the frame at the top and left.
				Rectangle fillRect = new Rectangle(previewBounds.X + 1, previewBounds.Y + 1, previewBounds.Width - 1, previewBounds.Height - 1);

				uiTypeEditor.PaintValue(propertyInfo.GetValue(instance, null), e.Graphics, fillRect);
			}
		}

		#endregion OnPaint

        #endregion Private Definitions


        #region Private Variables

        private object instance;
        private PropertyInfo propertyInfo;
        private PropertyItemInfo property;
        private ITypeDescriptorContext context;

        /// <summary>
        /// Null when no browse button was made; combo creation and layout test it.
        /// </summary>
        private Button btnEdit;
        /// <summary>
        /// Empty unless the UI type editor paints values; its emptiness gates layout, invalidation
        /// and painting.
        /// </summary>
        private Rectangle previewBounds;
        /// <summary>
        /// The child that shows the value: a check box, text box, combo box or the embedded
        /// editor's control.
        /// </summary>
        private Control editControl;
        private IEditor embededEditor;
        /// <summary>
        /// Last failure from loading standard values, or null; while it is set, the key and
        /// combo-selection handlers do nothing.
        /// </summary>
        private Exception standardValuesError;

        #endregion
	}
}
