/*
 * Provides a property-sheet editor control for a property that holds a DataDefinition array. Init
 * stores the owning object and the property, then DataDefinitionsInit reads the array by
 * reflection and rebuilds the child controls: one row panel per definition, or a single label when
 * there are none. Each row shows a read-only summary of the definition's default value and a
 * browse button that opens a modal value editor. After that dialog the row refreshes its text and
 * raises PropertyChanged, which the outer control re-raises with itself as sender.
 * PropertyChangedOutsideEditor runs the same rebuild so the rows follow changes made elsewhere,
 * and it needs Init to have run first.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using System.Reflection;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Editor for data definitions collection values
	/// </summary>
	public class DataDefinitionCollectionValuesEditor : UserControl, IEditor
	{
		public DataDefinitionCollectionValuesEditor()
		{
			// ResizeRedraw repaints the whole control on every resize, so the border drawn in
			// OnPaintBackground follows the new size instead of leaving stale edges.
			SetStyle(ControlStyles.ResizeRedraw, true);
			Padding = new System.Windows.Forms.Padding(2);
			Height = 22;
			AutoSize = true;
		}

		/// <summary>
		/// Determines whether this instance handles the ui type editors.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance handles ui type editors; otherwise, <c>false</c>.
		/// </returns>
		public bool HandlesUITypeEditors
		{
			get { return true; }
		}

		/// <summary>
		/// Initializes the specified instance.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="propertyInfo">The property info.</param>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;

			this.DataDefinitionsInit();
		}

		/// <summary>
		/// Gets the component.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns></returns>
		public virtual IOrchestrationComponent GetComponent(object instance)
		{
			// Returns null when the instance is not an orchestration component, and that null is
			// handed to every row panel and from there to the value editor form.
			return instance as IOrchestrationComponent;
		}

		private void DataDefinitionsInit()
		{
			// The property must hold a DataDefinition array or null, because any other value makes
			// this cast throw.
			DataDefinition[] definitions = (DataDefinition[])this.propertyInfo.GetValue(this.instance, null);

			SuspendLayout();
			// Clearing first makes repeated calls replace the rows instead of appending a second
			// set.
			Controls.Clear();

			if (definitions == null || definitions.Length == 0)
			{
				// The flag keeps OnPaintBackground from drawing a frame around the plain message
				// label.
				isEmpty = true;

				Controls.Add(
					new Label
					{
						Text = Translate.This("No Data Definitions To Edit"),
						Dock = DockStyle.Fill,
						TextAlign = ContentAlignment.MiddleLeft,
						AutoSize = true
					});
			}
			else
			{
			    isEmpty = false;
				List<DataDefinition> defs = new List<DataDefinition>();
				foreach (DataDefinition d in definitions)
					defs.Add(d);

				PropertyChangedEventHandler editor_PropertyChanged
					= new PropertyChangedEventHandler(this.editor_PropertyChanged);
				
				IOrchestrationComponent comp = this.GetComponent(this.instance);

				foreach (DataDefinition def in defs)
				{
					// Every row is docked to the bottom, so the rows stack vertically and stretch
					// to the control's width.
					DataDefinitionEditorPanel editor
						= new DataDefinitionEditorPanel(comp, def){Dock = DockStyle.Bottom};
					// One shared handler is attached to every row, so a change in any row is
					// forwarded through editor_PropertyChanged.
					editor.PropertyChanged += editor_PropertyChanged;
                    Controls.Add(editor);
				}
				
				// Two passes line the rows up. The first pass finds the widest auto-sized label,
				// and the second sets every label to that width plus 2. For example, labels of 40,
				// 65 and 52 pixels all become 67, so every text box starts at the same x.
				int maxWidth = 0;
				object lastObject;
				foreach (Control control in Controls)
				{
					lastObject = control;
					DataDefinitionEditorPanel editor = lastObject as DataDefinitionEditorPanel;
					if(editor == null)
						continue;

					if (editor.LabelWidth > maxWidth)
						maxWidth = editor.LabelWidth;
				}
				//make it so that the width is always its max width so that they line up
				foreach (Control control in Controls)
				{
					lastObject = control;
					DataDefinitionEditorPanel editor = lastObject as DataDefinitionEditorPanel;
					if(editor == null)
						continue;
					
					editor.LabelWidth = maxWidth + 2;
				}
			}
			ResumeLayout();
		}

        /// <summary>
        /// Draws a one-pixel frame just inside the client area. Width and height are reduced by 1
        /// because DrawRectangle covers the right and bottom edge pixels, so a 200x22 client draws
        /// from (0,0) to (199,21).
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
		{
            base.OnPaintBackground(e);

            if(!isEmpty)
		    {
		        Rectangle rect = new Rectangle(Point.Empty,ClientSize);
                rect.Width -= 1;
                rect.Height -= 1;
				e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
		    }
		}
		#region IEditor Members

		/// <summary>
		/// Gets the editor control displaying the values.
		/// </summary>
		/// <value>The editor control.</value>
		public Control EditorControl
		{
			get { return this; }
		}

		/// <summary>
		/// Occurs when [property changed].
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Properties the changed outside editor.
		/// </summary>
		public void PropertyChangedOutsideEditor()
		{
			DataDefinitionsInit();
		}

		#endregion

		/// <summary>
		/// The event is re-raised with this control as sender but with the row's original
		/// arguments, so the property name "Definition" passes through unchanged.
		/// </summary>
		private void editor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}

		private class DataDefinitionEditorPanel : UserControl
		{
            public DataDefinitionEditorPanel(IOrchestrationComponent comp, DataDefinition definition)
            {
            	this.definition = definition;
				this.comp = comp;

            	// The child positions below are computed from this fixed 300x22 size, and their
            	// anchors then keep them in place when the docked panel is resized.
            	Size = new Size(300,22);

            	Font = new Font("Tahoma",8.25F,FontStyle.Regular,GraphicsUnit.Point);
            	label = new Label();
				label.AutoSize = true;
				label.Text = definition.Name + ":";
            	label.Location = new Point(0,((this.Height - label.Height)/2));
				label.TextAlign = ContentAlignment.MiddleLeft;
				label.Anchor = AnchorStyles.Left;
				Controls.Add(label);

                Button b = new Button();
                b.Image = Properties.Resources.BrowseDots;
                b.Size = new Size(20, 20);
                b.Location = new Point(Width - b.Width, (Height - b.Height) / 2);
                b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
                b.Click += new EventHandler(b_Click);
                Controls.Add(b);

            	txt = new TextBox();
				txt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				// The text box fills the gap between the label and the button. With a 50-pixel
				// label its width is 300 - 20 - 50 - 4 = 226, and it starts 2 pixels right of the
				// label.
				txt.Size = new Size(Width - b.Width - label.Width - 4, txt.Height);
				txt.Location = new Point(label.Right + 2, (Height - txt.Height) / 2);
				txt.ReadOnly = true;
				Controls.Add(txt);

                SetTxtText();
            }

            private TextBox txt;
            private Label label;
            /// <summary>
            /// Gets or sets the width of the label.
            /// </summary>
            /// <value>The width of the label.</value>
            public int LabelWidth
            {
                get{return label.Width;}
                set
                {
                    // Turning AutoSize off makes the assigned width stick. The text box keeps its
                    // right edge while its left edge moves to 2 pixels past the label: with Right
                    // at 278 and a label of 67, Left becomes 69 and Width becomes 209.
                    label.AutoSize = false;
                    label.Width = value;
                    int right = txt.Right;
                    txt.Left = label.Right + 2;
                    txt.Width = right - txt.Left;
                }
            }
            private void b_Click(object sender, EventArgs e)
            {
				// The summary text is refreshed from the definition after the dialog closes, and
				// the event fires whatever the dialog result was.
				using (DataDefinitionValueEditorForm editor = new DataDefinitionValueEditorForm(comp, definition))
				{
					editor.ShowDialog();
				}

				this.SetTxtText();

                if(PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Definition"));
			}

            

            /// <summary>
            /// An array default shows its element count, so a 3-element array reads "3 elements".
            /// Any other default uses ToString, and a null default shows "unset".
            /// </summary>
            private void SetTxtText()
            {
                if (txt == null || this.definition == null)
                    return;
                
                string txtText = null;
                if (this.definition.DefaultValue != null)
                    txtText = this.definition.IsArray
                                  ? string.Format("{0} elements", ((Array) this.definition.DefaultValue).Length)
                                  : this.definition.DefaultValue.ToString();
                else txtText = "unset";
                    
                
                this.txt.Text = txtText;
            }

            private DataDefinition definition;
			private IOrchestrationComponent comp;
            public event PropertyChangedEventHandler PropertyChanged;
            
		}

		/// <summary>
		/// Starts true so that no frame is drawn before the first Init.
		/// </summary>
		private bool isEmpty = true;

		private object instance;
		private PropertyInfo propertyInfo;
	}
}
