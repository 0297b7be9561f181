/*
 * Shows a dialog that edits one object through a PropertySheets control, with OK/Cancel buttons,
 * an optional property search toolbar and an actions button. The constructor builds the designer
 * controls, then creates the sheets, registers an optional property filter service, assigns the
 * object and sets up the actions button from the ComponentActionAttribute attributes on the
 * object's type. Setting SelectedObject later repeats that action setup. Search text is applied
 * 500 ms after the last edit, or at once on Return, as a word array in the sheets' SearchWords. A
 * single action runs straight from the button; several are listed in a context menu of
 * ActionMenuItem entries, and either path may refresh the properties and close the dialog.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalteZa.Core.PropertySheets
{
	public sealed class PropertySheetsEditor : System.Windows.Forms.Form
	{
		public PropertySheetsEditor(PropertySheetsDisplayType displayType, string title, object objectToEdit, IPropertyFilter propertyFilter)
		{
			InitializeComponent();

			Framework.Translation.Translate.TranslateControls(this.btnOk, this.btnActions, this.btnCancel);
			Framework.Translation.Translate.TranslateMenuItems(this.toolStripLabel1, this.btnResetSearch);

			Framework.FormLayoutPersistence.Default.RegisterForm(this);

			// One-time initialisation of the shared renderer
			if (renderer == null)
			{
				renderer = new System.Windows.Forms.ToolStripProfessionalRenderer();
				renderer.RoundedEdges = false;
			}

			// Each instance needs to use the same renderer otherwise Windows visual styling stops working
			// after the first search panel becomes visible
			this.toolStrip.Renderer = renderer;
			this.toolStrip.BackColor = System.Drawing.SystemColors.Control;

			this.Text = Framework.Translation.Translate.This(title);
			this.sheets = new PropertySheets(displayType);
			this.sheets.AutoSelectEditor = true;
			this.sheets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Controls.Add(this.sheets);
			this.sheets.BringToFront();

			// The filter service is registered before the object is assigned below; a null filter
			// just means no service is added.
			if (propertyFilter != null)
				this.sheets.AddService(typeof(IPropertyFilter), propertyFilter);
			
			this.sheets.SelectedObject = objectToEdit;
			ConfigureActionButton(objectToEdit);
		}

		public PropertySheetsEditor(PropertySheetsDisplayType displayType, string title, object objectToEdit) : this(displayType, title, objectToEdit, null)
		{
		}

		/// <summary>
		/// Uses tab pages, the title "Edit Object" and no property filter.
		/// </summary>
		public PropertySheetsEditor(object objectToEdit):this(PropertySheetsDisplayType.TabPages, "Edit Object", objectToEdit)
		{
		}

		public object SelectedObject
		{
			get	{ return this.sheets.SelectedObject; }
			set 
			{ 
				this.sheets.SelectedObject = value;
				ConfigureActionButton(value);
			}
		}

		/// <summary>
		/// Only OnLoad reads this. The backing field starts false, so the Cancel button is hidden
		/// unless this is set to true before the form loads.
		/// </summary>
		public bool AllowCancel
		{
			get { return this.showCancelButton; }
			set 
			{ 
				this.showCancelButton = value; 
			}
		}

		/// <summary>
		/// The getter reads toolStrip.Visible, which in Windows Forms is false whenever the form
		/// itself is not shown, even after this was set to true.
		/// </summary>
		public bool AllowSearch
		{
			get { return this.toolStrip.Visible; }
			set 
			{ 
				this.toolStrip.Visible = value;
				this.toolStrip.Enabled = value;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// OK moves into Cancel's slot (416, 432), so it sits at the bottom right instead of
			// leaving a gap there.
			if (AllowCancel == false)
			{	btnCancel.Visible = false;
				btnOk.Location = btnCancel.Location;
			}

		}

		/// <summary>
		/// Resets the action state first, so no action from an earlier object stays on the button.
		/// Objects that are not IOrchestrationComponent, or whose type (inherited attributes
		/// included) has no ComponentActionAttribute, leave the button hidden.
		/// </summary>
		private void ConfigureActionButton(object objectToEdit)
		{
			// Initialise the action button
			this.btnActions.Visible = false;
			this.buttonAction = null;
			this.buttonActionComponent = null; ;

			IOrchestrationComponent component1 = objectToEdit as IOrchestrationComponent;

			if (component1 == null) return;

            object[] actions = objectToEdit.GetType().GetCustomAttributes(typeof (ComponentActionAttribute), true);

            if (actions.Length == 0) return;
                
			this.btnActions.Visible = true;

			// If there is a single action for the target object store this action object and show it on the button
			// Otherwise build a list of available actions
            if (actions.Length == 1)
			{
                // If there is a single action for the target object store this action object and show it on the button
                this.buttonAction = (ComponentActionAttribute) actions[0];
				this.buttonActionComponent = component1; 
				this.btnActions.Text = Framework.Translation.Translate.This(this.buttonAction.Name);
				this.btnActions.Enabled = buttonAction.IsEnabled(component1);
			}
			else
			{
				// The menu is cleared before it is filled, so calling this again for another
				// object does not add duplicate entries.
				this.actionsMenu.MenuItems.Clear();
                ComponentActionAttribute action;
				foreach (object attrib in actions)
				{
                    action = (ComponentActionAttribute)attrib;
                    var item = new ActionMenuItem(action, component1, this);
					this.actionsMenu.MenuItems.Add(item);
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
		[SuppressMessage("Microsoft.Maintainability", "CA1502")]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Padding padding1 = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.btnOk = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.btnResetSearch = new System.Windows.Forms.ToolStripButton();
			this.tbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.btnActions = new System.Windows.Forms.Button();
			this.actionsMenu = new System.Windows.Forms.ContextMenu();
			this.btnCancel = new System.Windows.Forms.Button();
			this.searchTimer = new System.Windows.Forms.Timer(this.components);
			this.panel.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(336, 432);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel.Controls.Add(this.toolStrip);
			this.panel.Location = new System.Drawing.Point(8, 12);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(488, 411);
			this.panel.TabIndex = 0;
			// 
			// toolStrip
			// 
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnResetSearch,
            this.tbSearch,
            this.toolStripLabel1});
			this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = padding1;
			this.toolStrip.Size = new System.Drawing.Size(488, 27);
			this.toolStrip.TabIndex = 0;
			// 
			// btnResetSearch
			// 
			this.btnResetSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnResetSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnResetSearch.Enabled = false;
			this.btnResetSearch.Image = global::JalteZa.Core.Properties.Resources.ClearSearch;
			this.btnResetSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnResetSearch.Name = "btnResetSearch";
			this.btnResetSearch.Size = new System.Drawing.Size(23, 20);
			this.btnResetSearch.Text = "Clear Search";
			this.btnResetSearch.Click += new System.EventHandler(this.btnResetSearch_Click);
			// 
			// tbSearch
			// 
			this.tbSearch.AcceptsReturn = true;
			this.tbSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(100, 23);
			this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(86, 20);
			this.toolStripLabel1.Text = "&Find Properties";
			// 
			// btnActions
			// 
			this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnActions.AutoSize = true;
			this.btnActions.Location = new System.Drawing.Point(8, 432);
			this.btnActions.Name = "btnActions";
			this.btnActions.Size = new System.Drawing.Size(104, 23);
			this.btnActions.TabIndex = 3;
			this.btnActions.Text = "Actions...";
			this.btnActions.Visible = false;
			this.btnActions.Click += new System.EventHandler(this.btnActions_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(416, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// searchTimer
			// 
			this.searchTimer.Interval = 500;
			this.searchTimer.Tick += new System.EventHandler(this.searchTimer_Tick);
			// 
			// PropertySheetsEditor
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(504, 466);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnActions);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "PropertySheetsEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit object\'s properties";
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Button Action Code
		/// <summary>
		/// A non-null buttonAction means a single action. The properties are refreshed before
		/// Close, so the sheets reflect any changes the action made.
		/// </summary>
		private void btnActions_Click(object sender, EventArgs e)
		{
			if (this.buttonAction != null)
			{
				this.buttonAction.Run(buttonActionComponent);
				if (this.buttonAction.ActionChangesProperties)
					RefreshProperties();
                if (this.buttonAction.DialogClosingRequired)
					Close();
			}
			else
			{
				// Drops the menu down just below the button's bottom-left corner.
				this.actionsMenu.Show(this.btnActions, new System.Drawing.Point(0,this.btnActions.Height));
			}
		}

		/// <summary>
		/// Reloads the property values and then reapplies the conditional hides. ActionMenuItem
		/// calls this after an action that changes properties.
		/// </summary>
		public void RefreshProperties()
		{
			this.sheets.RefreshProperties();
			this.sheets.UpdateViewConditionalHides();
		}
		
		/// <summary>
		/// A menu entry for one action on one component. Its enabled state is read once, when the
		/// entry is created, and is not updated afterwards.
		/// </summary>
		class ActionMenuItem: System.Windows.Forms.MenuItem
		{
			private PropertySheetsEditor propertySheet;
			private ComponentActionAttribute action;
			private IOrchestrationComponent component;
					
			public ActionMenuItem(ComponentActionAttribute action,	IOrchestrationComponent component, PropertySheetsEditor propertySheet) : base(Framework.Translation.Translate.This(action.Name))
			{
				this.propertySheet = propertySheet;
				this.action = action;
				this.component = component;
				this.Enabled = action.IsEnabled(component);
			}

			protected override void OnClick(EventArgs e)
			{
				base.OnClick (e);
				action.Run(this.component);
				if (action.ActionChangesProperties)
					this.propertySheet.RefreshProperties();
				if (action.DialogClosingRequired)
					this.propertySheet.Close();
			}
		}
		#endregion

		/// <summary>
		/// Shared by every instance; see the constructor for why.
		/// </summary>
		private static System.Windows.Forms.ToolStripProfessionalRenderer renderer;
		private bool showCancelButton;
		private PropertySheets sheets;
		private ComponentActionAttribute buttonAction;
		private IOrchestrationComponent buttonActionComponent;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Button btnActions;
		private System.Windows.Forms.ContextMenu actionsMenu;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripTextBox tbSearch;
		private System.Windows.Forms.ToolStripButton btnResetSearch;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.Timer searchTimer;
		private System.ComponentModel.IContainer components;

		#region Searching

		private static readonly char[] wordSeparators = {' ', '\t', '\r', '\n'};
		/// <summary>
		/// The last trimmed search text. Comparing against it stops the timer from restarting when
		/// only surrounding whitespace changes.
		/// </summary>
		private string searchText;
		/// <summary>
		/// Set while the reset button clears the box, so tbSearch_TextChanged skips starting
		/// another search.
		/// </summary>
		private bool internalSearchTextChange;
		
		private void tbSearch_Enter(object sender, System.EventArgs e)
		{
			// Stop pressing return from closing the PropertySheetsEditor
			this.AcceptButton = null;
		}

		private void tbSearch_Leave(object sender, System.EventArgs e)
		{
			// Restore the OK button as the default
			this.AcceptButton = btnOk;
		}

		/// <summary>
		/// Stops any pending tick first; otherwise a timer started by earlier typing could reapply
		/// the old words after the reset.
		/// </summary>
		private void btnResetSearch_Click(object sender, System.EventArgs e)
		{
			this.searchTimer.Stop();
			this.searchText = null;
			this.sheets.SearchWords = null;
			this.internalSearchTextChange = true;
			this.tbSearch.Text = null;
			this.internalSearchTextChange = false;
		}
		
		/// <summary>
		/// Restarting the timer on each change gives a debounce: typing "abc" quickly restarts it
		/// three times and runs one search 500 ms after the last key.
		/// </summary>
		private void tbSearch_TextChanged(object sender, System.EventArgs e)
		{
			string newText = this.tbSearch.Text.Trim();
			this.btnResetSearch.Enabled = newText.Length > 0;
			if (internalSearchTextChange || newText == this.searchText)
				return;

			this.searchText = newText;
			this.searchTimer.Stop();
			this.searchTimer.Start();
		}
		
		private void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (e.KeyData == System.Windows.Forms.Keys.Return)
				Search();
		}
		
		private void searchTimer_Tick(object sender, System.EventArgs e)
		{
			Search();
		}

		/// <summary>
		/// Stopping the timer keeps a Return-triggered search from being repeated by a pending
		/// tick. For example, "  foo   bar " becomes ["foo", "bar"]; blank text sets SearchWords to
		/// null, which clears the filter.
		/// </summary>
		private void Search()
		{
			this.searchTimer.Stop();
			
			this.searchText = this.tbSearch.Text.Trim();

			bool focused = this.tbSearch.Focused;
			if (searchText.Length == 0)
				this.sheets.SearchWords = null;
			else
				this.sheets.SearchWords = this.searchText.Split(wordSeparators, StringSplitOptions.RemoveEmptyEntries);

			// Focus goes back to the search box only if it had focus before the sheets were
			// updated.
			if (focused)
				this.tbSearch.Focus();

		}
		#endregion
	}
}
