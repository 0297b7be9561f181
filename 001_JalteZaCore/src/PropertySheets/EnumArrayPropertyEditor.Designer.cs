using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Properties;

namespace JalteZa.Core.PropertySheets
{
    partial class EnumArrayPropertyEditor
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.dgValues = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgValues)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();


            this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveDown.Image = global::JalteZa.Core.Properties.Resources.ArrowDown;
            this.btnMoveDown.Location = new System.Drawing.Point(2, 78);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(25, 23);
            this.btnMoveDown.TabIndex = 6;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);

            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(2, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);

            this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveUp.Image = global::JalteZa.Core.Properties.Resources.ArrowUp;
            this.btnMoveUp.Location = new System.Drawing.Point(2, 52);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(25, 23);
            this.btnMoveUp.TabIndex = 5;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);

            this.btnUnselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnselectAll.Location = new System.Drawing.Point(2, 26);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnselectAll.TabIndex = 3;
            this.btnUnselectAll.Text = "&Unselect All";
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);

            this.dgValues.AllowUserToAddRows = false;
            this.dgValues.AllowUserToDeleteRows = false;
            this.dgValues.AllowUserToResizeColumns = false;
            this.dgValues.AllowUserToResizeRows = false;
            this.dgValues.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgValues.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgValues.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgValues.ColumnHeadersVisible = false;
            this.dgValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkedColumn,
            this.valueColumn});
            this.dgValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgValues.GridColor = System.Drawing.SystemColors.Window;
            this.dgValues.Location = new System.Drawing.Point(0, 0);
            this.dgValues.Name = "dgValues";
            this.dgValues.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgValues.RowHeadersVisible = false;
            this.dgValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgValues.Size = new System.Drawing.Size(229, 141);
            this.dgValues.StandardTab = true;
            this.dgValues.TabIndex = 7;
            
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnUnselectAll);
            this.panel1.Controls.Add(this.btnMoveUp);
            this.panel1.Controls.Add(this.btnMoveDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(229, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 141);
            this.panel1.TabIndex = 8;
            
            this.checkedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.checkedColumn.DataPropertyName = "Checked";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.NullValue = false;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.checkedColumn.DefaultCellStyle = dataGridViewCellStyle;
            this.checkedColumn.HeaderText = "";
            this.checkedColumn.Name = "checkedColumn";
            this.checkedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.checkedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.checkedColumn.Width = 5;

            
            this.valueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valueColumn.DataPropertyName = "DisplayText";
            this.valueColumn.HeaderText = "";
            this.valueColumn.Name = "valueColumn";
            this.valueColumn.ReadOnly = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgValues);
            this.Controls.Add(this.panel1);
            this.Name = "EnumArrayPropertyEditor";
            this.Size = new System.Drawing.Size(306, 141);
            ((System.ComponentModel.ISupportInitialize)(this.dgValues)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Button btnMoveDown;
        private Button btnSelectAll;
        private Button btnMoveUp;
        private Button btnUnselectAll;
        private DataGridView dgValues;
        private Panel panel1;

        private DataGridViewCheckBoxColumn checkedColumn;
        private DataGridViewTextBoxColumn valueColumn;
    }
}
