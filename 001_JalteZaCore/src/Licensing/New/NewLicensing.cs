/*
 * Declares a license plugin that answers yes-or-no authorization questions and a provider that
 * lists what a service context is licensed for, plus the item and behavior enums both use.
 */
using System;
using JalteZa.Core.Ensemble.Settings;

namespace JalteZa.Core.Licensing.New
{
    /// <summary>
    /// Each Authorize method returns a bool for one question: a licensed item by type, id and
    /// level, a process id, a server behavior, or a process manager page level.
    /// </summary>
    public interface INewLicensePlugin
    {
        string AuthorizationKey { get; }

        string PolicyName { get; }

        string PolicyDescription { get; }

        string LicensingAuthority { get; }

        LicensingPolicyDetail[] PolicyDetails { get; }

        bool AuthorizeLicensedItem(LicensedItemType itemType, string itemId, string licenseLevel);

        bool AuthorizeProcess(string processId);

        bool AuthorizeServerLicensedUsage(ServerLicensedBehavior behavior);

        bool AuthorizeProcessManagerPageLevel(LicenseType ensemblePageLevel);
    }

    public interface IServiceContextLicenseProvider
    {
        string AuthorizationKey { get; }

        string[] ConcurrentUseLicensedServiceIdPrefixes { get; }

        string[] NonConcurrentUseLicensedServiceIdPrefixes { get; }

        string[] AuthorizedIntegrationProjectIds { get; }

        LicensedItemType[] AuthorizedItemTypes { get; }

        ServerLicensedBehavior[] AuthorizedBehaviors { get; }

        int ConcurrentUseLicenseTotalCount { get; }

        bool LicenseAvailable { get; }
    }

    /// <summary>
    /// Serializable with implicit values from 0, so reordering members changes the numbers that
    /// binary serialization stores.
    /// </summary>
    [Serializable]
    public enum LicensedItemType
    {
        Generator,
        CustomExchange,
        Process,
        ProcessManagerPage,
        ProcessManagerWebPart,
        ProcessManagerControl,
        Component
    }

    [Serializable]
    public enum ServerLicensedBehavior
    {
        OpenDesigner,
        PublishWorkflow,
        ViewExchanges,
        EditExchanges,
        AddExchanges,
        UseGenerators,
        UseCustomGenerators,
        UseProcessManager,
        UseRepository,
        UseMobileForms,
        UseMobilePortal,
        UseProcessViewPage
    }
}
