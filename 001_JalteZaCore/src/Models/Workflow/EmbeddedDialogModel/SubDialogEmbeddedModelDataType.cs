using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System.Collections.Generic;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This model type expects an initial component, followed by an end component
    /// and only allows data to go into the model
    /// </summary>
    public class SubDialogEmbeddedModelDataType : EmbeddedDialogModelDataType
    {

        /// <summary>
        /// Adds a reason for more than one end component to the base reasons; having no end
        /// component is not reported here.
        /// </summary>
        protected override InvalidReason[] runValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            InvalidReason[] reasons = base.runValidation();
            if (reasons != null && reasons.Length > 0)
            {
                list.AddRange(reasons);
            }
            IOrchestrationComponent[] endcomps = FindComponentsByType(typeof(IEndComponent));
            if (endcomps != null && endcomps.Length > 1)
            {
                list.Add(new InvalidReason(this, "You can only have one end component "));
            }
            return list.GetInvalidReasons();

        }



        public SubDialogEmbeddedModelDataType()
        {

        }
    }



}
