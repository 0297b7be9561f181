/*
 * Edits a string[] property with a checked list. The list shows the public instance properties
 * that carry a DisplayNameAttribute on a Type read from another property of the same object. The
 * checked display names are written back as the array. Init checks the property type and fills the
 * list. PropertyChangedOutsideEditor re-syncs the checks from the stored array and rebuilds the
 * list when that Type has changed. User actions go through CheckedListChanged, which stores the
 * array and raises PropertyChanged. In single-select mode, checking one item unchecks the others.
 */
namespace JalteZa.Core.Data.TypeEditors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using JalteZa.Core.PropertySheets;

    public class PropertiesListTypeEditor : UserControl, IEditor
    {
        #region IEditor Members

        private PropertyInfo propertyInfo;
        private object instance;
        /// <summary>
        /// True while the code itself sets check states, so chkListProperties_ItemCheck ignores
        /// those events instead of writing the property for each one.
        /// </summary>
        private bool changingselection = false;

        private CheckedListBox chkListProperties;
        private Button btnAll;
        private Button btnNone;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Name of the property on the edited object whose value is the Type whose properties are
        /// listed.
        /// </summary>
        private string typePropertyName;
        /// <summary>
        /// Stays false when the constructor gets a plain string, which gives single selection while
        /// leaving the All and None buttons visible.
        /// </summary>
        private bool multipleselect;
        /// <summary>
        /// Type the list was last built for; TypeHasChanged compares the current value against it.
        /// </summary>
        private Type lastType;

        /// <summary>
        /// typeProperty is either the type property name, or a two-element object array holding
        /// that name and a bool for multiple selection; any other argument leaves typePropertyName
        /// null.
        /// </summary>
        public PropertiesListTypeEditor(object typeProperty)
        {
            InitializeComponent();
            if (typeProperty is string)
            {
                typePropertyName = (string)typeProperty;
            }
            else if (typeProperty is object[])
            {
                if ((typeProperty as object[]).Length != 2)
                    throw new ArgumentException("you must pass 2 objects", "typeProperty");
                typePropertyName = (string)(typeProperty as object[])[0];
                multipleselect = (bool)(typeProperty as object[])[1];
                if (!multipleselect)
                {
                    btnAll.Visible = false;
                    btnNone.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reading this records the type in lastType, so RefreshList, which reads it, is what makes
        /// TypeHasChanged false again.
        /// </summary>
        private Type SelectedType
        {
            get
            {
                PropertyInfo info = instance.GetType().GetProperty(typePropertyName);
                Type type = (Type)info.GetValue(instance, null);
                if (lastType != type)
                    lastType = type;
                return type;
            }
        }

        private bool TypeHasChanged
        {
            get
            {
                PropertyInfo info = instance.GetType().GetProperty(typePropertyName);
                Type type = (Type)info.GetValue(instance, null);
                return (type != lastType);
            }
        }

        public Control EditorControl
        {
            get { return this; }
        }



        public bool HandlesUITypeEditors
        {
            get { return false; }
        }

        public void Init(object instance, PropertyInfo propertyInfo)
        {
            this.instance = instance;
            // The list can only be filled after instance is set, because RefreshList reads the
            // Type from it.
            if (propertyInfo.PropertyType.Equals(typeof(string[])))
            {
                this.propertyInfo = propertyInfo;
            }
            else throw new ArgumentException("property type must be string[]");
            RefreshList();
            PropertyChangedOutsideEditor();
        }


        public event PropertyChangedEventHandler PropertyChanged;

        public void PropertyChangedOutsideEditor()
        {
            if (TypeHasChanged)
                RefreshList();
            // A null array counts as empty, so every item ends up unchecked. Example: a stored
            // {"Name","Size"} against the items Name, Color and Size checks the first and third
            // items.
            string[] propertyNames = (string[])propertyInfo.GetValue(instance, null);
            if (propertyNames == null) 
                propertyNames = new string[0];
            changingselection = true;
            for (int i = 0; i < chkListProperties.Items.Count; i++)
            {
                string s = (string)chkListProperties.Items[i];
                if (Array.IndexOf(propertyNames, s) != -1)
                    chkListProperties.SetItemChecked(i, true);
                else
                    chkListProperties.SetItemChecked(i, false);
            }
            changingselection = false;
        }

        #endregion

        #region Utility methods
        #endregion
        private void RefreshList()
        {
            chkListProperties.Items.Clear();
            string name;
            foreach (PropertyInfo property in SelectedType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                name = GetName(property);
                // Properties without a DisplayNameAttribute are left out, and the Contains check
                // keeps a single entry when several properties share one display name.
                if (name != null && !chkListProperties.Items.Contains(name))
                    chkListProperties.Items.Add(name);
            }
        }
        private string GetName(PropertyInfo property)
        {
            // Passing false means only attributes declared on the property itself count. An
            // attribute with an empty display name falls back to the property name.
            DisplayNameAttribute[] nameAttribute = (DisplayNameAttribute[])property.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            if (nameAttribute.Length > 0)
            {
                if (string.IsNullOrEmpty(nameAttribute[0].DisplayName))
                    return property.Name;
                else
                    return nameAttribute[0].DisplayName;
            }
            else
                return null;
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkListProperties = new System.Windows.Forms.CheckedListBox();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnNone = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkListProperties
            // 
            this.chkListProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListProperties.CheckOnClick = true;
            this.chkListProperties.FormattingEnabled = true;
            this.chkListProperties.Location = new System.Drawing.Point(0, 0);
            this.chkListProperties.Name = "chkListProperties";
            this.chkListProperties.Size = new System.Drawing.Size(254, 274);
            this.chkListProperties.TabIndex = 0;
            this.chkListProperties.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListProperties_ItemCheck);
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAll.Location = new System.Drawing.Point(87, 5);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 1;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnNone
            // 
            this.btnNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNone.Location = new System.Drawing.Point(168, 5);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(75, 23);
            this.btnNone.TabIndex = 2;
            this.btnNone.Text = "None";
            this.btnNone.UseVisualStyleBackColor = true;
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkListProperties);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 285);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnNone);
            this.panel2.Controls.Add(this.btnAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 285);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(254, 35);
            this.panel2.TabIndex = 0;
            // 
            // PropertiesListTypeEditor
            // 
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "PropertiesListTypeEditor";
            this.Size = new System.Drawing.Size(254, 320);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void btnAll_Click(object sender, EventArgs e)
        {
            changingselection = true;
            for (int i = 0; i < chkListProperties.Items.Count; i++ )
            {
                chkListProperties.SetItemChecked(i, true);
            }
            changingselection = false;
            // Written once after the loop; the flag has silenced every per-item ItemCheck.
            CheckedListChanged();
        }

        private void btnNone_Click(object sender, EventArgs e)
        {
            changingselection = true;
            for (int i = 0; i < chkListProperties.Items.Count; i++)
            {
                chkListProperties.SetItemChecked(i, false);
            }
            changingselection = false;
            CheckedListChanged();
        }
        private void chkListProperties_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (changingselection)
                return;
            if (!multipleselect)
            {
                // Only a new check clears the other items; unchecking the single checked item
                // still goes through and leaves nothing selected.
                if (e.CurrentValue == CheckState.Unchecked && e.NewValue == CheckState.Checked)
                {
                    changingselection = true;
                    for (int i = 0; i < chkListProperties.Items.Count; i++)
                    {
                        chkListProperties.SetItemChecked(i, i == e.Index);
                    }
                    changingselection = false;
                }
            }
            // ItemCheck fires before the box applies the new state, so the state is set here,
            // under the flag, so that CheckedListChanged already sees it in CheckedItems.
            changingselection = true;
            chkListProperties.SetItemCheckState(e.Index, e.NewValue);
            changingselection = false;
            CheckedListChanged();
        }
        private void CheckedListChanged()
        {

            // Names are stored in list order, not in the order they were clicked.
            List<string> checkedText = new List<string>();
            foreach (string text in chkListProperties.CheckedItems)
            {
                checkedText.Add(text);
            }
            propertyInfo.SetValue(instance, checkedText.ToArray(), null);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));

        }
    }
}
