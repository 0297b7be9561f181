/*
 * Edits an int-based [Flags] enum property as a checked list of the enum's nonzero names, with All
 * and None buttons. Init sets EnumType, which builds the list, and then Value, which checks each
 * name whose bits are all set in the property value. A check toggle or either button recomputes
 * Value by OR-ing the checked names and writes it through UpdateProperty. The Value setter checks
 * items one at a time, and each item whose state changes raises ItemCheck. So loading a value can
 * also write the property back, once per changed item.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
    public class FlagEnumEditor : UserControl, IEditor
    {
    	
        public FlagEnumEditor() {
            InitializeComponent();
            Translate.TranslateControls(new Control[] {btnAll,btnNone});
        }

        public Type EnumType {
            get { return _enumType; }
            set {
                _enumType = value;
                if (_enumType != null)
                    BuildList();
                else
                    checkedListBox1.Items.Clear();
            }
        }
        
        public void BuildList(){
            // Only enums marked [Flags] are accepted; zero-valued names are left out because they
            // have no bit to check.
            if (EnumType.IsEnum &&
                    (EnumType.GetCustomAttributes(typeof(FlagsAttribute),
                        false).Length > 0)) {
                string[] names = Enum.GetNames(EnumType);
                this.checkedListBox1.Items.Clear();
                foreach (string name in names){
                    // The (int) unboxing requires the enum's underlying type to be int.
                    if ((int)Enum.Parse(EnumType,name) != 0 )  //to not show the "0" value of the Enum
                        this.checkedListBox1.Items.Add(name);
                }
            } else {
                throw new ArgumentException(Translate.This("EnumType property must be a Flags Enum Type"));
            }
        }

        /// <summary>
        /// Example with A=1, B=2, AB=3: checking A and B gives 3; setting 1 checks A only, because
        /// for AB 3 &amp; 1 = 1, which falls short of 3.
        /// </summary>
        [Browsable(false)]
        public int Value {
            get {
                int value = 0;
                if (EnumType != null) {                    
                    foreach (string item in this.checkedListBox1.CheckedItems){
                        object val = Enum.Parse(EnumType, item);
                        value |= (int) val;
                    }
                }
                return value;
            }
            set {
                if( EnumType != null){
                    // The list is built first if empty, so that IndexOf finds each name.
                    if (this.checkedListBox1.Items.Count == 0)
                        BuildList();
                    string[] names = Enum.GetNames(EnumType);
                    foreach(string name in names){
                        Int32 enumValue = (int)Enum.Parse(EnumType,name);
                        if (enumValue != 0) {
                            int index = this.checkedListBox1.Items.IndexOf(name);
                            if ((enumValue & value) == enumValue) 
                                this.checkedListBox1.SetItemChecked(index, true);
                            else 
                                this.checkedListBox1.SetItemChecked(index, false);                             
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Guards ItemCheck against the nested event raised by its own SetItemCheckState call.
        /// </summary>
        private bool checking = false;
        private System.ComponentModel.IContainer components = null;

        private void checkedListBox1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
            if (!checking) {
                checking = true;
                // ItemCheck fires before the list applies the new state, so the state is applied
                // here first. Otherwise CheckedItems, the button states and Value would still show
                // the old check when UpdateProperty reads them.
                this.checkedListBox1.SetItemCheckState(e.Index, e.NewValue);
                checking = false;
                    
                // All stays enabled while any item is unchecked, and None while any item is
                // checked.
                btnAll.Enabled = this.checkedListBox1.CheckedItems.Count < this.checkedListBox1.Items.Count;
                btnNone.Enabled = this.checkedListBox1.CheckedItems.Count > 0;
                UpdateProperty();
            }
        }

        private void btnAll_Click(object sender, System.EventArgs e) {
            if (EnumType != null) {
                int value = 0;
                string[] names = Enum.GetNames(EnumType);
                foreach(string name in names){
                    // OR-ing every value, composites included, gives a mask that makes the Value
                    // setter check every item.
                    value |= (int)Enum.Parse(EnumType,name);
                }
                Value = value;                
                UpdateProperty();
            }
        }

        private void btnNone_Click(object sender, System.EventArgs e) {
            if (EnumType != null) {
                Value = 0;
                UpdateProperty();
            }
        }
        /// <summary>
        /// Raises PropertyChanged with the edited object as sender, not the editor.
        /// </summary>
        private void UpdateProperty() {
            this.propertyInfo.SetValue(instance,this.Value,null);
            if (this.PropertyChanged != null)
                this.PropertyChanged(this.instance,new PropertyChangedEventArgs(propertyInfo.Name));
        }
        #region IEditor Members
        public  Control EditorControl {
            get { return this; }
        }
        public bool HandlesUITypeEditors {
            get { return true; }
        }
        /// <summary>
        /// propertyInfo must be stored before EnumType and Value are set, because checking items
        /// through Value raises ItemCheck, which writes through propertyInfo.
        /// </summary>
        public void Init(Object instance, PropertyInfo propertyInfo) {
            this.instance = instance;
            this.propertyInfo = propertyInfo;
            this.EnumType = propertyInfo.PropertyType;
            this.Value = (int)propertyInfo.GetValue(instance,null);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        
        #region IEditor Members


        public void PropertyChangedOutsideEditor() {
            this.Value=(int) propertyInfo.GetValue(instance,null);
        }

        #endregion
        private System.Type _enumType;
        private object instance;
        private PropertyInfo propertyInfo;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button btnAll;
        private System.Windows.Forms.Button btnNone;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnNone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(184, 199);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // btnAll
            // 
            this.btnAll.Enabled = false;
            this.btnAll.Location = new System.Drawing.Point(79, 205);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(48, 23);
            this.btnAll.TabIndex = 1;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnNone
            // 
            this.btnNone.Enabled = false;
            this.btnNone.Location = new System.Drawing.Point(133, 205);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(48, 23);
            this.btnNone.TabIndex = 2;
            this.btnNone.Text = "None";
            this.btnNone.UseVisualStyleBackColor = true;
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            // 
            // FlagEnumEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNone);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.checkedListBox1);
            this.Name = "FlagEnumEditor";
            this.Size = new System.Drawing.Size(184, 240);
            this.ResumeLayout(false);

        }

    }
}
