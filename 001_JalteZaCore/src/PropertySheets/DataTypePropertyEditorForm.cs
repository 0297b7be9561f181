/*
 * Shows a modal dialog for picking a data type from a tree, and returns the choice through
 * SelectedType once the dialog closes with OK. The constructor builds a map from each offered Type
 * to its display name out of the converter's standard values. LoadTreeView rebuilds the tree from
 * that map, keeping only types that have a registered data handler; it runs on load, after each
 * option toggle and after a debounced search change. A static use-count table, seeded with common
 * types, fills a "Recently Used" branch and grows when a choice is accepted; the two grouping
 * options are static too, so later dialogs reuse them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Properties;
using System.Drawing;
using JalteZa.Framework.Translation;
using System.Runtime.Remoting;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using System.Reflection;
using JalteZa.Core.Data.DataTypes;
using System.Collections;
using System.ComponentModel;

namespace JalteZa.Core.PropertySheets
{
	public class DataTypePropertyEditorForm : Form
	{
		/// <summary>
		/// Use counts per type, shared by every instance of the form; higher counts sort first
		/// under Recently Used, and AddToHistory trims the table to 10 entries.
		/// </summary>
		private static readonly Dictionary<Type, int> history = new Dictionary<Type, int>();
		private static bool showNamespaces;
		private static bool showLibraries = true;
		/// <summary>
		/// Only types present in this map can appear in the tree; the value is the text shown for
		/// the type and the text matched by the search filter.
		/// </summary>
		private Dictionary<Type, string> types = new Dictionary<Type, string>();
		private Type selectedType;
		private string textToSearch;
		private TreeNode historyNode;
		private Dictionary<Type, IDataHandler> dataHandlers;
		/// <summary>
		/// Set while the constructor restores the option check states, so LoadTreeView does nothing
		/// before OnLoad calls it.
		/// </summary>
		private bool suspendTreeLoad;

		private IContainer components = null;
		private Button btnOK;
		private Button btnCancel;
		private TreeView tvTypes;
		private ImageList imageList;
		private Panel panel;
		private ToolStrip toolStrip;
		private ToolStripLabel toolStripLabel;
		private ToolStripTextBox tbSearch;
		private ToolStripButton btnResetSearch;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripDropDownButton btnOptions;
		private ToolStripMenuItem btnShowLibraries;
		private ToolStripMenuItem btnShowNamespaces;
		private Timer searchTimer;

		/// <summary>
		/// Seeds the history so common types show under Recently Used before any choice is made;
		/// counts 1000 down to 995 order them from string to FileDataType.
		/// </summary>
		static DataTypePropertyEditorForm()
		{
			history.Add(typeof(string), 1000);
			history.Add(typeof(decimal), 999);
			history.Add(typeof(bool), 998);
			history.Add(typeof(int), 997);
			history.Add(typeof(DateTime), 996);
			history.Add(typeof(FileDataType), 995);
		}

		public DataTypePropertyEditorForm(AbstractTypeListTypeConverter typeConverter)
		{
			InitializeComponent();

			Translate.TranslateControls(btnOK, btnCancel, this);
			Translate.TranslateMenuItems(toolStripLabel, btnOptions, btnShowLibraries, btnShowNamespaces, btnResetSearch);

			Font = SystemFonts.IconTitleFont;

			ToolStripProfessionalRenderer renderer = new ToolStripProfessionalRenderer();
			renderer.RoundedEdges = false;
			toolStrip.BackColor = SystemColors.Control;
			toolStrip.Renderer = renderer;

			btnResetSearch.Enabled = false;

			// Create the type attribute lookup.
			foreach (string item in typeConverter.GetStandardValues())
			{
				// If two standard values convert to the same Type, the later string becomes its
				// display name.
				types[(Type)typeConverter.ConvertFromString(item)] = item;
			}

			suspendTreeLoad = true;
			btnShowLibraries.Checked = showLibraries;
			btnShowNamespaces.Checked = showNamespaces;
			suspendTreeLoad = false;

			// Created once and refilled on every LoadTreeView; image 4 is the History.png entry of
			// the image list.
			historyNode = new TreeNode();
			historyNode.Text = Translate.This("Recently Used");
			historyNode.ImageIndex = 4;
			historyNode.SelectedImageIndex = 4;

			// The sorter keeps a reference to the history node so it can always place that node
			// first.
			tvTypes.TreeViewNodeSorter = new TreeViewNodeSorter(historyNode);
		}

		public Type SelectedType
		{
			get { return selectedType; }
			set { selectedType = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			LoadTreeView();
		}

		/// <summary>
		/// Option states are saved before the OK check, so they carry over even when the dialog is
		/// cancelled. If OK was chosen but the selected node has no Type tag (an assembly,
		/// namespace or Recently Used header), the close is cancelled and the dialog stays open.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			showNamespaces = btnShowNamespaces.Checked;
			showLibraries = btnShowLibraries.Checked;

			// If OK was pressed.
			if (DialogResult != DialogResult.OK)
			{
				return;
			}

			// Validate data type.
			if (tvTypes.SelectedNode == null || !(tvTypes.SelectedNode.Tag is Type))
			{
				MessageBox.Show(this, Translate.This("A data type must be selected"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
			else
			{
				selectedType = tvTypes.SelectedNode.Tag as Type;
				AddToHistory(selectedType);
			}
		}

		/// <summary>
		/// Adds one to the type's count, then removes lowest-count entries until 10 remain; for
		/// example, with 11 entries whose smallest count is 2, that entry is dropped. Ties are
		/// removed in whatever order the sort leaves them.
		/// </summary>
		private void AddToHistory(Type type)
		{
			int count;

			history.TryGetValue(selectedType, out count);
			history[type] = count + 1;

			if (history.Count > 10)
			{
				List<KeyValuePair<Type, int>> items = new List<KeyValuePair<Type, int>>(history);

				items.Sort(delegate(KeyValuePair<Type, int> x, KeyValuePair<Type, int> y)
				{
					return x.Value.CompareTo(y.Value);
				});

				foreach (KeyValuePair<Type, int> item in items)
				{
					if (history.Count <= 10)
					{
						break;
					}

					history.Remove(item.Key);
				}
			}
		}

		/// <summary>
		/// Builds the DataType-to-handler lookup once per form; types without a handler are skipped
		/// by LoadTreeView. Dictionary.Add throws if two handlers report the same DataType.
		/// </summary>
		private void EnsureDataHandlers()
		{
			if (dataHandlers != null)
			{
				return;
			}

			dataHandlers = new Dictionary<Type, IDataHandler>();

			IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetAllDataHandlers();
			if (handlers != null)
			{
				foreach (IDataHandler handler in handlers)
				{
					dataHandlers.Add(handler.DataType, handler);
				}
			}
		}

		private class AssemblyTreeNode : TreeNode
		{
			public AssemblyTreeNode(Type type)
			{
				string displayName = type.Assembly.FullName;

				int s = displayName.IndexOf(',');
				if (s != -1)
				{
					displayName = displayName.Substring(0, s);
				}
				Text = displayName;

				ImageIndex = 0;
				SelectedImageIndex = 0;
			}
		}

		private class NamespaceTreeNode : TreeNode
		{
			public NamespaceTreeNode(Type type)
			{
				Text = type.Namespace;
				ImageIndex = 1;
				SelectedImageIndex = 1;
			}
		}

		/// <summary>
		/// Single-value handlers get the Enum image (5) for enums and the Structure image (2)
		/// otherwise; all other handlers get the Class image (3). The Tag holds the Type that
		/// OnFormClosing and the double-click handler read.
		/// </summary>
		private class TypeTreeNode : TreeNode
		{
			public TypeTreeNode(IDataHandler dataHandler, string displayName)
			{
				Text = displayName;

				if (dataHandler is ISingleValueDataHandler)
				{
					if (dataHandler.DataType.IsEnum)
					{
						ImageIndex = 5;
						SelectedImageIndex = 5;
					}
					else
					{
						ImageIndex = 2;
						SelectedImageIndex = 2;
					}
				}
				else
				{
					ImageIndex = 3;
					SelectedImageIndex = 3;
				}

				Tag = dataHandler.DataType;
			}
		}

		private class HistoryTreeNode : TypeTreeNode
		{
			private int useCount;

			public HistoryTreeNode(IDataHandler dataHandler, string displayName, int useCount)
				: base(dataHandler, displayName)
			{
				this.useCount = useCount;
			}

			public int UseCount
			{
				get { return useCount; }
			}
		}

		/// <summary>
		/// Puts the Recently Used header before its siblings, orders history entries by descending
		/// UseCount, and orders all other nodes by Text.
		/// </summary>
		private class TreeViewNodeSorter : IComparer
		{
			private TreeNode historyNode;

			public TreeViewNodeSorter(TreeNode historyNode)
			{
				this.historyNode = historyNode;
			}

			#region IComparer Members

			int IComparer.Compare(object x, object y)
			{
				if (x == historyNode)
				{
					return -1;
				}

				// The header's children are all HistoryTreeNodes, so when y is one, x is cast as
				// one too.
				HistoryTreeNode historyNode2 = y as HistoryTreeNode;
				if (historyNode2 != null)
				{
					return historyNode2.UseCount.CompareTo(((HistoryTreeNode)x).UseCount);
				}

				TreeNode node1 = (TreeNode)x;
				TreeNode node2 = (TreeNode)y;

				return string.Compare(node1.Text, node2.Text);
			}

			#endregion
		}

		/// <summary>
		/// Double-clicking a type node closes the dialog with OK, which runs the validation and
		/// history update in OnFormClosing.
		/// </summary>
		private void tvTypes_DoubleClick(object sender, EventArgs e)
		{
			if (tvTypes.SelectedNode == null || !(tvTypes.SelectedNode.Tag is Type))
			{
				return;
			}

			this.DialogResult = DialogResult.OK;
		}

		private void LoadTreeView()
		{
			if (suspendTreeLoad)
			{
				return;
			}

			EnsureDataHandlers();

			// The previous selection is detached by the Clear below; it survives only if it is
			// replaced by a rebuilt node for selectedType.
			TreeNode selectedNode = tvTypes.SelectedNode;

			tvTypes.BeginUpdate();

			tvTypes.Nodes.Clear();
			historyNode.Nodes.Clear();

			// While filtering, matching types are listed flat at the root with no assembly or
			// namespace grouping and no history branch.
			bool filtering = !string.IsNullOrEmpty(textToSearch);

			List<HistoryTreeNode> historyNodes = new List<HistoryTreeNode>();

			Dictionary<Assembly, TreeNode> assemblyNodes = new Dictionary<Assembly, TreeNode>();
			Dictionary<string, TreeNode> namespaceNodes = new Dictionary<string, TreeNode>();

			foreach (KeyValuePair<Type, string> item in types)
			{
				// Retrieve data for element.
				Type type = item.Key;
				TreeNodeCollection currentCollection = tvTypes.Nodes;
				IDataHandler dataHandler;
				if (!dataHandlers.TryGetValue(type, out dataHandler))
				{
					continue;
				}

				if (filtering)
				{
					// Filter out if not matching.
					if (item.Value.IndexOf(textToSearch, StringComparison.CurrentCultureIgnoreCase) == -1)
					{
						continue;
					}
				}
				else
				{
					if (btnShowLibraries.Checked)
					{
						TreeNode node;
						if (!assemblyNodes.TryGetValue(type.Assembly, out node))
						{
							node = new AssemblyTreeNode(type);
							assemblyNodes.Add(type.Assembly, node);
							currentCollection.Add(node);
						}

						currentCollection = node.Nodes;
					}

					if (btnShowNamespaces.Checked)
					{
						// With libraries shown, the key includes the assembly, so one namespace
						// found in two assemblies gets a separate node under each.
						string key = (btnShowLibraries.Checked ? (type.Assembly.FullName + @"\" + type.Namespace) : type.Namespace);
						TreeNode node;
						if (!namespaceNodes.TryGetValue(key, out node))
						{
							node = new NamespaceTreeNode(type);
							namespaceNodes.Add(key, node);
							currentCollection.Add(node);
						}

						currentCollection = node.Nodes;
					}
				}

				TypeTreeNode typeTreeNode = new TypeTreeNode(dataHandler, item.Value);
				currentCollection.Add(typeTreeNode);
				if (type == selectedType)
				{
					selectedNode = typeTreeNode;
				}

				if (!filtering)
				{
					int count;
					if (history.TryGetValue(type, out count))
					{
						historyNodes.Add(new HistoryTreeNode(dataHandler, item.Value, count));
					}
				}
			}

			// Create the history node if history exists.
			if (historyNodes.Count > 0)
			{
				// A type that is also in the history is selected through its Recently Used copy,
				// since that assignment comes after the main tree's.
				historyNode.Nodes.AddRange(historyNodes.ToArray());
				tvTypes.Nodes.Insert(0, historyNode);

				foreach (HistoryTreeNode item in historyNodes)
				{
					TreeNode node = (TreeNode)item;
					if (node.Tag == selectedType)
					{
						selectedNode = node;
					}
				}

				historyNode.Expand();
			}

			// Sort treeview.
			tvTypes.Sort();

			tvTypes.EndUpdate();

			// Select active node.
			if (selectedNode == null || selectedNode.TreeView != tvTypes)
			{
				tvTypes.SelectedNode = null;
			}
			else
			{
				tvTypes.SelectedNode = selectedNode;
			}

			btnResetSearch.Enabled = filtering;
		}

		private void btnShowLibraries_Click(object sender, EventArgs e)
		{
			LoadTreeView();
		}

		private void btnShowNamespaces_Click(object sender, EventArgs e)
		{
			LoadTreeView();
		}

		/// <summary>
		/// Clearing the text also fires TextChanged, so the search timer later resets textToSearch
		/// and reloads without the filter.
		/// </summary>
		private void btnResetSearch_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(tbSearch.Text))
			{
				return;
			}

			tbSearch.Text = string.Empty;
			LoadTreeView();
		}

		private void tbSearch_TextChanged(object sender, EventArgs e)
		{
			searchTimer.Stop();
			searchTimer.Start();
		}

		/// <summary>
		/// Debounces the search: each keystroke restarts the 200 ms timer, so the tree reloads only
		/// after typing pauses, and not at all when the text is unchanged.
		/// </summary>
		private void searchTimer_Tick(object sender, EventArgs e)
		{
			searchTimer.Stop();

			if (textToSearch == tbSearch.Text)
			{
				return;
			}

			textToSearch = tbSearch.Text;

			LoadTreeView();
		}

		/// <summary>
		/// Down arrow moves focus from the search box into the tree.
		/// </summary>
		private void tbSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Down)
			{
				tvTypes.Select();
			}
		}

		/// <summary>
		/// The components container owns the image list and the search timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls; the "DoNotRemove" node is cleared by the first
		/// LoadTreeView.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			TreeNode placeholderNode = new TreeNode("DoNotRemove");
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DataTypePropertyEditorForm));
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.tvTypes = new TreeView();
			this.imageList = new ImageList(this.components);
			this.panel = new Panel();
			this.toolStrip = new ToolStrip();
			this.toolStripLabel = new ToolStripLabel();
			this.tbSearch = new ToolStripTextBox();
			this.btnResetSearch = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnOptions = new ToolStripDropDownButton();
			this.btnShowLibraries = new ToolStripMenuItem();
			this.btnShowNamespaces = new ToolStripMenuItem();
			this.searchTimer = new Timer(this.components);
			this.panel.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(234, 417);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(315, 417);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tvTypes
			// 
			this.tvTypes.Dock = DockStyle.Fill;
			this.tvTypes.HideSelection = false;
			this.tvTypes.ImageIndex = 0;
			this.tvTypes.ImageList = this.imageList;
			this.tvTypes.Location = new Point(0, 25);
			this.tvTypes.Name = "tvTypes";
			placeholderNode.Name = "";
			placeholderNode.Text = "DoNotRemove";
			this.tvTypes.Nodes.AddRange(new TreeNode[] { placeholderNode });
			this.tvTypes.SelectedImageIndex = 0;
			this.tvTypes.Size = new Size(378, 374);
			this.tvTypes.TabIndex = 1;
			this.tvTypes.DoubleClick += new EventHandler(this.tvTypes_DoubleClick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
			this.imageList.TransparentColor = Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Assembly.png");
			this.imageList.Images.SetKeyName(1, "Namespace.png");
			this.imageList.Images.SetKeyName(2, "Structure.png");
			this.imageList.Images.SetKeyName(3, "Class.png");
			this.imageList.Images.SetKeyName(4, "History.png");
			this.imageList.Images.SetKeyName(5, "Enum.png");
			// 
			// panel
			// 
			this.panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel.Controls.Add(this.tvTypes);
			this.panel.Controls.Add(this.toolStrip);
			this.panel.Location = new Point(12, 12);
			this.panel.Name = "panel";
			this.panel.Size = new Size(378, 399);
			this.panel.TabIndex = 0;
			// 
			// toolStrip
			// 
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel,
				this.tbSearch,
				this.btnResetSearch,
				this.toolStripSeparator1,
				this.btnOptions});
			this.toolStrip.Location = new Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new Size(378, 25);
			this.toolStrip.TabIndex = 0;
			this.toolStrip.Text = "toolStrip";
			// 
			// toolStripLabel
			// 
			this.toolStripLabel.Name = "toolStripLabel";
			this.toolStripLabel.Size = new Size(42, 22);
			this.toolStripLabel.Text = "&Search";
			// 
			// tbSearch
			// 
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new Size(100, 25);
			this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
			// 
			// btnResetSearch
			// 
			this.btnResetSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnResetSearch.Image = Resources.ClearSearch;
			this.btnResetSearch.ImageTransparentColor = Color.Magenta;
			this.btnResetSearch.Name = "btnResetSearch";
			this.btnResetSearch.Size = new Size(23, 22);
			this.btnResetSearch.Text = "Clear Search";
			this.btnResetSearch.Click += new EventHandler(this.btnResetSearch_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// btnOptions
			// 
			this.btnOptions.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnOptions.DropDownItems.AddRange(new ToolStripItem[] {
				this.btnShowLibraries,
				this.btnShowNamespaces});
			this.btnOptions.Image = (Image)resources.GetObject("btnOptions.Image");
			this.btnOptions.ImageTransparentColor = Color.Magenta;
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new Size(62, 22);
			this.btnOptions.Text = "Options";
			// 
			// btnShowLibraries
			// 
			this.btnShowLibraries.CheckOnClick = true;
			this.btnShowLibraries.Image = (Image)resources.GetObject("btnShowLibraries.Image");
			this.btnShowLibraries.Name = "btnShowLibraries";
			this.btnShowLibraries.Size = new Size(173, 22);
			this.btnShowLibraries.Text = "Show Libraries";
			this.btnShowLibraries.Click += new EventHandler(this.btnShowLibraries_Click);
			// 
			// btnShowNamespaces
			// 
			this.btnShowNamespaces.CheckOnClick = true;
			this.btnShowNamespaces.Image = (Image)resources.GetObject("btnShowNamespaces.Image");
			this.btnShowNamespaces.Name = "btnShowNamespaces";
			this.btnShowNamespaces.Size = new Size(173, 22);
			this.btnShowNamespaces.Text = "Show Namespaces";
			this.btnShowNamespaces.Click += new EventHandler(this.btnShowNamespaces_Click);
			// 
			// searchTimer
			// 
			this.searchTimer.Interval = 200;
			this.searchTimer.Tick += new EventHandler(this.searchTimer_Tick);
			// 
			// DataTypePropertyEditorForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(402, 452);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataTypePropertyEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Data Type";
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
