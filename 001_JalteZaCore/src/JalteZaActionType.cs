/*
 * Lists the events passed to plugins' ProcessEvent, covering library and project changes,
 * component and link edits, build, package, report, deploy and debug steps, and exceptions. No
 * values are given explicitly, so they follow declaration order from 0, and inserting a member
 * shifts the values of all later members.
 */
using System;

namespace JalteZa.Core
{
    [Serializable]
    public enum JalteZaActionType
    {
        IntegrationLibraryCreated,
        IntegrationLibraryRecompiled,
        LibraryAddedToProject,
        LibraryRemovedFromProject,
        OnProjectCreated,
        OnProjectOpened,
        OnComponentAdded,
        OnComponentDeleted,
        OnLinkChanged,
        BeforeProjectBuild,
        AfterProjectBuild,
        BeforeProjectPackage,
        AfterProjectPackage,
        OnReportGeneration,
        OnDeployToServer,
        OnDebug,
        OnExceptionInProject
    }
}
