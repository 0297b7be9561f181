namespace JalteZa.Core.Models.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Core.Models.Brivoron;
    using JalteZa.Core.Models.Workflow;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;

    /// <summary>
    /// Represents a component model that provides a single entry point and a series of destinations or exit points.
    /// </summary>
    public class DialogModel : BrivoronModel
    {
        // Members
        private FormDialogType? formDialogType = FormDialogType.Web;
        /// <summary>
        /// New models default to Web and true. Once loaded from a stream, a value that was not
        /// stored becomes null.
        /// </summary>
        private bool? centerFormsOnPage = true;

        /// <summary>
        /// Overrides the reading from stream to also set the form dialog type.
        /// </summary>
        /// <param name="info">The read stream.</param>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);

            // A missing key yields null rather than the constructor default, so callers can tell
            // that the value was not set.
            if (info.ContainsValue("formDialogType"))
                formDialogType = info.GetValue<FormDialogType>("formDialogType");
            else
                formDialogType = null;
            if (info.ContainsValue("centerFormsOnPage"))
                centerFormsOnPage = info.GetBoolean("centerFormsOnPage");
            else
                centerFormsOnPage = null;
        }

        /// <summary>
        /// Gets the form dialog type.
        /// </summary>
        [Browsable(false)]
        public FormDialogType? FormType
        {
            get { return formDialogType; }
        }

        /// <summary>
        /// Gets the center forms on page.
        /// </summary>
        [Browsable(false)]
        public bool? CenterFormsOnPage
        {
            get { return centerFormsOnPage; }
        }

        /// <summary>
        /// Checks if the component type is allowed to be included in the model.
        /// </summary>
        /// <param name="t">The type which will be checked against itself and its base classes.</param>
        /// <returns>True if the component type is allowed, otherwise false.</returns>
        public override bool ComponentAllowed(Type t)
        {
            // Project types are checked in this order. A type not allowed by its project's branch
            // falls through to the base check.
            if (CurrentProjectHolder.GetInstance().Project is WinFormsDialogProject)
            {
                // all forms components are allowed
                if (typeof(IWinFormsDialogComponent).IsAssignableFrom(t)) return true;
            }
            else if (CurrentProjectHolder.GetInstance().Project is FormsDialogProject)
            {
                // dialog and aspx dialog components are allowed
                if (typeof(IDialogComponent).IsAssignableFrom(t) || typeof(IASPXDialogComponent).IsAssignableFrom(t))
                {
                    FormsDialogDeploymentInfo deploymentInfo = ((FormsDialogProject)CurrentProjectHolder.GetInstance().Project).DeploymentInfoObject as FormsDialogDeploymentInfo;
                    // In non-interactive forms projects, only aspx terminate components are
                    // accepted among dialog and aspx components. The rest are refused without
                    // consulting the base check.
                    if (deploymentInfo != null && deploymentInfo.NonInteractive)
                    {
                        if (typeof(IASPXTerminateDialogComponent).IsAssignableFrom(t))
                            return true;
                        return false;
                    }

                    return true;
                }
            }
            else if (CurrentProjectHolder.GetInstance().Project is WorkflowProject)
            {
                // dialog and aspx dialog components are allowed
                if (typeof(IDialogComponent).IsAssignableFrom(t) || typeof(IASPXDialogComponent).IsAssignableFrom(t)) return true;
            }
            else if (CurrentProjectHolder.GetInstance().Project is CiscoDialogProject)
            {
                // only dialog components are allowed
                if (typeof(IDialogComponent).IsAssignableFrom(t)) return true;
            }
            else if (CurrentProjectHolder.GetInstance().Project is VoiceDialogProject)
			{
				if (typeof(IDialogComponent).IsAssignableFrom(t))
					return true;
				// Voice projects also accept command triggers.
				if (typeof(ICommandTrigger).IsAssignableFrom(t))
					return true;
			}

            return base.ComponentAllowed(t);
        }

        /// <summary>
        /// This method is used to validate the given component model.
        /// </summary>
        /// <returns>A list of the reasons the component model is invalid, empty list if component model is valid.</returns>
        protected override InvalidReason[] runValidation()
        {
            // The extra non-interactive check applies only to forms dialog projects. Other
            // projects use the base validation alone.
            if (CurrentProjectHolder.GetInstance().Project is FormsDialogProject)
            {
                List<InvalidReason> reasons = new List<InvalidReason>(base.runValidation());

                FormsDialogProject project = CurrentProjectHolder.GetInstance().Project as FormsDialogProject;
                FormsDialogDeploymentInfo info = (project.DeploymentInfoObject as FormsDialogDeploymentInfo);

                if (info != null && info.NonInteractive)
                {
                    // This flags the same component kinds that ComponentAllowed refuses in
                    // non-interactive projects.
                    foreach (IOrchestrationComponent component in Components)
                        if (component is IDialogComponent ||
                            (component is IASPXDialogComponent && !(component is IASPXTerminateDialogComponent)))
                            reasons.Add(new InvalidReason(component, string.Format("You can't use {0} in Non-interactive project", component.GetType().Name)));
                }

                return reasons.ToArray();
            }
            else
                return base.runValidation();
        }
    }
}
