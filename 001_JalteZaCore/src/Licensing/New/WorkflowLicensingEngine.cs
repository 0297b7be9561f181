/*
 * Answers licensing questions for the server: whether behaviors such as opening the designer or
 * using the process manager are allowed, whether individual items, components and page levels are
 * allowed, and which service-context license provider governs a service id. Start exposes one
 * instance over .NET remoting, and clients reach it through GetLocalInstance, which builds an IPC
 * proxy and pings it. Most Authorize methods first ask the service-context providers that
 * SclProviders finds by reflection and validates. Only if none grants the request do they ask the
 * single license plugin that LoadLicensePlugin picks. Answers are stored in the shared
 * LicensingCache, so each behavior, item, page level or context is worked out once and later calls
 * read the stored value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using JalteZa.Core.Ensemble.Settings;
using JalteZa.Core.Licensing.New.Attributes;
using JalteZa.Core.Licensing.New.Exceptions;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Licensing.New
{
  /// <summary>
  /// Derives from MarshalByRefObject so that calls from another process reach the server's instance
  /// through a remoting proxy rather than a serialized copy.
  /// </summary>
  public class WorkflowLicensingEngine : MarshalByRefObject
  {
    
    /// <summary>
    /// Null until LoadLicensePlugin succeeds. It stays null after a failed load, so the
    /// NewLicensePlugin getter runs the whole load again on its next access.
    /// </summary>
    private INewLicensePlugin newLicensePlugin = null;
    /// <summary>
    /// Built on the first read of CurrentLicensingProfile from the plugin's four policy properties,
    /// then kept for the life of this instance.
    /// </summary>
    private LicensingProfile currentLicensingProfile = null;
    /// <summary>
    /// Every cached answer in this class goes through this one cache object. Each check stores its
    /// result there and then returns what it reads back.
    /// </summary>
    private readonly LicensingCache licenseCache = LicensingCache.Instance;

    #region Singleton Methods
    /// <summary>
    /// Client-side proxy, kept per AppDomain after the first call to GetLocalInstance. No lock
    /// guards its assignment.
    /// </summary>
    private static WorkflowLicensingEngine _local;

    /// <summary>
    /// Returns static instance (there is only on per AppDomain);
    /// </summary>
    /// <returns></returns>
    public static WorkflowLicensingEngine GetLocalInstance()
    {
      // Later calls return the stored proxy without pinging again.
      if (_local != null)
      {
        return _local;
      }

      // Activator.GetObject only builds a transparent proxy for the URL and makes no connection
      // until a method is called, which is why the ping loop follows. The last URI segment is the
      // full type name, matching the name Start registers.
      _local =
        (WorkflowLicensingEngine) Activator.GetObject(typeof (WorkflowLicensingEngine),
        string.Format("ipc://{0}/{1}", Constants.JalteZaServerExtensionIpcName, typeof(WorkflowLicensingEngine).FullName));

      // Fixed one-second pause before the first ping attempt.
      Thread.Sleep(1000);

      try
      {
        // Makes up to three ping attempts with a 200 ms pause after each failure. If attempts 0
        // and 1 fail, a failure on attempt 2 throws. The worst case waits 1000 + 200 + 200 ms plus
        // three call times. A success breaks out at once without a further pause.
        for (var i = 0; i < 3; i++)
        {
          try
          {
            _local.Ping();
            break;
          }
          catch (Exception e)
          {
            // Only the last failure is kept as the inner exception; earlier failures are
            // discarded.
            if (i == 2)
            {
              throw new Exception("Could not ping licensing server", e);
            }
          }

          Thread.Sleep(200);
        }
      }
      catch (Exception exception)
      {
        // Any failure from the loop is rewrapped under a translated message, with the untranslated
        // ping exception as its inner exception.
        throw new Exception(Translate.This("Licensing server is not running."), exception);
      }

      return _local;
    }
    #endregion

    
    /// <summary>
    /// Picks the single license plugin. The built-in default is left out of the search. If no other
    /// implementation exists, the default is used and a warning is logged. More than one throws.
    /// Exactly one is created through its public parameterless constructor and must carry a key
    /// that ValidateAuthorizationKey accepts. The field is set only at the end, so any throw leaves
    /// it unchanged.
    /// </summary>
    private void LoadLicensePlugin()
    {
      log.LogInfo(this, "Loading main license plugin...");
      var licensePlugins = TypeUtilities.FindAllPublicTypes(typeof(INewLicensePlugin));

      //Force no default license provider to be involved when we start searching for possibilities of overriding license plugins
      var workingList = new ArrayList();
      foreach (Type candidate in licensePlugins)
      {
        // Removing the default here means it is used only when no other plugin type is found, and
        // it is never weighed against one.
        if (!candidate.Equals(typeof(DefaultNewLicensePlugin))) workingList.Add(candidate);
      }
      var featuredLicensePlugins = (Type[])workingList.ToArray(typeof(Type));

      if (featuredLicensePlugins == null || featuredLicensePlugins.Length == 0)
      {
        log.LogWarn(this, "No license plugin was found. All licensed behaviors and items will be unavailable");
        newLicensePlugin = new DefaultNewLicensePlugin();
      }
      else
      {
        // Two or more non-default plugin types count as a configuration error, not a choice, and
        // none of them is loaded.
        if (featuredLicensePlugins.Length > 1) throw new Exception("Only one license policy is allowed");

        var licensePlugin = (INewLicensePlugin)Activator.CreateInstance(featuredLicensePlugins[0]);
        log.LogInfo(this, "Found license plugin [" + licensePlugin.GetType().Name + " in assembly [" + licensePlugin.GetType().Assembly.FullName + "]");

        // A null key throws before validation. An empty string is still passed on to the
        // validator.
        if (licensePlugin.AuthorizationKey == null) throw new Exception("No authorization key");

        //Validate the authorization key that the license plugin is carrying around
        try
        {
          // A false result throws a plain Exception. The AuthKeyValidationException handler below
          // does not catch it, so it reaches the caller with the translated invalid-key message.
          if (!ValidateAuthorizationKey(licensePlugin.AuthorizationKey))
          {
            throw new Exception(Translate.This("invalid authorization key"));
          }
        }
        catch (AuthKeyValidationException e)
        {
          // The details are only logged here. The exception thrown next carries no inner
          // exception.
          log.LogError(this, e, "Caught exception validating auth key");

          //Swallow this error to avoid complaint from remoting layer for exception details
          throw new Exception(Translate.This("Error while validating authorization key"));
        }

        //Set the valid license plugin
        newLicensePlugin = licensePlugin;
      }

      log.LogInfo(this, "License plugin is loaded");
    }

    /// <summary>
    /// Instatiate remoting singleton
    /// </summary>
    public void Start()
    {
      // Registers the type as a well-known singleton whose URI is the full type name, matching the
      // URL GetLocalInstance builds. Remoting creates its own instance on the first client call,
      // and that instance loads its plugin lazily through NewLicensePlugin.
      log.LogInfo(this, "The licensing server is starting");
      //Instantiate this class as a singlton remoting object
      System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(typeof(WorkflowLicensingEngine), typeof(WorkflowLicensingEngine).FullName, System.Runtime.Remoting.WellKnownObjectMode.Singleton);
      // Loading on this instance makes a missing key, an invalid key or duplicate plugin types
      // fail Start itself.
      LoadLicensePlugin();
    }
    
    /// <summary>
    /// Use the ALive/Ping C# pattern
    /// when the client gets this class instance it should call this
    /// function to make sure the remote partner is alive.
    /// </summary>
    public void Ping()
    {
      // Only logs; a normal return is the liveness signal GetLocalInstance waits for.
      log.LogInfo(this, "The licensing server received a ping");
    }

    #region Public Properties
    
    /// <summary>
    /// Returns the frame's chosen license plugin
    /// </summary>
    public INewLicensePlugin NewLicensePlugin
    {
      get
      {
        // Lazy load with no lock. If the load throws, the exception reaches the caller and the
        // next access tries again.
        if (newLicensePlugin == null)
        {
          LoadLicensePlugin();
        }

        return newLicensePlugin;
      }
    }

    public LicensingProfile CurrentLicensingProfile
    {
      get
      {
        if (currentLicensingProfile == null)
        {
          // The profile is filled once, so plugin properties that change later are not reflected
          // here.
          currentLicensingProfile = new LicensingProfile();
          currentLicensingProfile.Authority = NewLicensePlugin.LicensingAuthority;
          currentLicensingProfile.Description = NewLicensePlugin.PolicyDescription;
          currentLicensingProfile.Details = NewLicensePlugin.PolicyDetails;
          currentLicensingProfile.Name = NewLicensePlugin.PolicyName;
        }

        return currentLicensingProfile;
      }
    }

    private static bool ValidateAuthorizationKey(string authkey)
    {
      // Wraps GateKeeper.ValidateKey. Callers handle a false return and an
      // AuthKeyValidationException as separate outcomes.
      return GateKeeper.ValidateKey(authkey);
    }

    public Dictionary<string, AbstractServiceContextLicenseProvider> SclProviders
    {
      get
      {
        // Discovery runs once. The dictionary is assigned before the loop, so later reads return
        // it without rescanning types.
        if (sclProviders == null)
        {
          log.LogInfo(this,"Loading service context license providers");
          sclProviders = new Dictionary<string, AbstractServiceContextLicenseProvider>();

          Type[] scl_types = TypeUtilities.FindAllPublicTypes(typeof(AbstractServiceContextLicenseProvider));
          foreach (Type t in scl_types)
          {
            log.LogInfo(this,"Found service context license provider type [" + t.Name + "]. Attempting to register...");
            // Expiry is read from the type itself only, not inherited, and compared with local
            // DateTime.Now. A type is skipped from the moment the current time reaches its expiry.
            // A type without the attribute never expires.
            var expirationDate = GetExpirationDateForLicenseProviderType(t);
            if(expirationDate.HasValue &&  DateTime.Now >= expirationDate.Value)
            {
              log.LogWarn(this,"Cannot register service context license provider type [" + t.Name + "] because it is EXPIRED.");
              continue;
            }

            // The instance is created before its key is checked, so the constructor runs even for
            // types that are then rejected.
            AbstractServiceContextLicenseProvider p = (AbstractServiceContextLicenseProvider)Activator.CreateInstance(t);
            // A null or empty key is logged and the provider left out. Unlike the plugin loader,
            // this does not throw.
            if (string.IsNullOrEmpty(p.AuthorizationKey))
            {
              log.LogWarn(this,"Cannot register service context license provider type [" + t.Name + "] because authorization key is EMPTY.");
            }
            else
            {
              try
              {
                // An invalid key, or a validation exception, skips only this provider; the
                // remaining types keep loading.
                if (! ValidateAuthorizationKey(p.AuthorizationKey))
                {
                  log.LogWarn(this,"Cannot register service context license provider type [" + t.Name + "] because authorization key is INVALID.");
                  continue;
                }
              }
              catch(AuthKeyValidationException e)
              {
                log.LogError(this, e, "Cannot register service context license provider type [" + t.Name + "] because authorization key validation threw exception.");
                continue;
              }

              //If we've made it this far, then the license provider is kosher. 

              string policyName = GetLicenseProviderName(t);
              // The key is the descriptor attribute's PolicyName, or the short type name if there
              // is none. Dictionary.Add throws ArgumentException if two accepted providers resolve
              // to the same key.
              sclProviders.Add(policyName, p);   
            }
          }
        }
        return sclProviders;
      }
    }

    /// <summary>
    /// Holds ServiceContextProfiles once it has been built from SclProviders.
    /// </summary>
    private LicensingProfile[] serviceContextProfiles = null;
    public LicensingProfile[] ServiceContextProfiles
    {
      get
      {
        if(serviceContextProfiles == null)
        {
          // Builds one profile per registered provider, in dictionary enumeration order. No
          // providers gives an empty array, not null.
          var profiles = new List<LicensingProfile>();
          foreach (string name in SclProviders.Keys)
          {
            var provider = SclProviders[name];
            var profile = new LicensingProfile(name, provider.PolicyDescription, provider.LicensingAuthority);
            profile.Details = provider.PolicyDetails;
            profiles.Add(profile);
          }
          serviceContextProfiles = profiles.ToArray();
        }

        return serviceContextProfiles;
      }
    }

    /// <summary>
    /// Returns the highest page level that the provided license supports in the process manager implementation. Users of this library *MUST* call this to determine which features to make available in their process manager pages.
    /// </summary>
    public LicenseType HighestProcessManagerPageLevel
    {
      get
      {
        // Checks from the highest level down and returns the first authorized one. Free is the
        // fallback even when Free itself is not authorized, so a value is always returned.
        // Example: Enterprise denied and Advanced allowed returns Advanced. The first check fills
        // the cache for all three levels.
        if (AuthorizeProcessManagerPageLevel(LicenseType.Enterprise)) return LicenseType.Enterprise;
        else if (AuthorizeProcessManagerPageLevel(LicenseType.Advanced)) return LicenseType.Advanced;
        else return LicenseType.Free;
      }
    }

    #endregion

    /// <summary>
    /// Returns whether the platform server license covers the authoring of automation with the designer tools.
    /// 
    /// Concurrent use licenses will also cover this action.
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Open Designer")]
    public bool AuthorizeOpenDesigner()
    {
      log.LogDebug(this,"Checking license for use of designer");
      // On a cache miss, any provider that lists the behavior and has a license available grants
      // it, and only when none does is the plugin asked. The result is cached whether true or
      // false, so a denial is also remembered and the plugin is asked at most once per behavior.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.OpenDesigner))
      {
        log.LogDebug(this,"Attempting to authorize designer launch request from plugin...");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.OpenDesigner) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.OpenDesigner);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.OpenDesigner, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED use of the designer"); else log.LogWarn(this,"License plugin has DENIED use of the designer");
      }
      // Always read back from the cache, so the return value is whatever the cache holds for this
      // behavior, including an answer stored by an earlier call.
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.OpenDesigner).Value;
      log.LogDebug(this,"License status for use of designer is [" + value + "]");
      return value;
    }
    
    /// <summary>
    /// Returns whether the platform server license covers the publish of a workflow.
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Publish Workflows")]
    public bool AuthorizePublishWorkflow()
    {
      log.LogDebug(this,"Checking license for workflow publishing");
      // Same provider-then-plugin check, cached under PublishWorkflow, separately from every other
      // behavior.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.PublishWorkflow))
      {
        log.LogDebug(this,"Attempting to authorize workflow publish request from plugin...");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.PublishWorkflow) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.PublishWorkflow);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.PublishWorkflow, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to publish a workflow"); else log.LogWarn(this,"License plugin has DENIED a request to publish a workflow");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.PublishWorkflow).Value;
      log.LogDebug(this,"License status for workflow publishing is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the platform server license covers the use of integration projects
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Create/Use Integration Projects")]
    public bool AuthorizeUseOfGenerators()
    {
      log.LogDebug(this,"Checking license for use of generators");
      // AuthorizeGenerator calls this first, so this cached answer gates every check on a specific
      // generator.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.UseGenerators))
      {
        log.LogDebug(this,"Attempting to authorize request to use generators from plugin");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseGenerators) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.UseGenerators);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.UseGenerators, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to open and run generators"); else log.LogWarn(this,"License plugin has DENIED a request to open and run generators");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.UseGenerators).Value;
      log.LogDebug(this,"License status for use of generators is [" + value + "]");
      return value;
    }
    
    /// <summary>
    /// Returns whether a specific Generator can be used or not. To be used in conjuntion with AuthorizeUseOfGenerators
    /// </summary>
    /// <param name="generatorTypeName">The type name of the generator</param>
    /// <param name="licenseArgument">The license level declared by the generator</param>
    /// <returns>True if authorized</returns>
    public bool AuthorizeGenerator(string generatorTypeName, string licenseArgument)
    {
      // A general denial from AuthorizeUseOfGenerators returns false before the license argument
      // is looked at. A null or empty license argument returns true once generators in general are
      // allowed.
      log.LogDebug(this,"Checking license for specific generator [" + generatorTypeName + "]");

      //First, make sure that use of generators is authorized
      if (!AuthorizeUseOfGenerators()) return false;

      //If generator declares a license argument, we need to check it up against the license
      if (!string.IsNullOrEmpty(licenseArgument))
      {
        log.LogDebug(this,"Generator declares a license level of [" + licenseArgument + "]. Checking license for this...");

        // The cache key is the license argument, not the generator name, so the plugin's answer
        // for the first generator checked at a level is reused for every generator declaring that
        // level. These keys share the item cache with process manager class names and component
        // type names. Providers are not consulted for this item check.
        if (!licenseCache.CacheContainsLicenseStatusForItem(licenseArgument))
        {
          bool authorized = NewLicensePlugin.AuthorizeLicensedItem(LicensedItemType.Generator, generatorTypeName, licenseArgument);

          if (authorized)
            log.LogInfo(this,"License plugin has AUTHORIZED use of specific generator [" + generatorTypeName + "]");
          else
            log.LogWarn(this,"License plugin has DENIED use of specific generator [" + generatorTypeName + "]");
          licenseCache.CacheItemLicenseStatus(licenseArgument, authorized);
        }

        var value = licenseCache.GetItemLicenseStatusFromCache(licenseArgument).Value;
        log.LogDebug(this,"License status for generator [" + generatorTypeName + "] is [" + value + "]");
        return value;
      }
     
      log.LogDebug(this,"Generator does not declare a license level. So as long as plugin authorizes use of generators generally, this one is authorized");
      return true;
    }

    /// <summary>
    /// Given a class name and a license level, determines whether that item should be allowed
    /// to be used within the context of a process management action.
    /// 
    /// At present, we support two license levels: ActionTemplate an Agent.
    /// </summary>
    /// <param name="licensedItemType">The type of licensed item to be authorized</param>
    /// <param name="itemClassName">The name of the type of the participant of the action template/agent</param>
    /// <param name="licenseLevel">The description of the license string found on the respective attribute on the action template/agent</param>
    /// <returns></returns>
    public bool AuthorizeProcessManagerItem(LicensedItemType licensedItemType, string itemClassName, string licenseLevel)
    {
      // Requires AuthorizeUseProcessManager first. The cache key is itemClassName, and
      // licenseLevel reaches the plugin only on the first miss for that name, so a later call for
      // the same class with a different level gets the cached answer.
      log.LogDebug(this,"Checking license for [" + licensedItemType + "] called [" + itemClassName + "]");
      //First, make sure that use of process manager is authorized
      if (!AuthorizeUseProcessManager()) return false;
      // A null or empty class name skips the item check and returns true.
      if (!string.IsNullOrEmpty(itemClassName))
      {
        if (!licenseCache.CacheContainsLicenseStatusForItem(itemClassName))
        {
          log.LogDebug(this,"Item declares a license level of [" + licenseLevel + "]. Checking license for this item...");

          // A provider that lists this item type and has a license available grants it without the
          // plugin being asked.
          bool flag = AnyLicenseProviderAuthorizesItemType(licensedItemType) || NewLicensePlugin.AuthorizeLicensedItem(licensedItemType, itemClassName, licenseLevel);

          if (flag)
            log.LogInfo(this,"License plugin has AUTHORIZED use of process manager item [" + itemClassName + "]");
          else
            log.LogWarn(this,"License plugin has DENIED use of process manager item [" + itemClassName + "]");
          licenseCache.CacheItemLicenseStatus(itemClassName, flag);
        }

        var value = licenseCache.GetItemLicenseStatusFromCache(itemClassName).Value;
        log.LogDebug(this,"License status for process manager item [" + itemClassName + "] is [" + value + "]");
        return value;
      }
      log.LogDebug(this,"Item does not declare a license level. So as long as plugin authorizes use of process manager generally, this one is authorized");
      return true;
    }

    /// <summary>
    /// Returns whether the user is authorized to view exchanges
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("View Exchanges")]
    public bool AuthorizeViewExchanges()
    {
      log.LogDebug(this,"Checking license for viewing exchanges");
      // Cached under ViewExchanges, apart from the edit and add checks, so granting one of the
      // three does not imply the others.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.ViewExchanges))
      {
        log.LogDebug(this,"Attempting to authorize request to view exchanges from plugin");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.ViewExchanges) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.ViewExchanges);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.ViewExchanges, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to view exchanges"); else log.LogWarn(this,"License plugin has DENIED a request to view exchanges");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.ViewExchanges).Value;
      log.LogDebug(this,"License status for viewing exchanges is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the user is authorized to edit (including copy) exchanges
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Edit Exchanges")]
    public bool AuthorizeEditExchanges()
    {
      log.LogDebug(this,"Checking license for editing exchanges");
      // Own cache entry under EditExchanges; viewing rights are not checked here.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.EditExchanges))
      {
        log.LogDebug(this,"Attempting to authorize request to edit exchanges from plugin");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.EditExchanges) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.EditExchanges);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.EditExchanges, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to edit exchanges"); else log.LogWarn(this,"License plugin has DENIED a request to edit exchanges");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.EditExchanges).Value;
      log.LogDebug(this,"License status for editing exchanges is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the user is authorized to title and save new exchanges
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Add Exchanges")]
    public bool AuthorizeAddExchanges()
    {
      log.LogDebug(this,"Checking license for adding exchanges");
      // Own cache entry under AddExchanges, decided by providers first, then the plugin.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.AddExchanges))
      {
        log.LogDebug(this,"Attempting to authorize request to add exchanges from plugin");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.AddExchanges) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.AddExchanges);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.AddExchanges, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to add exchanges"); else log.LogWarn(this,"License plugin has DENIED a request to add exchanges");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.AddExchanges).Value;
      log.LogDebug(this,"License status for adding exchanges is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the server license authorizes the process manager aspx portal
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Process Manager Portal")]
    public bool AuthorizeUseProcessManager()
    {
      log.LogDebug(this,"Checking license for use of process manager");
      // Also gates AuthorizeProcessManagerItem: a denial here makes every item check return false.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.UseProcessManager))
      {
        log.LogDebug(this,"Attempting to authorize request to access Process Manager");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseProcessManager) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.UseProcessManager);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.UseProcessManager, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to use ProcessManager"); else log.LogWarn(this,"License plugin has DENIED a request to use ProcessManager");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.UseProcessManager).Value;
      log.LogDebug(this,"License status for use of process manager is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the server license authorizes main mobile portal asmx service
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Mobile Portal")]
    public bool AuthorizeUseProcessManagerMobile()
    {
      log.LogDebug(this,"Checking license for use of mobile portal");
      // Separate from UseProcessManager, so a provider or the plugin can grant the mobile portal
      // without the main portal, or the reverse.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.UseMobilePortal))
      {
        log.LogDebug(this,"Attempting to authorize request to access Mobile Portal");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseMobilePortal) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.UseMobilePortal);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.UseMobilePortal, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to use Mobile Portal"); else log.LogWarn(this,"License plugin has DENIED a request to use Mobile Portal");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.UseMobilePortal).Value;
      log.LogDebug(this,"License status for use of mobile portal is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Returns whether the server license authorizes mobile forms utility service
    /// </summary>
    /// <returns>True if authorized</returns>
    [LicenseCheck("Mobile Forms")]
    public bool AuthorizeUseMobileForms()
    {
      log.LogDebug(this,"Checking license for use of mobile forms");
      // Cached under UseMobileForms, apart from the mobile portal check.
      if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.UseMobileForms))
      {
        log.LogDebug(this,"Attempting to authorize request to access Mobile Forms");
        var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseMobileForms) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.UseMobileForms);
        licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.UseMobileForms, flag);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to use Mobile Forms"); else log.LogWarn(this,"License plugin has DENIED a request to use Mobile Forms");
      }
      var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.UseMobileForms).Value;
      log.LogDebug(this,"License status for use of mobile forms is [" + value + "]");
      return value;
    }

    /// <summary>
    /// This method takes a LicenseType object describing asp page license level, and determines whether the pages of the given level are authorized for use.
    /// </summary>
    /// <param name="pageLevel">The level to be checked.</param>
    public bool AuthorizeProcessManagerPageLevel(LicenseType pageLevel)
    {
      log.LogDebug(this,"Checking license status for process manager page level [" + pageLevel + "]");
      // A miss for the requested level works out and caches all three levels together. Example: a
      // first call with Advanced asks the plugin for Free, Advanced and Enterprise and stores all
      // three, so a later Enterprise call reads the cache without asking again.
      if (!licenseCache.CacheContainsLicenseStatusForPageLevel(pageLevel))
      {
        bool free;
        bool advanced;
        bool enterprise;

        // A provider that authorizes UseProcessManager and has a license available opens every
        // page level, and the plugin is not asked.
        if (AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseProcessManager))
        {
          free = true;
          advanced = true;
          enterprise = true;
        }
        else
        {
          free = NewLicensePlugin.AuthorizeProcessManagerPageLevel(LicenseType.Free);
          advanced = NewLicensePlugin.AuthorizeProcessManagerPageLevel(LicenseType.Advanced);
          enterprise = NewLicensePlugin.AuthorizeProcessManagerPageLevel(LicenseType.Enterprise);

          log.LogWarn(this, "Process Manager pages marked [" + LicenseType.Free + " will be [" +
                          (free ? "AVAILABLE" : "UNAVAILABLE") + "]");
          log.LogWarn(this, "Process Manager pages marked [" + LicenseType.Advanced + " will be [" +
                          (advanced ? "AVAILABLE" : "UNAVAILABLE") + "]");
          log.LogWarn(this, "Process Manager pages marked [" + LicenseType.Enterprise + " will be [" +
                          (enterprise ? "AVAILABLE" : "UNAVAILABLE") + "]");
        }


        licenseCache.CachePageLevelLicenseStatus(LicenseType.Free, free);
        licenseCache.CachePageLevelLicenseStatus(LicenseType.Advanced, advanced);
        licenseCache.CachePageLevelLicenseStatus(LicenseType.Enterprise, enterprise);
      }
      var value = licenseCache.GetPageLevelLicenseStatusFromCache(pageLevel).Value;
      log.LogDebug(this,"License status for process manager page level [" + pageLevel + "] is [" + value + "]");
      return value;
    }
    


    /// <summary>
    /// Returns whether the license plugin authorizes use of the given component at its declared license level.
    /// </summary>
    /// <param name="componentTypeName">The type name of the component</param>
    /// <param name="licenseLevel">The license level declared by the component</param>
    /// <returns>True if authorized</returns>
    public bool AuthorizeComponent(string componentTypeName, string licenseLevel)
    {
      log.LogDebug(this,"Checking license status for component [" + componentTypeName + "] which declares license level [" + licenseLevel + "]");
      // Only the plugin decides components; neither providers nor a general behavior check take
      // part. The cache key is the component type name, so licenseLevel matters only on the first
      // call for that name.
      if (!licenseCache.CacheContainsLicenseStatusForItem(componentTypeName))
      {
        log.LogDebug(this,"Attempting to authorize request to use component [ " + componentTypeName + "]");
        var flag = NewLicensePlugin.AuthorizeLicensedItem(LicensedItemType.Component, componentTypeName, licenseLevel);
        if (flag) log.LogInfo(this,"License plugin has AUTHORIZED use of specific component [" + componentTypeName + "]"); else log.LogWarn(this,"License plugin has DENIED use of specific component [" + componentTypeName + "]");
        licenseCache.CacheItemLicenseStatus(componentTypeName, flag);
      }
      var value = licenseCache.GetItemLicenseStatusFromCache(componentTypeName).Value;
      log.LogDebug(this,"License status for component [" + componentTypeName + "] is [" + value + "]");
      return value;
    }

    /// <summary>
    /// Vets request to access the ProcessView page resource.
    /// </summary>
    /// <param name="serviceId">id of service who's page url is being requested</param>
    /// <returns>True, if available and authorized. False, if not.</returns>
    public bool AuthorizeProcessViewPage(string serviceId)
    {
      log.LogDebug(this,"Attempting to authorize request to view process page for service [ " + serviceId + "]");

      // A service matched to a provider's prefixes is decided by that provider's general license
      // availability alone. An id no provider governs falls back to the UseProcessViewPage
      // behavior check.
      LicensedServiceData metadata = GetLicenseDataForService(serviceId);

      if (metadata != null)
      {
        return CheckGeneralUseLicenseForServiceContext(metadata.ServiceContextName);
      }
      else
      {
        if (!licenseCache.CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior.UseProcessViewPage))
        {
          log.LogDebug(this,"Attempting to authorize request to access the Process View Page");
          var flag = AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior.UseProcessViewPage) || NewLicensePlugin.AuthorizeServerLicensedUsage(ServerLicensedBehavior.UseProcessViewPage);
          licenseCache.CacheBehaviorLicenseStatus(ServerLicensedBehavior.UseProcessViewPage, flag);
          if (flag) log.LogInfo(this,"License plugin has AUTHORIZED a request to access the Process View Page"); else log.LogWarn(this,"License plugin has DENIED a request to access the Process View Page");
        }
        var value = licenseCache.GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior.UseProcessViewPage).Value;
        log.LogDebug(this,"License status for use of process view page is [" + value + "]");
        return value;
      }
    }

    public LicensedServiceData GetLicenseDataForService(object serviceId)
    {
      // A null id throws NullReferenceException here, before the type checks.
      log.LogDebug(this,"Retrieving license data for service [" + serviceId.ToString() + "]");

      //If no license data is found, it's because GUID indicates an ad-hoc service so we return null
      if (serviceId.GetType().Equals(typeof(Guid)))
      {
        // A boxed Guid id is never matched against providers and is not cached.
        log.LogDebug(this,"Service id is a guid so this service is not governed by licensing.");
        return null;
      }

      // Any id that is neither Guid nor string is rejected; from here on the id is handled as a
      // string.
      if (!serviceId.GetType().Equals(typeof(string)))
      {
        throw new ArgumentException("Service ID must be either GUID or String.", "serviceId");
      }

      // Only positive results are cached below, so an id that no provider governs is scanned again
      // on every call.
      if (licenseCache.CacheContainsLicensedServiceData((string) serviceId))
      {
        log.LogDebug(this,"Found license data for this service in cache.");
        return licenseCache.GetLicensedServiceDataFromCache((string) serviceId);
      }

      //If we make it this far, we need to actually test whether we have any metadata about this service

      LicensedServiceData metadata = null;
      // The first provider in enumeration order whose prefixes match wins. Within a provider, the
      // concurrent-use prefixes are tested before the general ones, so an id matching both is
      // marked concurrent. Example: id "abc-42" with the concurrent prefix "ABC" gives
      // LicensedServiceData(id, providerName, true).
      foreach (string name in SclProviders.Keys)
      {
        var provider = SclProviders[name];

        //We'll begin by checking if this is a concurrent use service
        if (FindServiceIdPrefixInList((string) serviceId, provider.ConcurrentUseLicensedServiceIdPrefixes) >= 0)
        {
          metadata = new LicensedServiceData((string) serviceId, name, true);
          break;
        }
          //Otherwise, we check the general use mappings
        else if (FindServiceIdPrefixInList((string) serviceId, provider.NonConcurrentUseLicensedServiceIdPrefixes) >= 0)
        {
          metadata = new LicensedServiceData((string) serviceId, name, false);
          break;
        }
      }

      //If we got back a metadata object, then this service is governed by a license. Cache it. Otherwise, do nothing. 
      if (metadata != null)
      {
        log.LogInfo(this,"This service is governed by a " + (metadata.IsConcurrent ? "CONCURRENT" : "GENERAL") + " use license under provider [" + metadata.ServiceContextName + "]");
        licenseCache.CacheLicensedServiceData((string) serviceId, metadata);
      }

      return metadata;
    }

    public string FindServiceContextForIntegrationProject(string integrationProjectServiceId)
    {
      // Returns the name of the first provider whose authorized integration project ids contain
      // this id exactly, or null when none does. Nothing is cached.
      foreach (string name in SclProviders.Keys)
      {
        IServiceContextLicenseProvider provider = SclProviders[name];
        if (FindIntegrationProjectServiceIdInList(integrationProjectServiceId, provider.AuthorizedIntegrationProjectIds) >= 0)
        {
          return name;
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the number of concurrent use licenses of the named service context.
    /// </summary>
    /// <param name="serviceContextName"></param>
    /// <returns></returns>
    public int GetConcurrentUseLicenseCountForServiceContext(string serviceContextName)
    {
      // An unknown context name gives 0 rather than throwing. A known one gives the count cached
      // by GetLicenseStatusForServiceContext.
      ServiceContextLicenseStatus status = GetLicenseStatusForServiceContext(serviceContextName);
      return status == null ? 0 : status.ConcurrentUseLicenseCount;
    }

    /// <summary>
    /// Returns the array of service ID prefixes that have been given concurrent use license for the respective Service Contex License Provider
    /// </summary>
    /// <param name="serviceContextName">The name of the service contex license provider</param>
    /// <returns>Array of service id prefixes</returns>
    public string[] GetConcurrentUseLicensedServiceIdPrefixesForServiceContext(string serviceContextName)
    {
      // This accessor and the two that follow return the provider's array directly, not through
      // the cache. An unknown name gives null and logs a warning.
      if (!SclProviders.ContainsKey(serviceContextName))
      {
        log.LogWarn(this,"Could not find a Service Context License Provider called [" + serviceContextName + "]. Returning null");
        return null;
      }

      var provider = SclProviders[serviceContextName];
      return provider.ConcurrentUseLicensedServiceIdPrefixes;
    }

    /// <summary>
    /// Returns the array of service ID prefixes that have been given general use license for the resepctive Service Context License Provider
    /// </summary>
    /// <param name="serviceContextName"></param>
    /// <returns></returns>
    public string[] GetNonConcurrentUseLicensedServiceIdPrefixesForServiceContext(string serviceContextName)
    {
      if (!SclProviders.ContainsKey(serviceContextName))
      {
        log.LogWarn(this,"Could not find a Service Context License Provider called [" + serviceContextName + "]. Returning null");
        return null;
      }

      var provider = SclProviders[serviceContextName];
      return provider.NonConcurrentUseLicensedServiceIdPrefixes;
    }

    public string[] GetAuthorizedIntegrationProjectIdsForServiceContext(string serviceContextName)
    {
      if (!SclProviders.ContainsKey(serviceContextName))
      {
        log.LogWarn(this,"Could not find a Service Context License Provider called [" + serviceContextName + "]. Returning null");
        return null;
      }

      var provider = SclProviders[serviceContextName];
      return provider.AuthorizedIntegrationProjectIds;
    }

    public bool CheckGeneralUseLicenseForServiceContext(string serviceContextName)
    {
      // False both for an unknown context and for a known one whose provider reported no license
      // available.
      ServiceContextLicenseStatus status = GetLicenseStatusForServiceContext(serviceContextName);
      return status != null && status.LicenseAvailable;
    }

    public ServiceContextLicenseStatus GetLicenseStatusForServiceContext(string serviceContextName)
    {
      if (!SclProviders.ContainsKey(serviceContextName))
      {
        log.LogWarn(this,"Could not find a Service Context License Provider called [" + serviceContextName + "]. Returning null");
        return null;
      }

      // The provider's LicenseAvailable and ConcurrentUseLicenseTotalCount are read only when the
      // cache has no entry; later calls return that cached snapshot.
      if (!licenseCache.CacheContainsLicenseStatusForServiceContext(serviceContextName))
      {
        AbstractServiceContextLicenseProvider provider = SclProviders[serviceContextName];
        var license = new ServiceContextLicenseStatus(serviceContextName, provider.LicenseAvailable, provider.ConcurrentUseLicenseTotalCount);
        licenseCache.CacheServiceContextLicenseStatus(serviceContextName, license);
      }

      return licenseCache.GetServiceContextLicenseStatusFromCache(serviceContextName);
    }

    public bool ServiceContextLicenseProviderExists(string serviceContextName)
    {
      // Triggers provider discovery on first use, like every other member that reads SclProviders.
      return SclProviders.ContainsKey(serviceContextName);
    }

    /// <summary>
    /// Convenience method used to verify that a given service id belongs to a named service context license provider.
    /// </summary>
    /// <param name="serviceid"></param>
    /// <param name="serviceContextName"></param>
    /// <returns></returns>
    public bool ServiceBelongsToContext(string serviceid, string serviceContextName)
    {
      // False both when the service belongs to another context and when no provider's prefixes
      // match it.
      LicensedServiceData metadata = GetLicenseDataForService(serviceid);
      if (metadata == null)
      {
        log.LogWarn(this,"Could not find a Service Context License Provider called [" + serviceContextName + "]. Returning false");
        return false;
      }

      return metadata.ServiceContextName == serviceContextName;
    }

    private bool AnyLicenseProviderAuthorizesBehavior(ServerLicensedBehavior behavior)
    {
      foreach (AbstractServiceContextLicenseProvider provider in SclProviders.Values)
      {
        // Both conditions are required: the behavior must appear in AuthorizedBehaviors and
        // LicenseAvailable must be true. With no providers registered the result is false, leaving
        // the decision to the plugin.
        if (Array.IndexOf(provider.AuthorizedBehaviors, behavior) > -1 && provider.LicenseAvailable)
        {
          return true;
        }
      }
      return false;
    }

    private bool AnyLicenseProviderAuthorizesItemType(LicensedItemType itemType)
    {
      foreach (AbstractServiceContextLicenseProvider provider in SclProviders.Values)
      {
        // Same rule for item types; AuthorizeProcessManagerItem is its only caller.
        if (Array.IndexOf(provider.AuthorizedItemTypes, itemType) > -1 && provider.LicenseAvailable)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Null until SclProviders first runs discovery; after that it holds every accepted provider by
    /// name.
    /// </summary>
    private Dictionary<string, AbstractServiceContextLicenseProvider> sclProviders = null;

    #region utility methods

    private static LicensedObjectAttribute GetLicensedObjectAttribute(Type t)
    {
      // GetCustomAttributes is called with inherit false, so the method walks up the base classes
      // itself. The nearest declaration wins, and null is returned once a class whose base is
      // Object has been checked.
      object[] atts = t.GetCustomAttributes(typeof (LicensedObjectAttribute), false);
      if (atts.Length > 0)
      {
        return (LicensedObjectAttribute) atts[0];
      }

      if (!t.BaseType.Equals(typeof (Object)))
      {
        return GetLicensedObjectAttribute(t.BaseType);
      }

      return null;
    }

    private static ServiceContextAttribute GetServiceContextAttribute(Type t)
    {
      // Same nearest-first walk up the base classes as GetLicensedObjectAttribute.
      object[] atts = t.GetCustomAttributes(typeof (ServiceContextAttribute), false);
      if (atts.Length > 0)
      {
        return (ServiceContextAttribute) atts[0];
      }

      if (!t.BaseType.Equals(typeof (Object)))
      {
        return GetServiceContextAttribute(t.BaseType);
      }

      return null;
    }

    private static LicensePolicyExpirationAttribute GetLicensePolicyExpirationAttribute (Type t)
    {
      // Unlike the two lookups above, this does not walk base classes, so a subclass of an
      // expiring provider type does not inherit the expiry.
      object[] atts = t.GetCustomAttributes(typeof(LicensePolicyExpirationAttribute), false);
      if (atts.Length > 0)
      {
        return (LicensePolicyExpirationAttribute)atts[0];
      }
      return null;
    }

    private static string GetLicenseProviderName(Type t)
    {
      // Only the type's own descriptor attribute counts; without one, the provider is keyed by its
      // short type name.
      object[] atts = t.GetCustomAttributes(typeof (LicensePolicyDescriptorAttribute), false);
      if (atts.Length > 0)
      {
        var descriptorAttribute = (LicensePolicyDescriptorAttribute) atts[0];
        return descriptorAttribute.PolicyName;
      }
      return t.Name;
    }

    /// <summary>
    /// Stores the license level found for each type, shared by all instances and threads. Access is
    /// serialized by locking on the dictionary itself.
    /// </summary>
    private static readonly Dictionary<Type, string> itemRequiredLicenseIndex = new Dictionary<Type, string>();

    public static string GetLicenseLevelForLicensedType(Type t)
    {
      lock (itemRequiredLicenseIndex)
      {
        if (!itemRequiredLicenseIndex.ContainsKey(t))
        {
          // The empty-string placeholder is stored first and replaced only when an attribute is
          // found, so unlicensed types map to an empty string and the attribute walk runs once per
          // type.
          itemRequiredLicenseIndex.Add(t, string.Empty);

          LicensedObjectAttribute attribute = GetLicensedObjectAttribute(t);
          if (attribute != null)
            itemRequiredLicenseIndex[t] = attribute.LevelName;
        }
        return itemRequiredLicenseIndex[t];
      }
    }

    public static string GetServiceContextForType(Type t)
    {
      // Null when neither the type nor any base class carries ServiceContextAttribute. Unlike
      // license levels, nothing is stored between calls.
      ServiceContextAttribute attribute = GetServiceContextAttribute(t);
      return attribute == null ? null : attribute.Name;
    }

    public static DateTime? GetExpirationDateForLicenseProviderType(Type t)
    {
      // Null means no expiry. SclProviders treats any value at or before the current local time as
      // expired.
      var attribute = GetLicensePolicyExpirationAttribute(t);
      return attribute == null ? (DateTime?)null : attribute.ExpireDateTime;
    }

    #endregion

    #region private utility methods

    private static int FindServiceIdPrefixInList(string serviceId, string[] list)
    {
      // Case-insensitive prefix test, with ToUpper on both sides. It returns the index of the
      // first list entry equal to the matching prefix, and callers only test for >= 0. Example:
      // "Svc.Order.7" against ["svc.bill", "SVC.ORDER"] returns 1.
      foreach (string s in list)
      {
        if (serviceId.ToUpper().StartsWith(s.ToUpper())) return Array.IndexOf(list, s);
      }
      return -1;
    }

    private static int FindIntegrationProjectServiceIdInList(string serviceId, string[] list)
    {
      // Exact, case-sensitive equality; returns -1 when the id is absent.
      foreach (string s in list)
      {
        if (s == serviceId) return Array.IndexOf(list, s);
      }
      return -1;
    }

    public static Dictionary<string, MethodInfo> LicenseCheckMethods
    {
      get
      {
        // Rebuilt by reflection on every read. Maps each LicenseCheck display name to its public
        // method. Each such method in this class takes no parameters and returns bool, so it can
        // be invoked without arguments. Two methods sharing a display name would make Add throw.
        Type myType = typeof(WorkflowLicensingEngine);

        var returnMethods = new Dictionary<string, MethodInfo>();
        foreach (MethodInfo m in myType.GetMethods())
        {
          var attributes = (LicenseCheckAttribute[])m.GetCustomAttributes(typeof(LicenseCheckAttribute), false);
          if (attributes.Length > 0)
          {
            returnMethods.Add(attributes[0].DisplayName, m);
          }
        }

        return returnMethods;
      }
    }

    /// <summary>
    /// Static, so the static helpers and every instance write to the same logger category.
    /// </summary>
    private readonly static Log log = new Log("JalteZa.Core.Licensing.New");
    #endregion
  }
}
