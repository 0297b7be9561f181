/*
 * Component model that allows branching paths and may be empty.
 */
using System;
using JalteZa.Core.Processes;

namespace JalteZa.Core.Models.Business
{
    public class BusinessModel : AbstractComponentModel
    {
        /// <summary>
        /// A business model can hold only annotations, tasks and brivorons.
        /// </summary>
        public override bool ComponentAllowed(Type type)
        {
            // IsAssignableFrom also admits any class implementing these interfaces, as well as the
            // interface types themselves.
            return (typeof(IAnnotationComponent).IsAssignableFrom(type) ||
                    typeof(ITask).IsAssignableFrom(type) ||
                    typeof(IBrivoron).IsAssignableFrom(type));
        }

        public override bool BranchingPathsAllowed()
        {
            return true;
        }

        protected override bool AllowEmptyModel
        {
            get { return true; }
        }
    }
}
