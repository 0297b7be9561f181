/*
 * Edits a string property on an IProfilesProxyComponent with a drop-down of the reference types
 * that the component's proxy returns for its session, storing the ReferenceTypeID of the chosen
 * one. Init casts the instance, checks the property type, loads the list, then selects the item
 * matching the stored ID. Choosing an item writes its ID, or null, and raises PropertyChanged. The
 * selection handler is detached while the stored value is shown, so that sync never writes back.
 */
namespace JalteZa.Core.Data.TypeEditors
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Data;
	using System.ComponentModel;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Components.Ensemble;
    using JalteZa.Framework.Utilities;
    using JalteZa.Core.Ensemble.Profile;
    using System.Collections.Generic;
    using System.Xml.Serialization;

	/// <summary>
	/// Lets the user pick a profile reference type and stores its ID.
	/// </summary>
	public class ReferenceTypeEditor : UserControl, IEditor
	{
        Log log = new Log("JalteZa.Core.Data.TypeEditors.ReferenceTypeEditor");
        #region IEditor Members

        private PropertyInfo propertyInfo;
        /// <summary>
        /// RefreshList also casts this to IEnsembleSessionComponent; if that cast fails, the error
        /// is caught there and only logged.
        /// </summary>
        private IProfilesProxyComponent instance;

        private System.Windows.Forms.ComboBox cmbReferenceType;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public ReferenceTypeEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
            // This cast runs before the property type check, so an instance of the wrong type
            // throws InvalidCastException first.
            this.instance = (IProfilesProxyComponent)instance;
			if (propertyInfo.PropertyType.Equals(typeof(string)))
			{
				this.propertyInfo = propertyInfo;
			}
			else throw new ArgumentException("property type must be string");
			RefreshList();
			PropertyChangedOutsideEditor();
		}


		public event PropertyChangedEventHandler PropertyChanged;

		public void PropertyChangedOutsideEditor()
		{
            string currentValue = (string)propertyInfo.GetValue(instance, null);
            // Detached so that clearing and setting SelectedItem below neither writes to the
            // property nor raises PropertyChanged.
            cmbReferenceType.SelectedIndexChanged -= new System.EventHandler(cmbReferenceType_SelectedIndexChanged);
            // A null value, or an ID matching no loaded item, leaves nothing selected.
            cmbReferenceType.SelectedItem = null;
            if (currentValue != null)
            {
                foreach (ReferenceType referenceType in cmbReferenceType.Items)
                {
                    // Plain string equality, so the ID must match exactly, including case.
                    if (referenceType.ReferenceTypeID == currentValue)
                    {
                        cmbReferenceType.SelectedItem = referenceType;
                        break;
                    }
                }
            }
            cmbReferenceType.SelectedIndexChanged += new System.EventHandler(cmbReferenceType_SelectedIndexChanged);
		}

		#endregion

		#region Utility methods
		#endregion
        private void RefreshList()
        {
            cmbReferenceType.Items.Clear();
            try
            {
                // A failure in the session or proxy call is logged and leaves the drop-down empty,
                // so Init still completes.
                string sessionID = ((IEnsembleSessionComponent)instance).GetSessionID();
                ReferenceType[] referenceTypes = instance.GetProxy().GetReferenceTypes(sessionID);

                cmbReferenceType.Items.AddRange(referenceTypes);
                // Items stay ReferenceType objects, whose ID is what gets stored, while the box
                // shows their ReferenceTypeName.
                cmbReferenceType.DisplayMember = "ReferenceTypeName";
            }
            catch (Exception exc)
            {
                log.LogError(this, exc, "Getting Reference Types");
            }
        }
		            
        private void cmbReferenceType_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (cmbReferenceType.SelectedItem != null)
                    propertyInfo.SetValue(instance, (cmbReferenceType.SelectedItem as ReferenceType).ReferenceTypeID, null);
                else
                    propertyInfo.SetValue(instance, null, null);
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbReferenceType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cmbReferenceType
            // 
            this.cmbReferenceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReferenceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceType.FormattingEnabled = true;
            this.cmbReferenceType.Location = new System.Drawing.Point(3, 3);
            this.cmbReferenceType.Name = "cmbReferenceType";
            this.cmbReferenceType.Size = new System.Drawing.Size(159, 21);
            this.cmbReferenceType.TabIndex = 1;
            this.cmbReferenceType.SelectedIndexChanged += new System.EventHandler(this.cmbReferenceType_SelectedIndexChanged);
            // 
            // ReferenceTypeEditor
            // 
            this.AutoSize = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbReferenceType);
            this.Name = "ReferenceTypeEditor";
            this.Size = new System.Drawing.Size(165, 28);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
