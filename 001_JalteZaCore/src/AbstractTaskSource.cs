using System.Windows.Forms;
using System.Configuration;

using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Core.Data;
using JalteZa.Core.Licensing.New;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Profile;
using JalteZa.Core.Ensemble.WorkflowTasks;
using System.Xml.Serialization;
using JalteZa.Core.Utilities;

using JalteZa.Core.Models.Workflow;

namespace JalteZa.Core
{
    /// <summary>
    /// Abstract task source implimentation that will only override the methods required for
    /// lock and load internal task source.
    /// </summary>
    public abstract class AbstractTaskSource : ITaskSource
    {
        protected AbstractTaskSource ()
        {
        }

        /// <summary>
        /// Determines if a specific assignment type can be assigned to.
        /// </summary>
        /// <param name="type">The type to validate.</param>
        /// <returns>True if an item of the specified type can be assigned to, false if not.</returns>
        public abstract bool CanAssignTo ( TaskAssignmentType type );

        /// <summary>
        /// Determines if a specific assignment type can be listed to the user.
        /// </summary>
        /// <param name="type">The type to validate.</param>
        /// <returns>True if an item of the specified type can be assigned to, false if not.</returns>
        public abstract bool CanBeListed ( TaskAssignmentType type );

        /// <summary>
        /// Determines if a specific assignment type can be searched for by the user.
        /// </summary>
        /// <param name="type">The type to validate.</param>
        /// <returns>True if an item of the specified type can be searched for.</returns>
        public abstract bool CanBeSearched ( TaskAssignmentType type );

        /// <summary>
        /// Lists all available items of the specified type.
        /// </summary>
        /// <param name="type">The type to list.</param>
        /// <returns>The available items that can be assigned to.</returns>
        public abstract string[] List ( TaskAssignmentType type );

        /// <summary>
        /// Searchs for for a specific string in all the items of the specified type.
        /// </summary>
        /// <param name="type">The type to list.</param>
        /// <param name="searchString">The search string.</param>
        /// <returns>The items items that can be assigned to.</returns>
        public abstract string[] Search ( TaskAssignmentType type, string searchString );

        /// <summary>
        /// Lists all the task types available in the system or assembly.
        /// </summary>
        /// <returns>Task type names</returns>
        public abstract string[] ListTaskTypes ();

		/// <summary>
		/// Returns the data definition of the parameters passed to the attributes.
		/// </summary>
		public abstract DataDefinition[] TaskAttributeDataDefinitions { get; }

		/// <summary>
		/// Determines if a specific assignment type supports the user of releationships
		/// </summary>
		/// <param name="type">The type to examine.</param>
		/// <returns>True if the type specified supports relationships, false if not.</returns>
		public abstract bool SupportsReleationships( TaskAssignmentType type );

        /// <summary>
        /// Gets all the available names of the relationship types available based on the type and the type name.
        /// </summary>
        /// <param name="type">The type of assignment.</param>
        /// <returns>The list of available names.</returns>
        public abstract string[] GetRelationshipTypeNames( TaskAssignmentType type );

		/// <summary>
        /// Gets all the users defined in the assignment structure (all related users).
		/// </summary>
		/// <param name="assignments">The assignments to get users from.</param>
		/// <param name="option">How to handle relationship assignments types.</param>
        /// <param name="data">The data object.</param>
		/// <returns>List of user names that correspond to this structure.</returns>
        public abstract string[] GetAllUserNames( TaskAssignmentStructure.TaskAssignment[] assignments, BadAssignmentOption option, IData data );

		/// <summary>
		/// Gets all the users related via the specified type.
		/// </summary>
		/// <param name="type">The common relationship type (see ITaskSource.GetCommonRelationshipTypeName)</param>
		/// <param name="relationTypeName">The relationship name this assignment has to another object in the task source defined by type.</param>
		/// <param name="relatedTo">The string to be related to.</param>
        /// <param name="data">The data object.</param>
        public abstract string[] GetAllRelatedUsers( TaskAssignmentType type, string relationTypeName, string relatedTo, IData data );

		/// <summary>
		/// Returns the specified definitions for the referenceTypeID.
		/// </summary>
		/// <param name="referenceTypeID">The definitions to look up.</param>
		/// <returns>Profile definitions</returns>
        public abstract ProfileDefinition[] GetProfileDefinitions ( string referenceTypeID );

		/// <summary>
		/// Ensures a user, group, etc. exists in the system.
		/// </summary>
		/// <param name="type">The type of object to ensue</param>
        /// <param name="referenceName">The reference name of the object to ensure.</param>
        /// <returns>The reference id</returns>
        public abstract string GetReferenceID(TaskAssignmentType type, string referenceName);

        /// <summary>
        /// If needed, the the task source will be initiated. 
        /// This is a default implementation. 
        /// Should be overridden by the sub-class.
        /// </summary>
        public virtual void Initiate()
        {
            // Do nothing.
        }

        #region ITaskSource Members

        /// <summary>
        /// Forwards the assignment only when the current work queue implements
        /// IWorkQueueTaskSource. Otherwise nothing happens. The option argument is not passed on.
        /// </summary>
        public virtual void DoTaskAssignment( TaskAssignmentStructure structure, IData data, BadAssignmentOption option )
        {
            if ( WorkQueueFactory.GetQueue() != null &&
                WorkQueueFactory.GetQueue() is IWorkQueueTaskSource ) {
                ( (IWorkQueueTaskSource) WorkQueueFactory.GetQueue() ).DoTaskAssignment( structure, data );
            }
        }

        /// <summary>
        /// Only the task ID reaches the queue. The tracking ID and the data are not passed on.
        /// </summary>
        public virtual void RemoveAssignment ( string taskID, string trackingID, IData data )
        {
            if ( WorkQueueFactory.GetQueue() != null &&
                WorkQueueFactory.GetQueue() is IWorkQueueTaskSource ) {
                ( (IWorkQueueTaskSource) WorkQueueFactory.GetQueue() ).RemoveAssignment( taskID );
            }
        }

        #region Configuration

        /// <summary>
        /// No configuration - Should be overridden by sub-class.
        /// </summary>
        public virtual TaskSourceConfigurationObject Configuration
        {
            // Null means the task source has no configuration, and values assigned to it are
            // discarded.
            get { return null; }
            set { }
        }

        #endregion

        #endregion
    }
}
