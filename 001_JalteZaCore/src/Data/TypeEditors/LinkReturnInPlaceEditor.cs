/*
 * In-place editor for a property holding a collection of link return mappings. Init and
 * PropertyChangedOutsideEditor both rebuild the controls by reading the property through
 * reflection. An empty or null collection gives a single "No Data Mappings To Edit" label;
 * otherwise one LinkMappingEditorPanel per mapping is added, and all labels are widened to match
 * the widest. Changes in any row are passed on through this control's own PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class LinkReturnInPlaceEditor : UserControl, IEditor
	{
		public LinkReturnInPlaceEditor() : base() { }

		private object instance;
		private PropertyInfo propertyInfo;

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}
		#region IEditor Members

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			DataMappingInit();
		}

		private void DataMappingInit()
		{
			// The getter's result is cast directly, so the property must return a
			// LinkReturnMappingDataTypeCollection or null.
			LinkReturnMappingDataTypeCollection links = (LinkReturnMappingDataTypeCollection)
				this.propertyInfo.GetGetMethod().Invoke(this.instance, null);

			// this is because of the bug that happens when we reset the enable/disable from selecting link return edited can happen
			Control[] oldControls = new Control[Controls.Count];
			// The old controls are copied out before Clear so they can still be disposed once
			// removed from the collection.
			Controls.CopyTo(oldControls, 0);
			Controls.Clear();
			foreach (Control oldControl in oldControls)
				oldControl.Dispose();

			if (links == null || links.Count == 0)
			{
				Label labelControl = new Label();
				labelControl.Text = "No Data Mappings To Edit".This();
				labelControl.Dock = DockStyle.Fill;
				labelControl.TextAlign = ContentAlignment.MiddleLeft;
				Controls.Add(labelControl);
				this.Size = new System.Drawing.Size(300, 22);
			}
			else
			{
				PropertyChangedEventHandler handler = new System.ComponentModel.PropertyChangedEventHandler(editor_PropertyChanged);
				LinkMappingEditorPanel editor;
				foreach (LinkReturnMappingDataType link in links)
				{
					// If the edited object is not an IOrchestrationComponent, the row receives
					// null as its component.
					editor = new LinkMappingEditorPanel(this.instance as IOrchestrationComponent, link);
					editor.PropertyChanged += handler;

					Controls.Add(editor);
				}

				// A first pass finds the widest label; a second pass sets every row to that width
				// plus 2 pixels, e.g. labels of 40 and 55 both become 57.
				int longestLabelWidth = 0;
				Control c;
				foreach (object o in Controls)
				{
					c = (Control)o;
					editor = c as LinkMappingEditorPanel;
					if (editor == null)
					{
						continue;
					}
					else if (editor.LabelWidth > longestLabelWidth)
						longestLabelWidth = editor.LabelWidth;
				}

				foreach (object o in Controls)
				{
					c = (Control)o;
					editor = c as LinkMappingEditorPanel;
					if (editor == null)
					{
						continue;
					}
					else
						editor.LabelWidth = longestLabelWidth + 2;
				}

				// Each row is 22 pixels high, so three mappings give a 300 by 66 editor.
				this.Size = new System.Drawing.Size(300, 22 * links.Count);
			}
		}

		public Control EditorControl
		{
			get { return this; }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region IEditor Members


		public void PropertyChangedOutsideEditor()
		{
			DataMappingInit();
		}

		#endregion

		private void editor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}


	}
}
