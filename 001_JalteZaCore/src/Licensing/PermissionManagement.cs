/*
 * Declares permission checks for tools, components and component properties, a licensing plugin
 * that validates licenses and counts user licenses, and the enums those checks take.
 */
using System;
using JalteZa.Licensing;

namespace JalteZa.Core.Licensing
{
    /// <summary>
    /// Passed to CanIPerformActionOnComponent to name the action requested on a single component.
    /// </summary>
    public enum ComponentActionPermission
    {
        Edit,
        Move,
        EditWithCustomEditor,
        Delete,
        AdjustLinks
    }

    /// <summary>
    /// Passed to CanIPerformActionOnProperty, which identifies a property by its target object,
    /// name and Type rather than by component.
    /// </summary>
    public enum ComponentPropertyPermission
    {
        Edit,
        See
    }

    public interface ILicensingPlugin
    {
        string AuthorizationKey { get; }

        LicenseValidationResult ValidateLicense(string licenseName);

        int GetUserLicenseCount(UserLicenseLevel licenseLevel);
    }

    /// <summary>
    /// All four checks return a bool; the tool and component-type checks take no instance, while
    /// the other two take the object being acted on.
    /// </summary>
    public interface IPermissionManagement
    {
        bool CanIPerformToolFunction(ToolPermission permission);

        bool CanIPerformActionOnComponent(IOrchestrationComponent component, ComponentActionPermission permissionRequested);

        bool CanIPerformActionOnProperty(object target, string property, Type propertyType, ComponentPropertyPermission permissionRequested);

        bool CanICreateComponentType(Type type);
    }

    /// <summary>
    /// Passed to CanIPerformToolFunction; members take implicit values from 0 in declaration order.
    /// </summary>
    public enum ToolPermission
    {
        Maestro,
        Divo,
        Harmony,
        Metronome,
        Composer,
        WinComposer,
        CiscoComposer,
        MobileComposer,
        Opus,
        RemoveProjects,
        CopyProjects,
        CreateProject,
        BrowseForNewProjects,
        SubmitFeedback,
        EditComponentPreferences,
        EditToolPreferences,
        ManageHostingEnvironment,
        UseCustomComponents,
        ManageIntegrations,
        SeeClassifiedComponentList,
        AddComponentLibrary,
        UseLibrary,
        BrowseData,
        AddResource,
        EditDeploymentInfo,
        AdjustProjectProperties,
        DeployToDirectory,
        DeployToFile,
        RemoteDeployToServer,
        PublishToEnsemble,
        DebugApplication,
        ViewDataInDebugger,
        AddComponentModel,
        RemoveComponentModel,
        PackageApplication,
        ImportModel,
        ExportModel,
        SaveProjectAs,
        UseLayoutWizards,
        EditComponentSecurity,
        EnsembleIntegration,
        ToolSecurity,
        ProjectRepository,
        RunUnsignedProjects,
        RunUnlimited,
        RunComposerProjects,
        SignProjects
    }
}
