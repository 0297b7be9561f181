/*
 * A dialog that lets the user pick a variable name, either by typing it or by choosing it from a
 * tree of the names that the data handlers find in a set of data definitions. Each constructor
 * stores the wanted types, the array flag and the write flag, loads the definitions, puts the
 * starting name in the text box, and then calls SetupUI and FillTreeWithVariables in that order.
 * Each leaf of the tree holds its full dotted name in Tag, and selecting it copies that name into
 * the text box. Changing a filter control rebuilds the tree. OK, Cancel and double-click report
 * through OnEditDone.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalteZa.Core.Data.TypeEditors
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework.Translation;
    using JalteZa.Framework;
    using JalteZa.Core.Utilities;

    /// <summary>
    /// Dialog for choosing a variable name from the available data definitions.
    /// </summary>
    [Obsolete("Use one of the VariableTypeEditor.EditValue overloads to edit variable names.")]
    public class VariableTypeEditorUI : System.Windows.Forms.Form 
    {
        /// <summary>
        /// The definitions that every tree rebuild searches; they are set once by the constructor.
        /// </summary>
        private DataDefinition[] defs;
        /// <summary>
        /// The data types whose handlers are asked for names.
        /// </summary>
        private System.Type[] _types;
        /// <summary>
        /// Passed to each handler's FindAll as the array flag.
        /// </summary>
        private bool _array;
        /// <summary>
        /// Passed on to the search as NeedsWrite.
        /// </summary>
        private bool _needsWrite = false;

        #region UI Controls
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.TextBox txtVariableName;
        private System.Windows.Forms.CheckBox includeChk;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkDrillArrays;
        private System.Windows.Forms.NumericUpDown spnRecurseLevels;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TreeView variableTree;
        private System.Windows.Forms.Button clearBtn;
        private System.Windows.Forms.CheckBox chkOptional;
        /// <summary>
        /// The starting state of the include-convertible box for each new dialog; SetupUI applies
        /// it.
        /// </summary>
        static public bool DefaultInclude = false;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The constructor used by the VariableTypeEditor property control.
        /// </summary>
        /// <param name="context"></param>
        public VariableTypeEditorUI(
            ITypeDescriptorContext context
            )
        {
            InitializeComponent();
            // Only the controls listed here are translated; the two buttons get their text from
            // constants just below.
            Translate.TranslateControls(new Control[]{ includeChk, label1, chkDrillArrays, label2, chkOptional, clearBtn, this });
            this.btnCancel.Text = Translate.This(Constants.BUT_TXT_CANCEL);
            this.okBtn.Text = Translate.This(Constants.BUT_TXT_OK);

            FormLayoutPersistence.Default.RegisterForm(this);

            VariableTypeAttribute att = null;
            // The editor settings come from a VariableTypeAttribute on the edited property; the
            // first one found is used.
            foreach(Attribute attrib in context.PropertyDescriptor.Attributes)
            {
                if (attrib is VariableTypeAttribute)
                {
                    att = (VariableTypeAttribute)attrib;
                    break;
                }
            }
            // Without the attribute there are no types to search for, so the dialog refuses to
            // open.
            if (att == null)
                throw new Exception(Translate.This("in order to use the Variable Type Editor, you have have declared a VariableTypeAttribute on the property"));

            _needsWrite = att.NeedsWrite;
            // The edited object must be an IOrchestrationComponent, because its definitions are
            // read from the open project's setup data.
            IOrchestrationComponent target = (IOrchestrationComponent) context.Instance;
            defs = DataUtilities.GetDataDefinitionsForComponent(target, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);
            _types = att.GetTypes(target);
            _array = att.IsArray(target);
            
            // The property's current value becomes the starting name; the cast expects a string
            // property.
            this.txtVariableName.Text = (string) context.PropertyDescriptor.GetValue(context.Instance); 
            // When the attribute does not allow new names, the user can only pick names from the
            // tree.
            if (!att.New)
                txtVariableName.ReadOnly = true;

            SetupUI();

            // The first fill uses the designer's starting filters: convertible types as set by
            // SetupUI, drill into arrays on, 5 recurse levels, optional data off.
            FillTreeWithVariables(this.variableTree, _types, _array, this.includeChk.Checked, this._needsWrite, this.chkDrillArrays.Checked, 
                Convert.ToInt32(this.spnRecurseLevels.Value), this.chkOptional.Checked);
        }

        void SetupUI()
        {
            // This line runs before the SetupUI handlers are attached, but InitializeComponent has
            // already wired CheckedChanged, so a change here can already rebuild the tree.
            this.includeChk.Checked = VariableTypeEditorUI.DefaultInclude; 
            this.includeChk.Click += new System.EventHandler(refreshTreeFromEvent);
            this.includeChk.CheckedChanged += new System.EventHandler(refreshTreeFromEvent);

        }

        /// <summary>
        /// Constructor that reads the data definitions of the given component.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="initValue"></param>
        /// <param name="types"></param>
        /// <param name="newAllowed"></param>
        /// <param name="array"></param>
        /// <param name="needsWrite"></param>
        public VariableTypeEditorUI(IOrchestrationComponent target, string initValue, Type[] types, bool newAllowed, bool array, bool needsWrite )
        {
            InitializeComponent();
            FormLayoutPersistence.Default.RegisterForm(this);
            _types = types;
            _array = array;
            _needsWrite = needsWrite;

            this.txtVariableName.Text = initValue;
            this.txtVariableName.ReadOnly = !newAllowed;

            // Unlike the first constructor, this one takes the flags directly and needs no
            // property attribute.
            defs = DataUtilities.GetDataDefinitionsForComponent(target, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);

            SetupUI();

            FillTreeWithVariables(this.variableTree, _types, _array, this.includeChk.Checked, this._needsWrite, this.chkDrillArrays.Checked,
                Convert.ToInt32(this.spnRecurseLevels.Value), this.chkOptional.Checked);
        }

        /// <summary>
        /// This constructor uses the given definitions as they are and does not need an open
        /// project.
        /// </summary>
        public VariableTypeEditorUI(DataDefinition[] dataDefinitions, string initValue, Type[] types, bool newAllowed, bool array, bool needsWrite )
        {
            InitializeComponent();
            FormLayoutPersistence.Default.RegisterForm(this);
            _types = types;
            _array = array;
            _needsWrite = needsWrite;

            this.txtVariableName.Text = initValue;
            this.txtVariableName.ReadOnly = !newAllowed;

            defs = dataDefinitions;

            SetupUI();

            FillTreeWithVariables(this.variableTree, _types, _array, this.includeChk.Checked, this._needsWrite, this.chkDrillArrays.Checked, 
                Convert.ToInt32(this.spnRecurseLevels.Value), this.chkOptional.Checked);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.okBtn = new System.Windows.Forms.Button();
            this.txtVariableName = new System.Windows.Forms.TextBox();
            this.includeChk = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkDrillArrays = new System.Windows.Forms.CheckBox();
            this.spnRecurseLevels = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOptional = new System.Windows.Forms.CheckBox();
            this.clearBtn = new System.Windows.Forms.Button();
            this.variableTree = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.spnRecurseLevels)).BeginInit();
            this.SuspendLayout();
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom  | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okBtn.Location = new System.Drawing.Point(228, 372);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(56, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // txtVariableName
            // 
            this.txtVariableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVariableName.Location = new System.Drawing.Point(96, 268);
            this.txtVariableName.Name = "txtVariableName";
            this.txtVariableName.Size = new System.Drawing.Size(198, 21);
            this.txtVariableName.TabIndex = 3;
            this.txtVariableName.Text = "";
            this.txtVariableName.TextChanged += new System.EventHandler(this.txtVariableName_TextChanged);
            // 
            // includeChk
            // 
            this.includeChk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.includeChk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.includeChk.Location = new System.Drawing.Point(4, 296);
            this.includeChk.Name = "includeChk";
            this.includeChk.Size = new System.Drawing.Size(352, 24);
            this.includeChk.TabIndex = 4;
            this.includeChk.Text = "Include Convertable Types";
            this.includeChk.CheckedChanged += new System.EventHandler(this.refreshTreeFromEvent);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(4, 268);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Variable name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom  | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(292, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkDrillArrays
            // 
            this.chkDrillArrays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom  | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDrillArrays.Checked = true;
            this.chkDrillArrays.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrillArrays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDrillArrays.Location = new System.Drawing.Point(4, 344);
            this.chkDrillArrays.Name = "chkDrillArrays";
            this.chkDrillArrays.Size = new System.Drawing.Size(124, 21);
            this.chkDrillArrays.TabIndex = 7;
            this.chkDrillArrays.Text = "Drill Into Arrays";
            this.chkDrillArrays.CheckedChanged += new System.EventHandler(this.refreshTreeFromEvent);
            // 
            // spnRecurseLevels
            // 
            this.spnRecurseLevels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spnRecurseLevels.Location = new System.Drawing.Point(236, 344);
            this.spnRecurseLevels.Minimum = new decimal(new int[] {
                                                                      1,
                                                                      0,
                                                                      0,
                                                                      0});
            this.spnRecurseLevels.Name = "spnRecurseLevels";
            this.spnRecurseLevels.Size = new System.Drawing.Size(56, 21);
            this.spnRecurseLevels.TabIndex = 8;
            this.spnRecurseLevels.Value = new decimal(new int[] {
                                                                    5,
                                                                    0,
                                                                    0,
                                                                    0});
            this.spnRecurseLevels.ValueChanged += new System.EventHandler(this.refreshTreeFromEvent);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(132, 344);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 21);
            this.label2.TabIndex = 9;
            this.label2.Text = "recurse levels:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkOptional
            // 
            this.chkOptional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOptional.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOptional.Location = new System.Drawing.Point(4, 320);
            this.chkOptional.Name = "chkOptional";
            this.chkOptional.Size = new System.Drawing.Size(352, 24);
            this.chkOptional.TabIndex = 11;
            this.chkOptional.Text = "Include optional data";
            this.chkOptional.CheckedChanged += new System.EventHandler(this.refreshTreeFromEvent);
            // 
            // clearBtn
            // 
            this.clearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.clearBtn.Location = new System.Drawing.Point(300, 268);
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Size = new System.Drawing.Size(56, 23);
            this.clearBtn.TabIndex = 10;
            this.clearBtn.Text = "Clear";
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // variableTree
            // 
            this.variableTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.variableTree.ImageIndex = -1;
            this.variableTree.Location = new System.Drawing.Point(4, 4);
            this.variableTree.Name = "variableTree";
            this.variableTree.SelectedImageIndex = -1;
            this.variableTree.Size = new System.Drawing.Size(352, 260);
            this.variableTree.TabIndex = 11;
            this.variableTree.DoubleClick += new System.EventHandler(this.variableTree_DoubleClick);
            this.variableTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.variableTree_AfterSelect);
            // 
            // VariableTypeEditorUI
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 402);
            this.Controls.Add(this.txtVariableName);
            this.Controls.Add(this.chkDrillArrays);
            this.Controls.Add(this.variableTree);
            this.Controls.Add(this.chkOptional);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.spnRecurseLevels);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.includeChk);
            this.Controls.Add(this.clearBtn);
            this.Controls.Add(this.okBtn);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(304, 350);
            this.Name = "VariableTypeEditorUI";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Select Variable Name";
            ((System.ComponentModel.ISupportInitialize)(this.spnRecurseLevels)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        public string VariableName
        {
            get { return txtVariableName.Text; }
            set { txtVariableName.Text = value; }
        }

        
        /// <summary>
        /// Asks the handler of each type for all matching dotted names and then builds a tree from
        /// them. Names that several handlers return are added once. For example, "order.id" and
        /// "order.total" give a single "order" node with the children "id" and "total". Only the
        /// last node of each name gets the full name as its Tag. A node that stands only for a
        /// shared prefix keeps a null Tag and so cannot be picked.
        /// </summary>
        public void FillTreeWithVariables(System.Windows.Forms.TreeView tree, Type[] types, bool array, bool includeConvertable, bool needsWrite, bool recurseIntoArrayItems, int recurseToLevels, bool includeOptional)
        {
            tree.Nodes.Clear();
            IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetHandlersForTypes(types);
            ArrayList uniqueVariables = new ArrayList();
            
            foreach(IDataHandler handler in handlers)
            {
                FindSearchInstructions instructions = new FindSearchInstructions();
                instructions.IncludeConvertableTypes = includeConvertable;
                instructions.NeedsWrite = needsWrite;
                instructions.RecurseIntoArrayItems = recurseIntoArrayItems;
                instructions.RecurseToLevels = recurseToLevels;
                instructions.IncludeOptionalElements = includeOptional;

                // A handler may return null, which is taken to mean that it found no names.
                string[] variables = handler.FindAll(defs, array, instructions);
                if (variables != null)
                {
                    foreach(string var in variables)
                    {
                        if (!uniqueVariables.Contains(var))
                            uniqueVariables.Add(var);
                    }
                }
            }

            foreach(String fullVar in uniqueVariables)
            {
                string[] split = fullVar.Split('.');
                TreeNode prevNode = null;
                foreach(string variable in split)
                {
                    // The first part of a name is matched against the root nodes, and each later
                    // part against the children of the node just matched or created.
                    if (prevNode == null)
                    {
                        bool found = false;
                        foreach(object obj in tree.Nodes)
                        {
                            TreeNode node = (TreeNode) obj;
                            if (node.Text == variable)
                            {
                                prevNode = node;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            TreeNode newNode = new TreeNode(variable);
                            tree.Nodes.Add(newNode);
                            prevNode = newNode;
                        }
                    }
                    else
                    {
                        bool found = false;
                        foreach(object obj in prevNode.Nodes)
                        {
                            TreeNode node = (TreeNode) obj;
                            if (node.Text == variable)
                            {
                                prevNode = node;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            TreeNode newNode = new TreeNode(variable);
                            prevNode.Nodes.Add(newNode);
                            prevNode = newNode;
                        }
                    }
                }
                // If one name is also a prefix of another, as with "order" and "order.id", the
                // prefix node gets a Tag as well and can be picked.
                prevNode.Tag = fullVar;
            }
            // The nodes are sorted only once, after all names have been inserted.
            tree.Sort();            
        }
                
        
        private void variableTree_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a prefix node does nothing; only a node with a Tag sets the name and
            // ends the edit.
            if (variableTree.SelectedNode != null && variableTree.SelectedNode.Tag != null)
            {
                this.txtVariableName.Text = (string) variableTree.SelectedNode.Tag;
                // The event's argument is true only when the edit is cancelled. Double-click
                // leaves the dialog open and only reports that the edit is done.
                if (OnEditDone != null)
			        OnEditDone(false);  
            }
        }

        private void variableTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Selecting a node without a Tag leaves the typed name unchanged.
            if (variableTree.SelectedNode.Tag != null)
                txtVariableName.Text = (string) variableTree.SelectedNode.Tag;
        }



        /// <summary>
        /// Every filter control is wired here, and each change rebuilds the whole tree from the
        /// current control values.
        /// </summary>
        private void refreshTreeFromEvent(object sender, System.EventArgs e)
        {
                FillTreeWithVariables(variableTree, _types, _array, includeChk.Checked, _needsWrite, chkDrillArrays.Checked,
                    Convert.ToInt32(this.spnRecurseLevels.Value), this.chkOptional.Checked);
        }

        private void okBtn_Click(object sender, System.EventArgs e)
        {
            // Listeners hear of the result before the dialog closes. The chosen name is read
            // afterwards from VariableName.
            if (OnEditDone != null)
                OnEditDone(false);  
           
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (OnEditDone != null)
                OnEditDone(true);  
            
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void clearBtn_Click(object sender, System.EventArgs e)
        {
            // Emptying the box also disables OK through the TextChanged handler.
            this.txtVariableName.Text = "";
        }

       	public event VariableEditingDone OnEditDone;

        private void picker_Completed(object sender, System.EventArgs e)
        {
            if (OnEditDone != null)
                OnEditDone(false);  
    
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void picker_Canceled(object sender, System.EventArgs e)
        {
            if (OnEditDone != null)
                OnEditDone(true);  
        
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtVariableName_TextChanged(object sender, System.EventArgs e)
        {
            // This keeps an empty name from being confirmed, although Cancel stays available.
            okBtn.Enabled = this.txtVariableName.Text != null && this.txtVariableName.Text.Length != 0;
        }
    }
}
