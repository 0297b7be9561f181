using System;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog
{
    [Serializable()]
    public class FormsDialogDeploymentInfo : DialogDeploymentInfo
    {
        private string applicationName;
        /// <summary>
        /// Gets or sets the deployed application name.
        /// </summary>
        public string ApplicationName
        {
            get { return this.applicationName; }
            set { this.applicationName = value; }
        }

        private bool autoLoad = false;
        /// <summary>
        /// Gets or sets if the forms runtime should execute the Init() method on the main dialog component
        /// </summary>
        [DisplayName("Auto Initialize")]
        [Category("Initialization")]
        public bool AutoLoad
        {
            get { return autoLoad; }
            set { autoLoad = value; }
        }

        /// <summary>
        /// When true, DialogModel allows and validates only aspx terminate components among dialog
        /// and aspx components.
        /// </summary>
        private bool nonInteractive = false;
        /// <summary>
        /// Gets or sets whether the project runs without user interaction.
        /// </summary>
        public bool NonInteractive
        {
            get { return nonInteractive; }
            set { nonInteractive = value; }
        }
    
        /// <summary>
        /// Stored as a file path. ComposerForm strips leading dots and backslashes and uses forward
        /// slashes when writing the icon link.
        /// </summary>
        private string favIcon;
        /// <summary>
        /// Gets or sets the favorite icon for the form.
        /// </summary>
        [PropertyEditor("JalteZa.Design.FormBuilder.IconFilePicker, JalteZa.Design")]
        [Category("Form Defaults")]
        [DisplayName("Favorite icon")]
        public string FavIcon
        {
            get { return (favIcon); }
            set { favIcon = value; }
        }
    }

    /// <summary>
    /// Forms deployment info with an option that adds the GetWidgetInfo model to the current
    /// project.
    /// </summary>
    public class BusinessActivityMonitoringDeploymentInfo : FormsDialogDeploymentInfo
    { 
        private bool useWidgetIntegration = false;
        /// <summary>
        /// Gets or sets whether widget integration is used; enabling it adds the widget info model to the project if missing.
        /// </summary>
        public bool UseWidgetIntegration
        {
            get { return useWidgetIntegration; }
            set
            {
                useWidgetIntegration = value;
                // Enabling the option creates the GetWidgetInfo model only if it is missing.
                // Disabling it never removes the model, and setting it to true again adds nothing.
                if (useWidgetIntegration) {
                    // This needs a current project, because it is read on every true assignment.
                    if (CurrentProjectHolder.GetInstance().Project.GetComponentModel("GetWidgetInfo") == null) {
                        IComponentModel componentModel = CurrentProjectHolder.GetInstance().Project.AddModel("GetWidgetInfo");
                        // The model gets three outputs in this order: StatusName,
                        // StatusDescription and StatusImage.
                        componentModel.OutputData.Add(new DataDefinition("StatusName", typeof(string)));
                        componentModel.OutputData.Add(new DataDefinition("StatusDescription", typeof(string)));
                        componentModel.OutputData.Add(new DataDefinition("StatusImage", typeof(FileDataType)));
                    }
                }                
            }
        }
    }
}
