/*
 * Kinds of assignee a task can go to: user, group, permission, org unit or queue.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Core
{
    [Serializable]
    public enum TaskAssignmentType
    {
        User, Group, Permission, OrgUnit, Queue
    }
}
