/*
 * Source of task assignees. For each TaskAssignmentType it reports whether entries can be
 * assigned, listed, searched or related, and it lists, searches and resolves entries to user
 * names. It also applies assignments to a task or removes them, and it exposes task attribute
 * definitions, profile definitions and a settable configuration.
 */
using System.Collections.Generic;
using JalteZa.Core.Data;
using JalteZa.Core.Ensemble.Profile;

namespace JalteZa.Core
{
    public interface ITaskSource
    {
        void Initiate();

        bool CanAssignTo(TaskAssignmentType type);
        bool CanBeListed(TaskAssignmentType type);
        bool CanBeSearched(TaskAssignmentType type);
        bool SupportsReleationships(TaskAssignmentType type);

        /// <summary>
        /// These two methods work with named relationship types: the first lists the type names for
        /// an assignment type, and the second returns the users related to a given name under one
        /// relationship type, using the data.
        /// </summary>
        string[] GetRelationshipTypeNames(TaskAssignmentType type);

        string[] GetAllRelatedUsers(TaskAssignmentType type, string relationTypeName, string relatedTo, IData data);

        string[] List(TaskAssignmentType type);
        string[] Search(TaskAssignmentType type, string searchString);
        string[] ListTaskTypes();

        /// <summary>
        /// Resolves a set of assignments to user names, with a BadAssignmentOption and the data
        /// passed along.
        /// </summary>
        string[] GetAllUserNames(TaskAssignmentStructure.TaskAssignment[] assignments, BadAssignmentOption option, IData data);

        ProfileDefinition[] GetProfileDefinitions(string referenceTypeID);

        DataDefinition[] TaskAttributeDataDefinitions { get; }

        /// <summary>
        /// Maps a reference name to its ID within an assignment type.
        /// </summary>
        string GetReferenceID(TaskAssignmentType type, string referenceName);
        /// <summary>
        /// Applies an assignment structure to a task, with a BadAssignmentOption passed along;
        /// RemoveAssignment undoes an assignment by task ID and tracking ID.
        /// </summary>
        void DoTaskAssignment(TaskAssignmentStructure structure, IData data, BadAssignmentOption option);
        void RemoveAssignment(string taskID, string trackingID, IData data);

        TaskSourceConfigurationObject Configuration { get; set; }
    }
}
