/*
 * Loads, edits, validates, saves and deploys a project whose main file is deserialized into a
 * ProjectData object by an ObjectStorage instance. The constructor either reads an existing
 * project file or starts a new one with the default component library, a primary model and a base
 * URL property. Component models load on demand per Model entry and are held in cachedModels,
 * which Save writes back to disk and validation merges into one list of invalid reasons. Library
 * resources are loaded into the assemblies table on first use, and the deployment methods copy the
 * main file, models and resources into a directory that the image and installer builders reuse.
 * Change events go through NotificationBus, can be held back by a suspend counter, and
 * OnValidChange fires only when validity or the presence of a fatal reason changes.
 */
using System;
using System.Threading;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

using System.IO;
using System.Xml.Serialization;
using System.Reflection;

using System.Runtime.Serialization.Formatters;

using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Models;
using JalteZa.Core.Models.Business;
using JalteZa.Core.Models.Monitoring;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Workflow;

using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.Utilities;
using JalteZa.Core.Security;
using JalteZa.Core.Models.Virtuoso;

using Drawing = System.Drawing;
using NVelocity;
using NVelocity.App;
using NVelocity.Context;
using JalteZa.Core.Models.NVelocityGenerate;

namespace JalteZa.Core {
  /// <summary>
  /// Subclasses supply the project type, the model type to create, a deployment info prototype, the
  /// deployment artifacts and the rules for invokable models. The base class also acts as an
  /// IServiceProvider for services registered through AddService, such as the test manager added in
  /// the constructor.
  /// </summary>
  public abstract class AbstractOrchestrationProject : IValidWithNofication, IValid, IServiceProvider {

        /// <summary>
        /// Serializer used for the project file, the model files, the global data file and ACL
        /// files. Its context is given componentTrackingService, which GetComponent,
        /// GetComponentTrackingId and GetEmbeddedModel later query.
        /// </summary>
        private ObjectStorage storage;
        private ComponentTrackingService componentTrackingService;
        private ProjectData projectData;
        /// <summary>
        /// Base name of the property files written by WriteProperties. A locale key is inserted
        /// before the extension, so the key "fr" gives properties.fr.config, while the default set
        /// keeps properties.config.
        /// </summary>
        public static string PROPERTY_FILE_NAME = "properties.config";
        /// <summary>
        /// Used by CreateBackup to exclude earlier backup packages from a new backup archive.
        /// </summary>
        public static string PACKAGE_EXTENSION = "package";
        /// <summary>
        /// File name of the debugging web service stub that CreateDeploymentDirectoryCore writes
        /// only when debugging info is requested.
        /// </summary>
        public static string DEBUGGING_WEBSEVICE_NAME = "OrchestrationDebuggingService.asmx";
        /// <summary>
        /// The constructor adds a property with this name and a placeholder value whenever no
        /// existing property matches it, so every opened project ends up with one.
        /// </summary>
        public static string BASE_URL_PROPERTY_NAME = "BaseURLToProject";
        public static string BASE_URL_PROPERTY_NAME_WITH_PREFIX = Constants.PROPERTY_PREFIX + BASE_URL_PROPERTY_NAME;
        public static string DEFAULT_RESOURCE_DIR = "resource";
        public static string CUSTOMLIB_INSTALL_BATCH_FILENAME = "InstallLibs.bat";
        private static string defaultXmlNamespace = "www.workflow-designer.example";
        /// <summary>
        /// Public read access, but only code in the same assembly can change it, and the change
        /// applies to all projects because the backing field is static.
        /// </summary>
        public static string DEFAULT_XML_NAMESPACE {
            get {
                return defaultXmlNamespace;
            }
            internal set {
                defaultXmlNamespace = value;
            }
        }
        public static string SCHEDULE_FILE_NAME = "schedule.lbschedule";

        /// <summary>
        /// Cache behind DeploymentInfoObject. CreateDeploymentInstaller reads this field directly
        /// for monitoring projects, so it holds a value only after the property has been read at
        /// least once. The constructor reads it in design mode.
        /// </summary>
        private object deploymentObject;

        private static readonly string MAKENSIS_LOCATION = Path.Combine(InstallationPaths.DesignerToolsPath, @"NSIS\makensis.exe");
        private static readonly string LBUTIL_LOCATION = Path.Combine(InstallationPaths.DesignerBinPath, "LBUtil.exe");
        private static readonly string SERVER_SETUP_LOCATION = Path.Combine(InstallationPaths.InstallersPath, @"Brareza.Workflow.Server.Setup.exe");
        private static readonly string WINCOMPOSER_SETUP_LOCATION = Path.Combine(InstallationPaths.InstallersPath, @"Jalteza.Windows.Composer.exe");
        private static readonly string ICON_LOCATION = Path.Combine(InstallationPaths.DesignerBinPath, @"icon32x32.ico");
        private static readonly string PROPERTY_EDITOR_LOCATION = Path.Combine(InstallationPaths.DesignerBinPath, @"ApplicationPropertyEditor.exe");
        /// <summary>
        /// Name of an embedded resource that is resolved next to this type. The finally block of
        /// the installer builder passes it to NVelocityGenerator to produce makesetup.bat.
        /// </summary>
        private static readonly string MAKESETUP_TEMPLATE = @"DeploymentInstallerResources.makesetup.bat";

        private FileInfo projectFile;
        private static Log log = new Log("JalteZa.Core.Project");
        /// <summary>
        /// Subdirectory created next to a non-copy-local archive, into which its entries are
        /// unpacked. The same folder name is used by AddResource, InitialResourceLoad and
        /// deployment, so all three must agree on it.
        /// </summary>
        private static string XDLL_RESOURCE_DIR = "xdllresources";
        /// <summary>
        /// Compared against the lower-cased file extension in AddResource. A match overrides the
        /// resource type even for a library, so an image added with isLib true is still recorded as
        /// an image resource.
        /// </summary>
        private static List<string> ImageExtensions = new List<string>(new string[]{".jpg",".jpeg",".bmp",".png",".tif",".tiff",".gif"});
        private static List<string> WebPageExtensions = new List<string>(new String[] { ".htm", ".html", ".asp", ".aspx"});

        /// <summary>
        /// Model entry to loaded component model, with the model's load time and its last invalid
        /// reasons. Save writes only the models held here, and UpdateInvalidReasons merges their
        /// reasons, so a model that was never loaded is neither saved nor counted.
        /// </summary>
        private Dictionary<Model, ProjectComponentModelReference> cachedModels = new Dictionary<Model, ProjectComponentModelReference>();

        #region Validation
        // flags to make sure the initail load only happens once, so dll can see them
        private bool initialLoadDone = false;

        // defines the reasons why the project is considered invalid (aggregation)
        private InvalidReason[] invalidReasons = InvalidReason.EmptyInvalidReasons;

        // the validation of the different parts of the project
        private List<InvalidReason> resourcesInvalidReasons = new List<InvalidReason>();
        /// <summary>
        /// Each per-area list is cleared and refilled by its own Validate method during Revalidate.
        /// UpdateInvalidReasons then concatenates the lists with the custom and per-model reasons
        /// into invalidReasons.
        /// </summary>
        private List<InvalidReason> propertiesInvalidReasons = new List<InvalidReason>();
        private List<InvalidReason> globalDataInvalidReasons = new List<InvalidReason>();
        private List<InvalidReason> dataTypesInvalidReasons = new List<InvalidReason>();
        private List<InvalidReason> invocationTargetsInvalidReasons = new List<InvalidReason>();
        private List<InvalidReason> testInvalidReasons = new List<InvalidReason>();
        private List<InvalidReason> deploymentInfoInvalidReasons = new List<InvalidReason>();
        /// <summary>
        /// Holds what RunValidation returned. If Revalidate catches an exception, it holds a single
        /// reason that describes the error instead.
        /// </summary>
        private InvalidReason[] customReasons = InvalidReason.EmptyInvalidReasons;
        /// <summary>
        /// Maps an assembly's simple name, the text before the first comma of its full name, to its
        /// loaded info. It stays null until InitialResourceLoad runs. A null value therefore means
        /// "not loaded yet", and both GetDynamicAssemblies and AddResourceToAssemblies test for it.
        /// </summary>
        private Hashtable assemblies;
        #endregion

        /// <summary>
        /// Created on first use. Maps each component object to its ACL file name and its ACL, if
        /// one was read. The entries are written out by WriteModifiedAcls during Save.
        /// </summary>
        private Hashtable componentAclStorage;
        /// <summary>
        /// Same as componentAclStorage, but keyed by component Type. The file location is fixed by
        /// the library directory passed on the first request for that type.
        /// </summary>
        private Hashtable componentTypeAclStorage;

        /// <summary>
        /// Nesting depth of SuspendChangeNotifications calls. While it is above zero,
        /// NotifyProjectChanged only records that a notification is pending.
        /// </summary>
        private int changeNotificationSuspendCount;
        /// <summary>
        /// Set when a change happens while notifications are suspended. The last matching
        /// ResumeChangeNotifications call sends one notification for the pending changes and clears
        /// the flag.
        /// </summary>
        private bool notificationPending;

        /// <summary>
        /// The order matters here: the deployed-directory check runs before any state is set, the
        /// storage is built before the file is read, and the resources, properties and services are
        /// added only after projectData exists.
        /// </summary>
        public AbstractOrchestrationProject(FileInfo file) {
            if (file == null) throw new ArgumentNullException("file");
            AssemblyHandling.TryLoad("Alvovio.Workflow.Core");
            // In design mode this throws if the folder holds the marker file that deployment
            // writes, so a deployment output cannot be opened and edited as a project.
            AbstractOrchestrationProject.TestIfProjectWasDeployed(file);

            projectFile = file;

            // set up the object storage class used to load and store the main project xml
            componentTrackingService = new ComponentTrackingService(this);
            // The tracking service must be in the context before ObjectStorage is built from it.
            // Components deserialized below can then be tracked by id.
            ObjectStorageContext context = new ObjectStorageContext();
            context.AddService(typeof(ComponentTrackingService), componentTrackingService);
            storage = new ObjectStorage(context);

            // FileInfo keeps the state it read when it was created. Refresh makes Exists reflect
            // the disk now, before the code chooses between loading and creating.
            file.Refresh();
            if (file.Exists) {

                // this is an existing project, load data from disk

                projectData = (ProjectData) storage.Deserialize(file);

                // In design mode, an existing project also tries to load the default component
                // library and construct its Init type. Unlike the new-project path, a missing
                // library or Init type is skipped silently here.
                if (Utilities.DesignMode.IsInDesignMode) {

                    // habit to always try to load the default component library
                Assembly defaultAssembly = AssemblyHandling.TryLoad("JalteZa.Components.Default");

                if (defaultAssembly != null) {
                    Type initType = defaultAssembly.GetType("JalteZa.Components.Default.Init");

                    if (initType != null) {
                        Activator.CreateInstance(initType);
                    }
                }
                
                // check to make sure all copylocal resources exist in the project directory
                // check all local resources, and make sure they exist at the relative path location
                foreach(Resource resource in ProjectSetupData.Resources) {
                    // Copy-local resources are not checked here. A non-copy-local resource must
                    // still exist at its original location, and the first one missing aborts the
                    // open with a BusinessRuleException that names it.
                    if (resource.CopyLocal)	continue;
                    if (System.IO.File.Exists(resource.OriginalResourceLocation)) continue;

                    throw new BusinessRuleException(Translate.This("resource") + " " + resource.ResourceName + " " + Translate.This("needs to exist at") + " " + resource.OriginalResourceLocation);
                }
            }

            } else {
                // this is a new project, bootstrap the project up with resources from the library

                projectData = new ProjectData();

                // The project name comes from the file name without its last extension.
                // "My.Orders.Workflow" gives "My.Orders", which keeps its dot and is used as is. A
                // name without a dot is passed through SplitCamelCaseString.
                string name = Path.GetFileNameWithoutExtension(file.Name);
                if (name.IndexOf('.') != -1) {
                    projectData.Name = name;
                } else {
                    projectData.Name = CamelCaseSpliter.SplitCamelCaseString(name);
                }

                projectData.Description = "";
                projectData.CreatedOn = DateTime.Now;
				// The stored type decides which subclass OpenProject constructs the next time this
				// file is opened.
				projectData.ProjectType = this.GetProjectType();

			// load the default components dll
                Assembly defaultComponentAssembly = AssemblyHandling.TryLoad("JalteZa.Components.Default");	
                // A new project cannot start without the default library. The error shows the DLL
                // path the code expected under the application base directory.
                if (defaultComponentAssembly == null) {
                    throw new BusinessRuleException(Translate.This("could not load the default components dll") + " " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalteZa.Components.Default.dll"));
                }
				
				//hold this project for the wrap-up of loading the assembly
				CurrentProjectHolder.GetInstance().Project = this;

				// Registers the default library as a non-copy-local library under the bin name, so
				// it is referenced at its loaded location rather than copied. Because assemblies
				// is still null, this call also triggers InitialResourceLoad. It also gives
				// AddModelPrivate the resource it needs before the business model is added.
				AddResource(defaultComponentAssembly.Location, true, false);

				//call the init method for the default Components.
				if(CommonTypes.GetInstance()[Constants.START_COMPONENT_TYPE] == null) {
					// Init is constructed only when the start component type is not yet
					// registered. Reflection is used because the type comes from the library just
					// added.
					Type initType = TypeUtilities.FindTypeByFullName("JalteZa.Components.Default.Init");
					if(initType != null)
						initType.GetConstructor(new Type[] {}).Invoke(new object[] {});
				}

				// This is a new project, so we create a primary and secondary model.
				if(!(this is VirtuosoProject)) {
					// Virtuoso projects get no models here. Every other new project gets a primary
					// model named "Primary", and gets a business model as well when the designer
					// preference asks for it.
					projectData.AddModel(new Model("Primary", true));
					if(Utilities.DesignerPreferencesAccessor.GetPreferences().AddBusinessModelToNewProjects) {
						// AddModelPrivate throws when the project has no resources, so this call
						// depends on the default library having been added above.
						AddBusinessModel("PrimaryConceptual");
					}
				}
            }

            // determine if ensemble component library should be auto loaded
            bool loaded = false;
            // The ensemble library is added only in design mode, only when enabled, only for
            // non-Virtuoso projects, and only when no resource file name ends in "ensemble.dll" in
            // any letter case.
            if (Utilities.DesignMode.IsInDesignMode && EnsembleHelper.ENSEMBLE_ENABLED && !(this is VirtuosoProject)) {
                foreach(Resource resource in ProjectSetupData.Resources) {
                    if (resource.ResourceName.ToLower().EndsWith("ensemble.dll")) {
                        loaded = true;
                        break;
                    }
                }
                if (!loaded) {
					Assembly ensembleAssembly = AssemblyHandling.TryLoad("JalteZa.Components.Ensemble");
					if(ensembleAssembly != null)
                        AddResource(ensembleAssembly.Location, true, false);
                }
            }

            // determine if BaseURLToProejct property should be added
            loaded = false;
            // Runs for both new and loaded projects. A project saved without the base URL property
            // has it added with a placeholder value, which the next Save then writes.
            foreach (Property property in ProjectSetupData.Properties) {
                if (property.PropertyName != null && property.PropertyName.Equals(BASE_URL_PROPERTY_NAME)) {
                    loaded = true;
                    break;
                }
            }
            if (!loaded)
                ProjectSetupData.AddProperty(new Property(BASE_URL_PROPERTY_NAME, "http://localhost/virtualdirectory"));



            // Registers the deployment info file as a resource when the file sits next to the
            // project file and no resource has that file name yet.
            AddDeploymentInfoResource();
            // Save and ValidateTests look up this service through GetService. Registering it here
            // makes it available for the whole life of the project.
            AddService(typeof(ITestManagerService), new TestManagerService(this));

            // Reading DeploymentInfoObject here also fills the deploymentObject cache. When the
            // deployment info supports business time spans, a tsconfig file is written and added
            // if missing, and the older .config resource is removed. Failing to delete the old
            // file is only logged.
            if (Utilities.DesignMode.IsInDesignMode && (DeploymentInfoObject is IBusinessTimeSpanConfig)) {
                if (ProjectSetupData.GetResourceByPartialName("businesstimespan.tsconfig") == null) {
                    BusinessTimeSpanConfig.SaveBusinessTimeSpanConfig(new DirectoryInfo(MainFile.DirectoryName), BusinessTimeSpanConfig.GetExchangeConfig());
                    this.AddResource(Path.Combine(MainFile.Directory.FullName, "businesstimespan.tsconfig"), false, true, null);
                }
                Resource oldconfig = ProjectSetupData.GetResourceByPartialName("businesstimespan.config");
                if (oldconfig != null) {
                    this.RemoveResource(oldconfig);
                    try {
                        FileUtilities.DeleteIfFileExists(Path.Combine(MainFile.DirectoryName, "businesstimespan.config"));
                    } catch (Exception ex) {
                        log.LogError(this, ex, "Error removing old businesstimespan.config");
                    }
                }
            }
        }

        /// <summary>
        /// Empty hook. Subclasses can override it, and the base class itself never calls it.
        /// </summary>
        public virtual void SetupRuntimeInformation() {
        }

        /// <summary>
        /// Refuses to open a project from a deployed directory while in design mode
        /// </summary>
        public static bool TestIfProjectWasDeployed(FileInfo file) {
            // Outside design mode no check is made. On every path that returns, the result is
            // false; a deployed directory is reported only by the exception.
            if (!Utilities.DesignMode.IsInDesignMode)
                return false;

            // Looks for the marker file that CreateDeploymentDirectoryCore writes into every
            // deployment directory.
            bool wasDeployed = file.Directory.GetFiles("project.Deployed").Length != 0;
            if (wasDeployed)
                throw new InvalidOperationException(Translate.This("You are not allowed to open a deployed project."));
            return false;
        }

        internal void AddDeploymentInfoResource()
        {
            // Nothing happens unless the deployment info file exists in the project directory.
            if (!File.Exists(Path.Combine(MainFile.DirectoryName, Constants.DEPLOYMENT_INFO_FILE_NAME)))
                return ;

            bool hasDeploymentInfo = false;

            // check if the project already has deplyoment info
            foreach(Resource resource in this.ProjectSetupData.Resources) { 
                string resourceName = Path.GetFileName(resource.ResourceName);
                // The file name is compared without its path and ignoring case, so a resource
                // registered under any relative folder counts as already present.
                if (String.Equals(resourceName, Constants.DEPLOYMENT_INFO_FILE_NAME, StringComparison.OrdinalIgnoreCase)) {
                    hasDeploymentInfo = true;
                    break;
                }
            }
            if (!hasDeploymentInfo) {
                // Added as a copy-local, non-library resource with no relative path, so the
                // resource stays in the project root.
                this.AddResource(Path.Combine(MainFile.DirectoryName, Constants.DEPLOYMENT_INFO_FILE_NAME), false, true, null);
            }
        }

        public abstract ProjectTypeEnum GetProjectType();

        /// <summary>
        /// Sub classes need to tell us what model class we need to be loading. Model are always one major class for specialized projects
        /// </summary>
        public abstract Type GetModelType(bool primary);

        /// <summary>
        /// ValidateModels uses this to reject complex input types on the primary model only;
        /// invocation-target models are not checked against it.
        /// </summary>
        public abstract bool OnlyAllowSimpleTypesAsInputsOnInvokableModels();

        public abstract bool ShowInputsOnInvokableModel();
        public abstract bool ShowOutputsOnInvokableModel();
        public abstract bool AllowMultipleInvokePoints();

        /// <summary>
        /// Once deploymentObject is set, CreateDeploymentInfo is no longer called. If
        /// GetDeploymentInfo returns null, a new prototype is created and the read is tried again
        /// on the next access.
        /// </summary>
        public object DeploymentInfoObject {
            get {
                // The deployment info is read once and cached. CreateDeploymentInfo is called only
                // to learn the concrete type to read; a project type without one (null) has none.
                object prototype = deploymentObject == null ? CreateDeploymentInfo() : null;
                if (prototype != null) {
                    deploymentObject = ProjectSetupData.GetDeploymentInfo(this, prototype.GetType());
                }
                return deploymentObject;
            }
        }

        public abstract object CreateDeploymentInfo();

        public abstract ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory);

        /// <summary>
        /// This is a simple way to get at the components in the project based on the set up option
        /// </summary>
        public IOrchestrationComponent GetComponent(string trackingId) {
            // A lookup in the tracking service, which is filled as components are deserialized
            // through this project's storage.
            return componentTrackingService[trackingId];
        }

        public string GetComponentTrackingId(IOrchestrationComponent component) {
            return componentTrackingService.GetTrackingId(component);
        }

        internal IComponentModel GetEmbeddedModel(string id) {
            return componentTrackingService.GetEmbeddedModel(id);
        }

        /// <summary>
        /// The model type comes from the subclass for a non-primary model, so what gets created
        /// depends on the project type.
        /// </summary>
        public IComponentModel AddModel(string name) {
            return AddModelPrivate(name, GetModelType(false));
        }

        /// <summary>
        /// Always creates a BusinessModel, whatever the project type.
        /// </summary>
        public IComponentModel AddBusinessModel(string name) {
            return AddModelPrivate(name, typeof(BusinessModel));
        }

        /// <summary>
        /// Model names must match none of the existing names exactly, case included, and at least
        /// one resource must be loaded. The entry is added to ProjectData before the component
        /// model is created. In design mode a fresh instance of componentModelType is made, unless
        /// a file named after the model already exists, in which case that file is loaded. The file
        /// itself is written by the next Save.
        /// </summary>
        private IComponentModel AddModelPrivate(string name, Type componentModelType) {

            foreach (Model model in ProjectSetupData.Models) {
                if (model.ModelName == name)
                    throw new BusinessRuleException(Translate.This("Every model must have a unique name"));
            }

            if (ProjectSetupData.Resources.Length == 0)
                throw new BusinessRuleException(Translate.This("You must have components loaded prior creating a project"));

            Model newModel = new Model(name, false);
            ProjectSetupData.AddModel(newModel);

            IComponentModel componentModel = GetComponentModelPrivate(newModel, componentModelType);
            NotifyProjectChanged();

            return componentModel;
        }

        /// <summary>
        /// The primary model cannot be removed. The cache entry is dropped and its validation
        /// handler is detached. A new delegate for the same method and target compares equal, so
        /// the removal works. The file is deleted by Save through RemovedModels.
        /// </summary>
        public void RemoveModel(Model model) {
            if (model.IsPrimary)
                throw new Exception(Translate.This("You cannot remove the primary model from the project"));

            ProjectSetupData.RemoveModel(model);

            if (cachedModels.TryGetValue(model, out ProjectComponentModelReference cachedModel)) {
                cachedModels.Remove(model);
                ((IValidWithNofication)cachedModel.ComponentModel).OnValidChange -= new ValidChange(componentModel_OnValidChange);
            }

            NotifyProjectChanged();
        }

        /// <summary>
        /// The name gets ".model" appended: "Orders" becomes "Orders.model". The file is moved only
        /// if it exists, and File.Move throws if the target already exists. ModelName and the cache
        /// entry are left unchanged.
        /// </summary>
        public void RenameModelFile(Model model, string name) {
            name += ".model";
            string oldpath = Path.Combine(MainFile.DirectoryName, model.ModelFileName);
            string newpath = Path.Combine(MainFile.DirectoryName, name);
            if (File.Exists(oldpath))
                File.Move(oldpath, newpath);
            model.ModelFileName = name;
        }

        /// <summary>
        /// Returns the first model whose name matches exactly, loading it if needed, or null when
        /// none matches.
        /// </summary>
        public IComponentModel GetComponentModel(string name) {
            foreach (Model model in ProjectSetupData.Models) {
                if (model.ModelName != null && model.ModelName == name)
                    return GetComponentModel(model);
            }

            return null;
        }

        /// <summary>
        /// The first pass looks only at the first model whose ModelID matches, and returns it only
        /// if the loaded component's Id agrees. Otherwise the second pass loads every model in turn
        /// until one has that Id, which can read every model file from disk.
        /// </summary>
        public IComponentModel GetComponentModelById(string id) {
            if (id == null)
                return null;

            // primary check.  this is because models have "random" ids set for some purpose, but projects use
            // the component id as the model id
            foreach (Model model in ProjectSetupData.Models) {
                if (model.ModelID == id) {
                    var componentModel = GetComponentModel(model);
                    if (componentModel.Id == id) {
                        return componentModel;
                    }
                    break;
                }
            }

            // all other items have model id == component id
            foreach (Model model in ProjectSetupData.Models) {
                var componentModel = GetComponentModel(model);
                if (componentModel.Id == id)
                    return componentModel;
            }

            return null;
        }

        /// <summary>
        /// Requires at least one resource, the same rule as AddModelPrivate. Returns the first
        /// model marked primary and throws when there is none.
        /// </summary>
        public IComponentModel GetPrimaryComponentModel() {
            if (ProjectSetupData.Resources.Length == 0)
                throw new BusinessRuleException(Translate.This("You must have components loaded prior to creating a project"));

            foreach (Model model in ProjectSetupData.Models) {
                if (model.IsPrimary)
                    return GetComponentModel(model);
            }

            throw new Exception(Translate.This("there is no primary model defined for this project"));
        }

        /// <summary>
        /// ModelID is set when a component model is loaded or passed to SetModelData. A model that
        /// was never loaded may still hold an id from the project file, or none.
        /// </summary>
        public Model GetModelFromComponentModel(IComponentModel m) {
            foreach (Model model in ProjectSetupData.Models) {
                if (model.ModelID == m.Id)
                    return model;
            }

            throw new Exception(Translate.This("could not find model by id"));
        }

        /// <summary>
        /// The primary flag picks between the two types the subclass gives, so a primary and a
        /// non-primary model of the same project can be different classes.
        /// </summary>
        public IComponentModel GetComponentModel(Model model) {
            return GetComponentModelPrivate(model, GetModelType(model.IsPrimary));
        }

        /// <summary>
        /// Null means the model is not loaded. Otherwise it is the model file's write time, or the
        /// time the instance was created or last written by Save.
        /// </summary>
        public DateTime? GetComponentModelLoadTime(Model model) {
            if (!cachedModels.TryGetValue(model, out ProjectComponentModelReference cachedModel))
                return null;

            return cachedModel.LoadTime;
        }

        /// <summary>
        /// modelFileName must be a full path. It is compared, ignoring case, with the project
        /// directory joined to each cached model's file name. Only the first match is updated, and
        /// a path that matches nothing changes nothing.
        /// </summary>
        public void SetComponentModelLoadTime(string modelFileName, DateTime time) {
            foreach (var cachedModel in cachedModels) {
                if (String.Equals(Path.Combine(this.projectFile.DirectoryName, cachedModel.Key.ModelFileName), modelFileName, StringComparison.OrdinalIgnoreCase)) {
                    cachedModel.Value.LoadTime = time;
                    return;
                }
            }
        }

        /// <summary>
        /// Only drops the cached instance, so the next GetComponentModel reads the file again.
        /// Changes held in the dropped instance are not written, because Save writes only cached
        /// models.
        /// </summary>
        public void ReloadComponentModel(Model model) {
            if (!cachedModels.TryGetValue(model, out ProjectComponentModelReference cachedModel))
                return;

                ((IValidWithNofication)cachedModel.ComponentModel).OnValidChange -= new ValidChange(componentModel_OnValidChange);
            cachedModels.Remove(model);
        }

        /// <summary>
        /// Loading the dynamic assemblies first makes library types available before a model file
        /// is deserialized. The lock covers the lookup, the load and the insert, so two threads
        /// cannot cache two instances of one model. A missing file is an error outside design mode;
        /// in design mode it yields an empty instance stamped with the current time.
        /// </summary>
        private IComponentModel GetComponentModelPrivate(Model model, Type componentModelType) {
            GetDynamicAssemblies();

            ProjectComponentModelReference modelReference;

            lock (cachedModels) {
                if (cachedModels.TryGetValue(model, out modelReference))
                    return modelReference.ComponentModel;

                if (model.ModelFileName == null)
                    model.ModelFileName = model.ModelName + ".model";

                var modelFile = new FileInfo(Path.Combine(MainFile.DirectoryName, model.ModelFileName));

                if (!modelFile.Exists) {
                if (!Utilities.DesignMode.IsInDesignMode)
                    throw new Exception(Translate.This("Could not find model named ") + modelFile.FullName);

                modelReference = new ProjectComponentModelReference(this, (IComponentModel)Activator.CreateInstance(componentModelType));
                modelReference.LoadTime = DateTime.Now;
                } else {
                    modelReference = new ProjectComponentModelReference(this, (IComponentModel)storage.Deserialize(modelFile));
                    modelReference.LoadTime = modelFile.LastWriteTime;
                }

                // need this so we can draw a link line between the dialogs, even if the target model is not loaded
                // so don't delete this, its not about loading data, its about setting the reference between the models
                model.ModelID = modelReference.ComponentModel.Id;

                // always do this last so it doesn't dead lock ourselves with the expand call to build the class library (only at design time)
                cachedModels.Add(model, modelReference);
            }

            // Validation runs before the handler is attached, so any change event from this first
            // run does not reach componentModel_OnValidChange. Both steps happen only in design
            // mode.
            if (Utilities.DesignMode.IsInDesignMode) {
                ((IValid)modelReference.ComponentModel).IsValid(true);
                ((IValidWithNofication)modelReference.ComponentModel).OnValidChange += new ValidChange(componentModel_OnValidChange);
            }

            return modelReference.ComponentModel;
        }

        /// <summary>
        /// Puts an existing component model instance into the cache for this entry. Passing the
        /// instance that is already cached returns early, with no new validation and no second
        /// handler. A different instance replaces the old one, and the old one's handler is
        /// detached first.
        /// </summary>
        public void SetModelData(IComponentModel componentModel, Model model) {
            if (model.ModelFileName == null)
                model.ModelFileName = model.ModelName + ".model";

            model.ModelID = componentModel.Id;

            if (cachedModels.TryGetValue(model, out ProjectComponentModelReference modelReference)) {
                if (modelReference.ComponentModel == componentModel)
                    return;
                ((IValidWithNofication)modelReference.ComponentModel).OnValidChange -= new ValidChange(componentModel_OnValidChange);
                modelReference.LoadTime = DateTime.Now;
                modelReference.ComponentModel = componentModel;
            } else {
                modelReference = new ProjectComponentModelReference(this, componentModel);
                modelReference.LoadTime = DateTime.Now;
                cachedModels.Add(model, modelReference);
            }

            if (Utilities.DesignMode.IsInDesignMode) {
                ((IValid)modelReference.ComponentModel).IsValid(true);
                ((IValidWithNofication)modelReference.ComponentModel).OnValidChange += new ValidChange(componentModel_OnValidChange);
            }
        }

        public ProjectData ProjectSetupData {
            get { return projectData; }
        }


        /// <summary>
        /// Server deployment never includes debugging info. It also skips libraries that already
        /// live in the custom library path, and it does not bundle the custom libraries.
        /// </summary>
        public void CreateServerDeploymentDirectory(DirectoryInfo directory) {
            CreateDeploymentDirectoryCore(directory, false, true);
        }

        public void CreateDeploymentDirectory(DirectoryInfo directory, bool addDebuggingInfo) {
            CreateDeploymentDirectoryCore(directory, addDebuggingInfo, false);
        }

        /// <summary>
        /// The steps run in this order: the before-build plugins run, the project is saved so the
        /// files on disk are current, the project is validated, the target is cleared and rebuilt,
        /// and the after-build plugins run. Deployment stops only when the project is invalid and
        /// at least one reason is fatal, but the message then lists every reason, non-fatal ones
        /// included.
        /// </summary>
        private void CreateDeploymentDirectoryCore(DirectoryInfo directory, bool addDebuggingInfo, bool forServer) {
			PluginUtilities.ProcessEventPlugins(JalteZaActionType.BeforeProjectBuild, directory.FullName);
			PluginUtilities.ProcessAbortablePlugins(JalteZaActionType.BeforeProjectBuild, directory.FullName);

			this.Save();
			DataUtilities.ClearDataDefinitionCache();

			string exceptions = "";

            if (!this.IsValid(true) && this.GetInvalidReasons(true) != null && this.GetInvalidReasons(true).Length != 0) {
                // we have invalid reasons with fatal levels, so we can't deploy
                exceptions = "";
                foreach (InvalidReason reason in GetInvalidReasons()) {
                    if (exceptions.Length > 0)
                        exceptions += "\r\n\r\n";
                    exceptions += reason.Source + " :: " + reason.Reason;
                }
                throw new BusinessRuleException(Translate.This("project has validation breaks, please correct") + " \r\n \r\n" + exceptions);
            }

			// Clears read-only flags through the whole tree first, so deleting the old contents
			// does not fail on read-only files.
			FileUtilities.ResetReadOnlyAttribute(directory.FullName, true);
			directory.Refresh();

			if (directory.Exists) {
				// Clearing the directory is retried once after a one-second wait. If the retry
				// also fails, that second error is logged and the thrown exception wraps the first
				// one.
				try {
					foreach (DirectoryInfo di in directory.GetDirectories())
						di.Delete(true);

					foreach (FileInfo fi in directory.GetFiles())
						fi.Delete();
				} catch (Exception e) {
					Thread.Sleep(1000);
					try {
						foreach (DirectoryInfo di in directory.GetDirectories()) 
							di.Delete(true);
					
						foreach (FileInfo fi in directory.GetFiles())
							fi.Delete();
					} catch (Exception e2) {
						log.LogError(this, e2);
						throw new Exception(Translate.This("error deleting existing contents of the deployed directory"), e);
					}
				}
				
        // The directory can only be removed after it has been emptied, because Delete without the
        // recursive flag fails on a non-empty directory. It is created again just below.
        if (DesignerPreferencesAccessor.GetPreferences().RemoveDeployDirectoryItself)
				directory.Delete();
			}

			directory.Refresh();

			if (!directory.Exists)
				directory.Create();

			// The marker file that TestIfProjectWasDeployed looks for, which keeps this output
			// from being opened as a project in design mode.
			File.WriteAllText(Path.Combine(directory.FullName, "project.Deployed"), "project.deployed");
			
			// Replicate project folder structure
			DirectoryInfo binDir = new DirectoryInfo(Path.Combine(directory.FullName, @"bin"));
			if (!binDir.Exists)
				binDir.Create();

			// the JalteZa.Framework.Loader is not a top level reference, but this fixes some issues when updating schemastore users
			// (where no separate loader assembly exists, the loader is the Framework assembly's)
			Assembly oldLdr = AssemblyHandling.TryLoad("JalteZa.Framework.Loader") ?? typeof(AssemblyHandling).Assembly;
			File.Copy(oldLdr.Location, Path.Combine(binDir.FullName, Path.GetFileName(oldLdr.Location)), true);

			MainFile.CopyTo(Path.Combine(directory.FullName, MainFile.Name), true);
			// File.Copy throws if the deployment info file is missing from the project directory,
			// so every deployable project needs one.
			File.Copy(Path.Combine(MainFile.DirectoryName, Constants.DEPLOYMENT_INFO_FILE_NAME), Path.Combine(directory.FullName, Constants.DEPLOYMENT_INFO_FILE_NAME), true);

			// get all of the models and update references
			foreach (Model model in ProjectSetupData.Models) {
				// Every model, cached or not, must have its file on disk. Save has just written
				// the cached ones, so only a model that was never loaded and never saved can fail
				// here.
				FileInfo fi = new FileInfo(Path.Combine(MainFile.Directory.FullName, model.ModelFileName));
				if (!fi.Exists) {
					throw new Exception(Translate.This("Model file did not exist"));
				}

				fi.CopyTo(Path.Combine(directory.FullName, model.ModelFileName), true);
			}

			// copy resources for the library
			foreach (Resource resource in ProjectSetupData.Resources) {

                // Debug-only resources are left out unless debugging info is requested, and
                // resources not marked for deployment are always left out.
                if (!addDebuggingInfo && resource.DebugOnly) {
                    continue;
                }

				if (!resource.DeployWithProject)
					continue;

				// A copy-local archive deploys only its entries marked for deployment, or marked
				// for debugging when debugging. They are copied from the project's bin folder,
				// where AddResource and InitialResourceLoad unpacked them, into the bin folder of
				// the deployment.
				if (resource.CopyLocal == true) {

                    // get the full path to the resource as it is relative to the project
                    FileInfo sourceFile = new FileInfo(GetFullPathFromRelativePath(resource.ResourceName));

					if (resource.ResourceType == Constants.LIBRARY_ARCHIVE) {
						DllArchiveInfo info = DllArchiveInfo.GetDllArchiveInfo(sourceFile);
						foreach (DllResource res in info.Resources) {
							if (res.DeployResource || (addDebuggingInfo && res.DeployResourceWhenDebugging)) {
								FileInfo file = new FileInfo(GetFullPathFromRelativePath(string.Concat(".", Path.DirectorySeparatorChar, "bin", Path.DirectorySeparatorChar, res.Name)));
								FileInfo deploymentFile = new FileInfo(string.Concat(directory.FullName, Path.DirectorySeparatorChar, "bin", Path.DirectorySeparatorChar, res.Name));
								if (!deploymentFile.Directory.Exists)
									deploymentFile.Directory.Create();
								file.CopyTo(deploymentFile.FullName, true);
							}
						}
					} else {
                        if (!sourceFile.Exists) {
							throw new BusinessRuleException(Translate.This("Resource") + " " + resource.ResourceName + " " + Translate.This("does not exist"));
						}

						// we have already determined where the dll resides
						FileInfo deploymentFile = new FileInfo(directory.FullName + Path.DirectorySeparatorChar + resource.ResourceName);
						if (!deploymentFile.Directory.Exists)
                            deploymentFile.Directory.Create();
                        sourceFile.CopyTo(deploymentFile.FullName, true);
                    }
				} else {
                    // Non-copy-local resources are read from their original locations. Archive
                    // entries come from the unpack folder next to the archive.
                    FileInfo file = new FileInfo(resource.OriginalResourceLocation);
					if (resource.ResourceType == Constants.LIBRARY_ARCHIVE) {
						DirectoryInfo xunpackDir = new DirectoryInfo(Path.Combine(Path.GetDirectoryName(resource.OriginalResourceLocation), XDLL_RESOURCE_DIR));
						DllArchiveInfo info = DllArchiveInfo.GetDllArchiveInfo(new FileInfo(resource.OriginalResourceLocation), xunpackDir);
						foreach (DllResource res in info.Resources) {
							if (res.DeployResource || (addDebuggingInfo && res.DeployResourceWhenDebugging)) {
								DirectoryInfo xunpackDir2 = new DirectoryInfo(Path.Combine(Path.GetDirectoryName(resource.OriginalResourceLocation), XDLL_RESOURCE_DIR));
								FileInfo file2 = new FileInfo(Path.Combine(xunpackDir2.FullName,res.Name));
								FileInfo deploymentFile = new FileInfo(string.Concat(directory.FullName, Path.DirectorySeparatorChar, "bin", Path.DirectorySeparatorChar, res.Name));
								if (!deploymentFile.Directory.Exists)
									deploymentFile.Directory.Create();
								file2.CopyTo(deploymentFile.FullName, true);
							}
						}
					} else {
						// only copy not copylocal libs when they are not already in the InstalledLibrariesPath, which we assume in deployment
						// means they are already installed from the usage of LBUtil -InstallLib
                        if (forServer && resource.ResourceType == Constants.LIBRARY) {

                            // see if we are trying to copy a resource that is already in the libpath, if so, we can safely
                            // skip it because the user should not be deploying libs by script to the libpath, the point of
                            // the command is to do it.
							string libPath = InstallationPaths.CustomLibPath.TrimEnd(new char[] { '\\', '/' });
							// Both paths have trailing slashes trimmed and are compared ignoring
							// case, so "C:\Libs\" and "c:\libs" count as the same folder and the
							// library is skipped.
							string resPath = Path.GetDirectoryName(resource.OriginalResourceLocation).TrimEnd(new char[] { '\\', '/' });

							if (String.Equals(libPath, resPath, StringComparison.OrdinalIgnoreCase)) {
								continue;
							}
						}

						// A missing non-copy-local file stops the deployment with an error that
						// names the resource.
						if (!file.Exists) {
							throw new BusinessRuleException(Translate.This("Resource") + " " + resource.ResourceName + " " + Translate.This("does not exist"));
						}

						// we have already determined where the dll resides
						FileInfo deploymentFile = new FileInfo(directory.FullName + Path.DirectorySeparatorChar + resource.ResourceName);
						if (!deploymentFile.Directory.Exists)
                            deploymentFile.Directory.Create();
						file.CopyTo(deploymentFile.FullName, true);
					}
				}
            }

			// Every model is loaded here, and each component whose class carries
			// DeploymentAttribute, directly or by inheritance, adds its own files to the
			// directory.
			foreach (Model model in ProjectSetupData.Models) {

                IComponentModel cmodel = GetComponentModel(model);

				foreach (IOrchestrationComponent comp in cmodel.Components) {
					object[] attributes = comp.GetType().GetCustomAttributes(typeof(DeploymentAttribute), true);
					foreach (DeploymentAttribute attrib in attributes)
						attrib.AddDeploymentArtifacts(directory, comp);
				}
			}

            // rewrite properties
            WriteProperties(directory);

			// Global.asax is extracted from a resource embedded next to the IExecutionEngine type.
			ResourceUtilities.CopyResourceToDirectory(directory, typeof(IExecutionEngine), "Global.asax.txt", "Global.asax");

			if (addDebuggingInfo) {
				// Writes a one-line web service stub that points at the debugging service class.
				File.WriteAllText(Path.Combine(directory.FullName, DEBUGGING_WEBSEVICE_NAME), "<%@ WebService Language=\"c#\" Class=\"JalteZa.Core.ExecutionEngine.Debugging.DebuggingService, JalteZa.Core.WebServices\" %>");
			}

            // config files are not added for virtuoso projects
            if (!(this is VirtuosoProject)) {
                // Subclasses add their configuration files here. The call is skipped for Virtuoso
                // projects.
                AddDeploymentArtifacts(directory, addDebuggingInfo);
            }

            // Bundles the custom libraries with the warning flag, but only for non-server
            // deployments and only when the designer preference is on.
            if (!forServer && Utilities.DesignerPreferencesAccessor.GetPreferences().IncludeCustomLibs) {
				this.CreateCustomLibForInstall(directory, true);
			}

			// A reports folder in the project is copied recursively when it exists.
			if (Directory.Exists(Path.Combine(this.MainFile.DirectoryName, @"reports"))) {
				FileUtilities.DirectoryCopy(Path.Combine(this.MainFile.DirectoryName, @"reports"), Path.Combine(directory.FullName, @"reports"), true);
			}
			PluginUtilities.ProcessEventPlugins(JalteZaActionType.AfterProjectBuild, directory.FullName);
			PluginUtilities.ProcessAbortablePlugins(JalteZaActionType.AfterProjectBuild, directory.FullName);
		}

        public abstract void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingInfo);

		public void CreateCustomLibForInstall(DirectoryInfo directory) {
			this.CreateCustomLibForInstall(directory, false);
		}
		/// <summary>
		/// Copies every library that is deployed with the project, still exists, and whose original
		/// folder is the custom library path into customlib.forinstall, then writes a batch file
		/// that installs them. File.Copy is called without overwrite, so the folder must not
		/// already hold a file with the same name.
		/// </summary>
		public void CreateCustomLibForInstall(DirectoryInfo directory, bool warn) {
			string libDir = Path.Combine(directory.FullName, "customlib.forinstall");
			Directory.CreateDirectory(libDir);

			string customLibs = InstallationPaths.CustomLibPath.TrimEnd(new char[] { '\\', '/' });
			foreach (Resource res in this.ProjectSetupData.Resources) {
				// For example, a library at "<custom lib path>\X.dll" that exists and is
				// deployable is copied. A library from any other folder, a non-library resource,
				// or one with an empty original location is skipped.
				bool skipCopy = !(res.ResourceType == Constants.LIBRARY 
					&& !string.IsNullOrEmpty(res.OriginalResourceLocation) 
					&& res.DeployWithProject 
					&& string.Equals(Path.GetDirectoryName(res.OriginalResourceLocation).TrimEnd(new char[] { '\\', '/' }), customLibs, StringComparison.OrdinalIgnoreCase)
					&& File.Exists(res.OriginalResourceLocation)
				);

				// we want to include all the customerlibs
				if (!skipCopy)	{
					File.Copy(res.OriginalResourceLocation, Path.Combine(libDir, Path.GetFileName(res.OriginalResourceLocation)));
				}
			}

			// The batch file takes the install folder from its first argument, with quotes
			// stripped by %~1, or falls back to the current install path. It stops with a message
			// if that folder or its command-line utility is missing, and otherwise runs
			// -InstallCustomLibs, adding -warn when warn is true.
			StringBuilder installStr = new StringBuilder();
			installStr.AppendLine("@echo off");
			installStr.AppendLine("if !%1 == ! goto SetDefaultLBPath");
			installStr.AppendLine("set LBPath=%~1");
			installStr.AppendLine("goto CheckLBPath");
			installStr.AppendLine(":SetDefaultLBPath");
			installStr.AppendLine("set LBPath=" + InstallationPaths.InstallPath);
			installStr.AppendLine(":CheckLBPath");
			installStr.AppendLine("if not exist \"%LBPath%\" (");
			installStr.AppendLine("echo The directory \"%LBPath%\" does not exist!");
			installStr.AppendLine("echo Please provide the directory where JalteZa is installed as parameter 1.");
			installStr.AppendLine("echo Put in quotes if it is a long path.");
			installStr.AppendLine("PAUSE");
			installStr.AppendLine("goto :eof");
			installStr.AppendLine(")");
			installStr.AppendLine("if not exist \"%LBPath%\\Designer\\bin\\LBUtil.exe\" (");
			installStr.AppendLine("echo The JalteZa Command Line Utility does not exist by path '%LBPath%\\Designer\\bin\\LBUtil.exe'!");
			installStr.AppendLine("echo Please provide the directory where JalteZa is installed correctly as parameter 1.");
			installStr.AppendLine("echo Put in quotes if it is a long path.");
			installStr.AppendLine("PAUSE");
			installStr.AppendLine("goto :eof");
			installStr.AppendLine(")");
			installStr.AppendLine("@echo Moving files into platform...");
			installStr.Append("\"%LBPath%\\Designer\\bin\\LBUtil.exe\" -InstallCustomLibs");
			if(warn) installStr.Append(" -warn");
			installStr.AppendLine();
			installStr.AppendLine("PAUSE");
			// File.CreateText overwrites any earlier batch file of the same name.
			using (StreamWriter installBatch = File.CreateText(Path.Combine(libDir, CUSTOMLIB_INSTALL_BATCH_FILENAME))) {
				installBatch.WriteLine(installStr.ToString());
			}
		}

        /// <summary>
        /// This function will write all of the environment information out correctly. Since we cannot predict when the user will actually change 
        /// properties, we cannot predict what directory they will want them in.
        /// </summary>
        /// <param name="directory">Directory to write out properties to</param>
        private void WriteProperties(DirectoryInfo directory) {

            // Write out properties with full XmlWriter support
            ArrayList defaultProperties = new ArrayList();
            // The key "" holds the default set. Every other key is a locale taken from the
            // property's LocaleValues, and each key becomes one property file.
            Hashtable collection = new Hashtable();
            collection.Add("", defaultProperties);
            foreach (Property aProp in ProjectSetupData.Properties) {

                // the default        
                ApplicationProperty prop = new ApplicationProperty();
                prop.PropertyName = aProp.PropertyName;
                prop.PropertyValue = aProp.PropertyValue;
                defaultProperties.Add(prop);

                // Every property goes into the default set. A property without locale values goes
                // into no locale file.
                if (aProp.LocaleValues == null)
                    continue;

                // A locale file holds only the properties that have a value for that locale. A
                // property with values for "fr" and "de" adds one entry to each of those two sets.
                foreach (DictionaryEntry entry in aProp.LocaleValues) {
                    var setOfProperties = (ArrayList)collection[entry.Key];
                    if (setOfProperties == null) {
                        setOfProperties = new ArrayList();
                        collection[entry.Key] = setOfProperties;
                    }

                    ApplicationProperty localeProp = new ApplicationProperty();
                    localeProp.PropertyName = aProp.PropertyName;
                    localeProp.PropertyValue = entry.Value.ToString();
                    setOfProperties.Add(localeProp);
                }
            }

            // One serializer for ApplicationProperty arrays is reused for every file.
            XmlSerializer ser = new XmlSerializer(typeof(ApplicationProperty[]));
            foreach (DictionaryEntry entry in collection) {
                var setOfProperties = (ApplicationProperty[])((ArrayList)entry.Value).ToArray(typeof(ApplicationProperty));
                string filename = PROPERTY_FILE_NAME;
                var key = entry.Key.ToString();
                // For the key "de" the file name becomes properties.de.config. The empty key keeps
                // properties.config.
                if (key.Length > 0)
                    filename = Path.GetFileNameWithoutExtension(filename) + "." + key + Path.GetExtension(filename);

                var propertyFile = new FileInfo(Path.Combine(directory.FullName, filename));

                // Any existing file is deleted first, because FileMode.CreateNew throws when the
                // file exists.
                if (propertyFile.Exists)
                    propertyFile.Delete();
                using (var propFile = new FileStream(propertyFile.FullName, FileMode.CreateNew, FileAccess.Write)) {
                    ser.Serialize(propFile, setOfProperties);
                }
            }

        }

        /// <summary>
        /// Builds the deployment in a fresh temporary folder, zips that folder into the given file,
        /// and then deletes the folder. Returns the same FileInfo it was given.
        /// </summary>
        public FileInfo CreateDeploymentImage(FileInfo zipFileInfo, bool addDebugInfo) {
            if (zipFileInfo == null) throw new Exception(Translate.This("You must send in the location of the file that you want to save the deployment image to"));

            DirectoryInfo tempDirectory = FileUtilities.CreateTempDirectory();

            CreateDeploymentDirectory(tempDirectory, addDebugInfo);

            ZipUtilities.ZipDirectory(zipFileInfo, tempDirectory);

            // we need to clean up this directory afterwards
            FileUtilities.DirectoryDelete(tempDirectory.FullName, true);

            return zipFileInfo;
        }

        /// <summary>
        /// Defaults: no bundled server, the default install path, the NSIS sources written next to
        /// the installer, and no shortcuts, permission grant or custom libraries.
        /// </summary>
        public FileInfo CreateDeploymentInstaller(FileInfo setupFileInfo, string productName, string productVersion, string productPublisher, string productSite, bool addDebugInfo, string defaultInstallDir) {
            return CreateDeploymentInstaller(setupFileInfo, productName, productVersion, productPublisher, productSite, addDebugInfo, defaultInstallDir, false, string.Empty, true, false, false, false, false);
        }

        public FileInfo CreateDeploymentInstaller(FileInfo setupFileInfo, string productName, string productVersion, string productPublisher, string productSite, bool addDebugInfo, string defaultInstallDir, bool includeServer) {
            return CreateDeploymentInstaller(setupFileInfo, productName, productVersion, productPublisher, productSite, addDebugInfo, defaultInstallDir, includeServer, string.Empty, true, false, false, false, false);
        }

        /// <summary>
        /// Create the specialized installers for JalteZa deployment
        /// </summary>
        /// <param name="setupFileInfo">BuildLocation</param>
        /// <param name="productName">Program Name (appears in add remove print programs)</param>
        /// <param name="productVersion">Version (appears in add remove print programs)</param>
        /// <param name="productPublisher">Publisher (appears in add remove print programs)</param>
        /// <param name="productSite">Website (appears in add remove print programs"</param>
        /// <param name="addDebugInfo">Whether or not the project is deploying debug information</param>
        /// <param name="defaultInstallDir">Default Installation directory (User not prompted for this input, can change)</param>
        /// <param name="includeServer">Specifies if the the JalteZa Server Should be installed with this application.</param>
        /// <param name="defaultLBPath">JalteZa Path</param>
        /// <param name="outputNsiScript">Outputs the NSI Script and sources with the build.</param>
		/// <param name="desktopShortcut">Creates a desktop shortcut to start client on deployment.</param>
		/// <param name="startmenuShortcuts">Creates a start menu shortcut to the client on deployment.</param>
		/// <param name="grantASPNET">Grants the ASPNET user account permissions to the Project's directory.</param>
		public FileInfo CreateDeploymentInstaller(FileInfo setupFileInfo, string productName, string productVersion, string productPublisher, string productSite, bool addDebugInfo, string defaultInstallDir, bool includeServer, string defaultLBPath, bool outputNsiScript, bool desktopShortcut, bool startmenuShortcuts, bool grantASPNET, bool includeCustomLibs) {
            if (setupFileInfo == null) throw new Exception(Translate.This("you must send in the location of the file that you want to save the deployment installer to"));

			DirectoryInfo tempDirectory = FileUtilities.CreateTempDirectory();
			// The script is named after the installer, so "Setup.exe" gives "Setup.nsi" in the
			// temporary folder.
			FileInfo setupNSIInfo = new FileInfo(Path.Combine(tempDirectory.FullName, Path.GetFileNameWithoutExtension(setupFileInfo.Name) + ".nsi"));
			
                if (!Directory.Exists(setupFileInfo.DirectoryName))
                    Directory.CreateDirectory(setupFileInfo.DirectoryName);

            // Decides whether the installer asks for a virtual directory and includes the web
            // parts. Windows Composer never does. Monitoring does only for the web service
            // deployment type, read from the cached deployment info. All other project types
            // always do.
            bool checkVirDir = false;
            if (projectData.ProjectType == ProjectTypeEnum.ComposerWin) {
                checkVirDir = false;
            } else if(projectData.ProjectType == ProjectTypeEnum.Metronome) {
                // if the user has selected the exchange site, we must prompt them for the application url, otherwise
                // the call won't work
                checkVirDir = ((MonitoringDeploymentInfo)deploymentObject).DeploymentType == DeploymentType.WebService;
            } else {
                checkVirDir = true;
            }

			// Create a deployment directory in a temporary location
			this.CreateDeploymentDirectory(tempDirectory, addDebugInfo);

			try {
				// The icon is always copied. The property editor and the two dialog pages are
				// copied only when checkVirDir is true, and the finally block copies the same
				// files under the same condition.
				File.Copy(ICON_LOCATION, Path.Combine(tempDirectory.FullName, @"icon32x32.ico"));

                if (checkVirDir) { // Don't copy ASP stuff if we're packaging a windows client
                    File.Copy(PROPERTY_EDITOR_LOCATION, Path.Combine(tempDirectory.FullName, @"bin\ApplicationPropertyEditor.exe"));
                    ResourceUtilities.CopyResourceToDirectory(tempDirectory, typeof(AbstractOrchestrationProject), "DeploymentInstallerResources.askForIP.ini", "askForIP.ini");
                    ResourceUtilities.CopyResourceToDirectory(tempDirectory, typeof(AbstractOrchestrationProject), "DeploymentInstallerResources.pageVirtDir.ini", "pageVirtDir.ini");
                }
                // The template is copied as setup.nsi.vm. Because the engine's file loader path is
                // set to the temporary folder, GetTemplate finds the template by that bare name.
                ResourceUtilities.CopyResourceToDirectory(tempDirectory, typeof(AbstractOrchestrationProject), "DeploymentInstallerResources.setup.nsi", @"setup.nsi.vm");

				// Each key put here is a variable the embedded setup script template reads. The
				// monitoring and server keys are added only in the cases below.
				VelocityContext context = new VelocityContext();
				context.Put("productName", productName);
				context.Put("productVersion", productVersion);
				context.Put("productPublisher", productPublisher);
				context.Put("productSite", productSite);
				context.Put("setupFullName", setupFileInfo.FullName);
				context.Put("setupName", setupFileInfo.Name);
				context.Put("defaultInstallDir", defaultInstallDir);
				context.Put("projectType", this.projectData.ProjectType.ToString());
				context.Put("projectFilename", this.projectFile.Name);
                if (projectData.ProjectType ==ProjectTypeEnum.Metronome) {
                    context.Put("metronomeDeploymentType", ((MonitoringDeploymentInfo)deploymentObject).DeploymentType.ToString());
                    context.Put("metronomeWindowsServiceName", ((MonitoringDeploymentInfo)deploymentObject).WindowsServiceName);
                    context.Put("serverExtensionsServiceName", JalteZaServerProcess.ServerName);
                }
                context.Put("checkVirDir", checkVirDir);
				context.Put("includeServer", includeServer);
				// An empty or null defaultLBPath falls back to the current install path.
				context.Put("defaultLBPath", string.IsNullOrEmpty(defaultLBPath) ? InstallationPaths.InstallPath : defaultLBPath);
                // With includeServer, both setup files must exist, or a FileNotFoundException
                // names the missing one before any script is rendered.
                if(includeServer){
                    if(!File.Exists(SERVER_SETUP_LOCATION))
                        throw new System.IO.FileNotFoundException("Brareza Workflow Server Setup file not found", SERVER_SETUP_LOCATION);
                    if(!File.Exists(WINCOMPOSER_SETUP_LOCATION))
                        throw new System.IO.FileNotFoundException("Windows Composer Setup file not found", WINCOMPOSER_SETUP_LOCATION);
				    context.Put("serverLocation", SERVER_SETUP_LOCATION);
                    context.Put("composerLocation", WINCOMPOSER_SETUP_LOCATION);
                }
				context.Put("CUSTOMLIBS_LOCATION", Path.Combine(AssemblyHandling.SharedDirectoryBase, "customlib"));
				context.Put("desktopShortcut", desktopShortcut);
				context.Put("startmenuShortcuts", startmenuShortcuts);
				context.Put("grantASPNET", grantASPNET);
				context.Put("includeCustomLibs", includeCustomLibs);

				VelocityEngine engine = new VelocityEngine();
				engine.SetProperty("file.resource.loader.path", tempDirectory.FullName);
				engine.Init();
				NVelocity.Template template = engine.GetTemplate("setup.nsi.vm");

				StreamWriter generatedFile = new StreamWriter(setupNSIInfo.FullName);
				template.Merge(context, generatedFile);
				generatedFile.Close();

				// The template is removed from the temporary folder once the script has been
				// rendered.
				File.Delete(Path.Combine(tempDirectory.FullName, "setup.nsi.vm"));

				// makensis runs in the temporary folder with the quoted script name. Standard
				// output is read to the end before WaitForExit, so a full output pipe cannot block
				// the child process. A non-zero exit code throws.
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.FileName = MAKENSIS_LOCATION;
				startInfo.CreateNoWindow = true;
				startInfo.Arguments = "\"" + setupNSIInfo.Name + "\"";
				startInfo.WorkingDirectory = tempDirectory.FullName;
				startInfo.RedirectStandardOutput = true;
				startInfo.UseShellExecute = false; 
				Process process = Process.Start(startInfo);
				process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				if (process.ExitCode != 0) throw new Exception(Translate.This("Building NSIS script failed. You can check installer sources and try to build manually"));
				
				// Refresh makes the returned FileInfo show the installer that makensis just wrote.
				setupFileInfo.Refresh();
				return setupFileInfo;
			} finally {
				// Runs whether the build succeeded or threw. The sources folder is named
				// "<installer name>Sources" and sits next to the installer. It receives the script
				// if it exists, the icon, the web parts when checkVirDir is true, a setup.txt, and
				// a generated makesetup.bat for rebuilding by hand.
				if (outputNsiScript) {
					// If we should output NSI (and associated files) then save the currently generated NSI to the output directory
					string installerSourcesDir = Path.Combine(setupFileInfo.DirectoryName, Path.GetFileNameWithoutExtension(setupFileInfo.Name) + "Sources");
					Directory.CreateDirectory(installerSourcesDir);
					if (setupNSIInfo.Exists) setupNSIInfo.CopyTo(Path.Combine(installerSourcesDir, setupNSIInfo.Name), true);
					File.Copy(Path.Combine(tempDirectory.FullName, @"icon32x32.ico"), Path.Combine(installerSourcesDir, @"icon32x32.ico"), true);
                    if (checkVirDir)
                    {
                        File.Copy(Path.Combine(tempDirectory.FullName, @"askForIP.ini"), Path.Combine(installerSourcesDir, @"askForIP.ini"), true);
                        File.Copy(Path.Combine(tempDirectory.FullName, @"pageVirtDir.ini"), Path.Combine(installerSourcesDir, @"pageVirtDir.ini"), true);
                        if (!Directory.Exists(Path.Combine(installerSourcesDir, @"bin"))) Directory.CreateDirectory(Path.Combine(installerSourcesDir, @"bin"));

                        File.Copy(Path.Combine(tempDirectory.FullName, @"bin\ApplicationPropertyEditor.exe"), Path.Combine(installerSourcesDir, @"bin\ApplicationPropertyEditor.exe"), true);
                    }

					ResourceUtilities.CopyResourceToDirectory(new DirectoryInfo(installerSourcesDir), typeof (AbstractOrchestrationProject), "DeploymentInstallerResources.setup.txt", "setup.txt");
					NVelocityGenerator generator = new NVelocityGenerator(MAKESETUP_TEMPLATE, typeof(AbstractOrchestrationProject), Path.Combine(installerSourcesDir,"makesetup.bat"));
					generator.Context.Put("DefaultDeployPath", Path.Combine(defaultInstallDir, productName));
					generator.Context.Put("LBUtilLocation", LBUTIL_LOCATION);
					generator.Context.Put("MakeNSISLocation", MAKENSIS_LOCATION);
					generator.Context.Put("ScriptFileName", "\\" + setupNSIInfo.Name);
					generator.Context.Put("StartFileName", "..\\" + setupFileInfo.Name);
                    generator.Context.Put("CheckVirDir", checkVirDir);
					generator.Generate();
				}

				// A temporary folder that cannot be deleted is only logged as a warning, so
				// cleanup never hides the result or the original exception.
				try {
					tempDirectory.Delete(true);
				} catch {
					log.LogWarn(null, "could not delete the deployment directory.");
				}
			}
		}

		/// <summary>
		/// Uses the enum member's name, so ProjectTypeEnum.Harmony gives ".Harmony".
		/// </summary>
		public string GetProjectFileExtension() {
			return "." + this.GetProjectType();
        }

        public FileInfo MainFile {
            get { return projectFile; }
        }

        /// <summary>
        /// this function removes resource files when they are removed
        /// from the project manually or when a save happens. Only gets called
        /// in design mode
        /// </summary>
        private void DeleteResourceFiles(Resource resource) {
            
            // Paths are resolved against the project held by CurrentProjectHolder, not against
            // this instance. With no current project, nothing is deleted.
            if (CurrentProjectHolder.GetInstance().Project == null)
                return;

            AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

            // contains a list of bad files to nuke
            ArrayList badFiles = new ArrayList();
            badFiles.Add(resource.ResourceName);
            
            // A non-copy-local archive returns at once, so none of its files are touched. A
            // copy-local archive also deletes each unpacked entry in the archive's folder and the
            // matching .manifest file.
            if (resource.ResourceType == Constants.LIBRARY_ARCHIVE) {
                if (!resource.CopyLocal)
                    return;

                string localpath = project.GetFullPathFromRelativePath(resource.ResourceName);
                FileInfo local = new FileInfo(localpath);
                DllArchiveInfo info = DllArchiveInfo.GetDllArchiveInfo(local);
                string dirstr = Path.GetDirectoryName(resource.ResourceName);
                foreach(DllResource dllr in info.Resources)
                    badFiles.Add(Path.Combine(dirstr, dllr.Name));
                
                string oldfilename = Path.Combine(Path.GetDirectoryName(resource.ResourceName), Path.GetFileNameWithoutExtension(resource.ResourceName) + ".manifest");
                badFiles.Add(oldfilename);
            }

            foreach (string resourceName in badFiles) {
                string fullpathtofile = project.GetFullPathFromRelativePath(resourceName);
                if (!File.Exists(fullpathtofile))
                    continue;

                // A file that cannot be deleted is renamed with a ".deleted" suffix and hidden. If
                // "Lib.dll.deleted" already exists, the next name is "Lib.dll_1.deleted", then
                // "Lib.dll_1_2.deleted". CleanupProjectDir removes such files from bin the next
                // time the project opens, and any failure here is ignored.
                try {
                    File.Delete(fullpathtofile);
                } catch {
                    try {
                        string renamedoldfilename = resourceName + ".deleted";
                        int count = 1;
                        while (File.Exists(renamedoldfilename)) {
                            renamedoldfilename = Path.Combine(Path.GetDirectoryName(renamedoldfilename),
                                Path.GetFileNameWithoutExtension(renamedoldfilename) +
                                String.Format("_{0}", count)
                                + Path.GetExtension(renamedoldfilename));
                            count++;
                        }
                        File.Move(fullpathtofile, renamedoldfilename);
                        File.SetAttributes(renamedoldfilename, FileAttributes.Hidden);
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        /// Listeners are told about the save on the PROJECT_SAVING bus. PROJECT_SAVED is sent from
        /// finally, even when the save fails. Global data is saved only if it was loaded.
        /// </summary>
        public virtual void Save() {

            try {

				NotificationBus.GetInstance(Constants.PROJECT_SAVING).Notify(this);

				if (globalData != null)
					SaveGlobalData();				

				//Save the testmanagerdata
				ITestManagerService testService = GetService<ITestManagerService>();
				if (testService != null)
					testService.SaveAll();

				// save our custom deployment info is we have one, otherwise it will get lost (design time only)
				if (DeploymentInfoObject != null)
					ProjectSetupData.SaveDeploymentInfo(DeploymentInfoObject);

                // make sure storage preferences are loaded
                if (!ObjectStorage.AreStoragePreferencesInitialized() && CurrentProjectHolder.GetInstance().Project != null)
                    RefreshStoragePreferences();

                // save models
                FileInfo fileInfo;
                ProjectComponentModelReference cachedModel;
                // Every cached model is written, and its load time is set to the file's new write
                // time. This is what GetComponentModelLoadTime then reports. Models that were
                // never loaded are left as they are on disk.
                foreach (Model model in cachedModels.Keys) {
                    fileInfo = new FileInfo(Path.Combine(MainFile.DirectoryName, model.ModelFileName));
                    cachedModel = cachedModels[model];
                    storage.Serialize(cachedModel.ComponentModel, fileInfo);
                    fileInfo.Refresh();
                    cachedModel.LoadTime = fileInfo.LastWriteTime;
                }

                // save any changes to the dll information we have, and we might not have loaded the project yet, so be carefull here
                Dictionary<string, Resource> librariesThatCanBeUpdated = new Dictionary<string, Resource>(StringComparer.OrdinalIgnoreCase);

                // build the dictionary of the library files we want to update
                foreach (Resource resource in ProjectSetupData.Resources) {
                    // Only plain library resources are matched. They are keyed by file name
                    // ignoring case, and if two resources share a file name the later one wins.
                    if (resource.ResourceType != Constants.LIBRARY)
                        continue;
                    librariesThatCanBeUpdated[Path.GetFileName(resource.ResourceName)] = resource;
                }

                Resource currentResource;
                // enumerate the assemblies that are loaded in this appdomain
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies()) {

                    // Dynamic in-memory assemblies are skipped because they have no file location
                    // to match against a resource.
                    if (asm is System.Reflection.Emit.AssemblyBuilder) {
                        // this is a dynamically built assembly in memory, so skip it
                        continue;
                    }

                    // only update information if the assembly is a library being used in the project
                    if (!librariesThatCanBeUpdated.TryGetValue(Path.GetFileName(asm.Location), out currentResource)) {
                        continue;
                    }

                    // grab information associating the assembly with a repository (hint)
                    object[] attributes = asm.GetCustomAttributes(typeof(SourceRepositoryHint), false);
                    // If the assembly carries the repository hint, its service id and URL are
                    // copied onto the resource. If it does not, both are cleared, so stale values
                    // are not kept.
                    if (attributes.Length > 0) {
                        SourceRepositoryHint hint = (SourceRepositoryHint)attributes[0];
                        currentResource.RepositoryServiceId = hint.ServiceId;
                        currentResource.RepositoryUrl = hint.Url;
                    } else {
                        currentResource.RepositoryServiceId = null;
                        currentResource.RepositoryUrl = null;
                    }
                }

                // The project file is written after the models and resources were updated, so the
                // new ModelIDs and repository hints are saved with it.
                storage.Serialize(ProjectSetupData, projectFile);

                WriteModifiedAcls();

                // Files of removed resources and models are deleted only after the project file
                // has been saved, and only for what ProjectData lists as removed.
                foreach (Resource resource in ProjectSetupData.RemovedResources) {
                    DeleteResourceFiles(resource);
                }

                foreach (Model model in ProjectSetupData.RemovedModels) {
                    DeleteModelFile(model);
                }
                
                ProjectDataChanged.LastSave = DateTime.Now;

            } finally {
				NotificationBus.GetInstance(Constants.PROJECT_SAVED).Notify(this);
            }
        }

        /// <summary>
        /// Deletes the model file and its report image, "&lt;model file&gt;.png" in the reports
        /// folder, whichever of them exists.
        /// </summary>
        private void DeleteModelFile(Model model) {
            if (String.IsNullOrEmpty(model.ModelFileName))
                return;

            string fileFullPath = Path.Combine(MainFile.DirectoryName, model.ModelFileName);
            if (File.Exists(fileFullPath))
                File.Delete(fileFullPath);

            string reportsFullPath = Path.Combine(MainFile.DirectoryName, "reports");
            reportsFullPath = Path.Combine(reportsFullPath, model.ModelFileName + ".png");
            if (File.Exists(reportsFullPath))
                File.Delete(reportsFullPath);
        }

        /// <summary>
        /// Each resource is copied by its relative name into the new folder, creating subfolders as
        /// needed, and resources missing at the source are skipped. The project file keeps its
        /// current extension: with "Orders.Workflow" open, SaveAs("D:\New\Copy.txt") saves to
        /// "D:\New\Copy.Workflow". The Save that follows writes the cached models there.
        /// </summary>
        public void SaveAs(string fullFileName) {

            // save all the resources
            string newProjectDirectory = Path.GetDirectoryName(fullFileName);
            foreach (Resource resource in ProjectSetupData.Resources) {

                // Get the full source path to the file that we are copying
                string sourceFile = GetFullPathFromRelativePath(resource.ResourceName);

                string destinationFile = Path.Combine(newProjectDirectory, resource.ResourceName);
                string destinationDirectory = Path.GetDirectoryName(destinationFile);

                if (!Directory.Exists(destinationDirectory))
                    Directory.CreateDirectory(destinationDirectory);

                if (File.Exists(sourceFile))
                    File.Copy(sourceFile, destinationFile, true);
            }

            projectFile = new FileInfo(Path.Combine(Path.GetDirectoryName(fullFileName), Path.GetFileNameWithoutExtension(fullFileName) + projectFile.Extension));

            Save();
        }

        public string CreateBackup(string backupBaseDirectory, string projectBaseDirectory) {
            // apply an algorithm to the directory of the project, so we can create a unique name in the backup directory,
            // which will allow us to have back up files for more than one project, and get an idea where the projects lived
            DirectoryInfo projectBase = new DirectoryInfo(projectBaseDirectory);
            // A project under projectBaseDirectory is backed up under its relative path, so
            // "C:\Projects\Sales" with base "C:\Projects" gives "Sales". Any other path is
            // flattened: "D:\Work\Orders" becomes "D__Work_Orders".
            bool useRelativePathForBackup = MainFile.Directory.FullName.StartsWith(projectBase.FullName);
            string uniqueBackupLocationForProjectFiles;
            if (useRelativePathForBackup) {
                uniqueBackupLocationForProjectFiles = MainFile.Directory.FullName.Substring(projectBase.FullName.Length);
                if (uniqueBackupLocationForProjectFiles.Length > 0) {
                    if (uniqueBackupLocationForProjectFiles[0] == Path.DirectorySeparatorChar || uniqueBackupLocationForProjectFiles[0] == Path.AltDirectorySeparatorChar)
                        uniqueBackupLocationForProjectFiles = uniqueBackupLocationForProjectFiles.Substring(1);
                }
            } else {
                uniqueBackupLocationForProjectFiles = MainFile.Directory.FullName;
                uniqueBackupLocationForProjectFiles = uniqueBackupLocationForProjectFiles.Replace(Path.AltDirectorySeparatorChar, '_');
                uniqueBackupLocationForProjectFiles = uniqueBackupLocationForProjectFiles.Replace(Path.DirectorySeparatorChar, '_');
                uniqueBackupLocationForProjectFiles = uniqueBackupLocationForProjectFiles.Replace(Path.VolumeSeparatorChar, '_');
            }

            string backupPath = Path.Combine(backupBaseDirectory, uniqueBackupLocationForProjectFiles);
            if (!Directory.Exists(backupPath))
                Directory.CreateDirectory(backupPath);

            backupPath = Path.Combine(backupPath, MainFile.Name);

            // The time stamp comes from the current culture's short date and time with separators
            // replaced. Two backups made in the same minute map to the same name, and the older
            // package is deleted first.
            DateTime time = DateTime.Now;
            string dateString = time.ToShortDateString();
            dateString = dateString.Replace('-', '_');
            dateString = dateString.Replace('/', '_');
            dateString = dateString.Replace(" ", "");
            string timeString = time.ToShortTimeString();
            timeString = timeString.Replace(':', '_');
            timeString = timeString.Replace(" ", "");
            FileInfo packageFile = new FileInfo(backupPath + "_" + dateString + "_" + timeString + ".package");
            if (packageFile.Exists)
                packageFile.Delete();

            // Skip backup files.
            string[] excludedItems = new String[] { "." + PACKAGE_EXTENSION, ".xbackup", ".1", ".2", ".3", ".4", ".5", ".6", ".7", ".8", ".9", ".10" };

            // Earlier packages, .xbackup files and numbered backup copies are excluded from the
            // archive.
            ZipUtilities.ZipDirectory(packageFile, MainFile.Directory, excludedItems);

            return packageFile.FullName;
        }

        /// <summary>
        /// Path.Combine returns a rooted argument unchanged, so absolute paths pass through as they
        /// are.
        /// </summary>
        public string GetFullPathFromRelativePath(string relativePath) {
            return Path.Combine(MainFile.DirectoryName, relativePath);
        }

        /// <summary>
        /// The same original path, compared exactly, cannot be added twice. A null relativePath
        /// places the file in the project folder itself. With copyLocal, an existing local file is
        /// replaced only when its length differs; a file of the same length is kept as it is.
        /// </summary>
        public Resource AddResource(string originalResourcePath, bool isLib, bool copyLocal, string relativePath) {

            foreach (Resource existingResource in ProjectSetupData.Resources) {
                if (existingResource.OriginalResourceLocation == originalResourcePath)
                    throw new BusinessRuleException(String.Format("'{0}' " + Translate.This("is already a resource of this project."), originalResourcePath));
            }

            FileInfo originalFileInfo = new FileInfo(originalResourcePath);

            FileInfo projectFileInfo = new FileInfo(originalResourcePath);

            string projectDir = MainFile.DirectoryName;

            DirectoryInfo dllDir = null;
            if (relativePath == null) {
                dllDir = new DirectoryInfo(projectDir);
            } else {
                dllDir = new DirectoryInfo(projectDir + Path.DirectorySeparatorChar + relativePath);
			}
            if (!dllDir.Exists)
                dllDir.Create();

            string localDLLLocation = dllDir.FullName + Path.DirectorySeparatorChar + projectFileInfo.Name;

            if (copyLocal) {

                // test the localDLLLocation to see if a dll is already there...
                FileInfo localTest = new FileInfo(localDLLLocation);
                if (localTest.Exists) {

                    // now verify the two files are different instances, might have copied the reference to ourselves
                    // if it is the same, we should do nothing
                    if (localTest.Length != projectFileInfo.Length) {
                        // delete the fi and copy the file over on top, just make sure we are contained by the project this time
                        localTest.Delete();
                        projectFileInfo = projectFileInfo.CopyTo(localDLLLocation);
                    }
                } else {
                    projectFileInfo = projectFileInfo.CopyTo(localDLLLocation);
                }
            }


            if (isLib) {

                // A copy-local archive is unpacked into the project's bin folder, and each DLL
                // entry is loaded by its relative name. A non-copy-local archive is unpacked into
                // the xdllresources folder next to the original, and its DLLs are loaded from
                // there by full path.
                if (projectFileInfo.Extension.ToLower().Equals(".xdll")) {
                    if (copyLocal) {
                        DllArchiveInfo.Unpack(projectFileInfo, new DirectoryInfo(Path.Combine(MainFile.Directory.FullName, "bin")));
                        DllArchiveInfo archive  = DllArchiveInfo.GetDllArchiveInfo(projectFileInfo);
                        foreach (DllResource dlr in archive.Resources) {
                            if (dlr.Name.ToLower().EndsWith(".dll")) {
                                AddResourceToAssemblies("." + Path.DirectorySeparatorChar + relativePath + Path.DirectorySeparatorChar + dlr.Name);
                            }
                        }
                    } else {

							if (log.IsDebugEnabled)
								log.LogDebug(this, "starting non copy local deployment");

							// hey, lets be sane  and put xdlls in the project dir in an xdllresources dir
							DirectoryInfo xunpackDir = new DirectoryInfo(Path.Combine(originalFileInfo.DirectoryName, XDLL_RESOURCE_DIR));

                            if (log.IsDebugEnabled)
                                log.LogDebug(this, "before unpack");

							DllArchiveInfo.Unpack(projectFileInfo, xunpackDir);

                            if (log.IsDebugEnabled)
                                log.LogDebug(this, "after unpack");

							DllArchiveInfo archive = DllArchiveInfo.GetDllArchiveInfo(projectFileInfo, xunpackDir);

                            if (log.IsDebugEnabled)
                                log.LogDebug(this, "after get dll info");

							foreach (DllResource dlr in archive.Resources) {
								if (log.IsDebugEnabled)
									log.LogDebug(this, "checking resources");
								if (dlr.Name.ToLower().EndsWith(".dll")) {

									if (log.IsDebugEnabled)
										log.LogDebug(this, "adding " + dlr.Name + " to assemblies");
									AddResourceToAssemblies(Path.Combine(xunpackDir.FullName, dlr.Name));
									if (log.IsDebugEnabled)
										log.LogDebug(this, "done adding " + dlr.Name + " to assemblies");
								}
							}
                    }
                } else {
                    // A plain copy-local library is loaded from its project-relative path.
                    // Otherwise it is loaded from its original location.
                    if (copyLocal) {
                        AddResourceToAssemblies("." + Path.DirectorySeparatorChar + relativePath + Path.DirectorySeparatorChar + projectFileInfo.Name);
                    } else {
                        AddResourceToAssemblies(originalResourcePath);
                    }
                }
            }

            Resource resource = null;
            // When a resource with this relative name already exists, only its original location
            // is updated and the method returns null. A new Resource is created only when no match
            // is found.
            Resource checkResource = ProjectSetupData.GetResourceByName("." + Path.DirectorySeparatorChar + relativePath + Path.DirectorySeparatorChar + projectFileInfo.Name);
            if (checkResource == null) {
                // The default type applies to non-libraries. After that, image, web page and icon
                // extensions override any earlier type, and they are checked in that order.
                string type = "Resource - Replace";
                if (isLib) {
                    if (projectFileInfo.Extension.ToLower().Equals(".xdll")) {
                        type = Constants.LIBRARY_ARCHIVE;
                    } else {
                        type = Constants.LIBRARY;
                    }
                }

                if (ImageExtensions.Contains(projectFileInfo.Extension.ToLower()))
                    type = Constants.IMAGE_RESOURCE;
                if (WebPageExtensions.Contains(projectFileInfo.Extension.ToLower()))
					type = Constants.WEBPAGE_RESOURCE;
				if (projectFileInfo.Extension.ToLower() == ".ico")
					type = Constants.ICON_RESOURCE;

                // True only for a non-copy-local file found under the shared cache or the install
                // folder. Its negation is passed as the last Resource constructor argument.
                bool isUsingSharedCustomLib = !copyLocal && IsResourceInShared(originalFileInfo.FullName);

                string resourceLocation = originalFileInfo.FullName;
                if (isLib) {
                    // Library locations are stored after translation to the shared location, so
                    // the project file records that path rather than the one the caller passed.
                    resourceLocation = AssemblyHandling.TranslateToSharedLocation(resourceLocation).FullName;
                }

                string finalResourceName = (relativePath != null ? "." + Path.DirectorySeparatorChar + relativePath + Path.DirectorySeparatorChar + projectFileInfo.Name : "." + Path.DirectorySeparatorChar + projectFileInfo.Name);
                resource = new Resource(
                    finalResourceName, "Resource Description",
                    type, resourceLocation, false, originalFileInfo.LastWriteTime, copyLocal,
					!isUsingSharedCustomLib);

                ProjectSetupData.AddResource(resource);
            } else {
                checkResource.OriginalResourceLocation = projectFileInfo.FullName;
            }

			// Adding a library can bring new data types, so the storage overrides are applied
			// again whenever a current project is set.
			if (isLib && CurrentProjectHolder.GetInstance().Project != null)
				this.RefreshStoragePreferences();

            NotifyProjectChanged();

            return resource;
        }

        /// <summary>
        /// The path is compared in lower case. It counts as shared when it contains
        /// "cacheshadowload" or the loader's install directory.
        /// </summary>
        protected bool IsResourceInShared(string fileName) {
            fileName = fileName.ToLower();
            if (fileName.Contains("cacheshadowload"))
                return true;
            string customLocation = LoaderBaseClass.InitializeLoader().JalteZaInstallDirectory;
            if (customLocation != null && customLocation.Length > 0 && fileName.Contains(customLocation.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Libraries go under bin and everything else under the default resource folder. The
        /// two-argument overload below always copies the file locally.
        /// </summary>
        public void AddResource(string origionalResourcePath, bool isLib, bool copyLocal) {
            string resourceDir = isLib ? "bin" : DEFAULT_RESOURCE_DIR;

            AddResource(origionalResourcePath, isLib, copyLocal, resourceDir);
        }

        public void AddResource(string origionalResourcePath, bool isLib) {
            string resourceDir = isLib ? "bin" : DEFAULT_RESOURCE_DIR;

            AddResource(origionalResourcePath, isLib, true, resourceDir);
        }

        /// <summary>
        /// Only the project data changes here. The file is removed by the next Save through
        /// RemovedResources.
        /// </summary>
        public void RemoveResource(Resource resource) {
            projectData.RemoveResource(resource);
            NotifyProjectChanged();
        }

        [Obsolete]
        public Resource[] GetStaleResources() {
            List<Resource> staleResources = new List<Resource>();

            foreach (Resource resource in ProjectSetupData.Resources) {
                if (!resource.CopyLocal)
                    continue;

                if (resource.ResourceName.EndsWith(".config", StringComparison.InvariantCultureIgnoreCase))
                    continue;

                string fullPathToOriginal = resource.OriginalResourceLocation;
                if (String.IsNullOrEmpty(fullPathToOriginal)) {
                    // since we don't have an original path, assume that the currently defined value is the updated one
                    try {
                        resource.LastModifyDate = System.IO.File.GetLastWriteTime(GetFullPathFromRelativePath(resource.ResourceName));
                    } catch {
                    }
                    continue;
                }

                if (!Path.IsPathRooted(fullPathToOriginal))
                    fullPathToOriginal = Path.Combine(MainFile.DirectoryName, fullPathToOriginal);
                
                FileInfo resource_orig = new FileInfo(fullPathToOriginal);
                FileInfo resource_local = new FileInfo(GetFullPathFromRelativePath(resource.ResourceName));

                if (!resource_orig.Exists)
                    continue;

                if (!resource_local.Exists || resource_local.LastWriteTime < resource_orig.LastWriteTime) {
                    staleResources.Add(resource);
                }
            }

            return staleResources.ToArray();
        }

        [Obsolete]
        public void RefreshResources(Resource[] resources) {
            if (resources == null) return;

            // now copy the resources over to replace the resources we think are stale
            foreach (Resource resource in resources) {

                FileInfo resource_orig = new FileInfo(resource.OriginalResourceLocation);
                if (resource_orig.Exists) {

                    FileInfo resource_local = new FileInfo(GetFullPathFromRelativePath(resource.ResourceName));

                    resource_orig.CopyTo(resource_local.FullName, true);
                    resource.LastModifyDate = resource_orig.LastWriteTime;
                }

                if (resource.ResourceType.Equals(Constants.LIBRARY_ARCHIVE)) {
                    FileInfo resource_newCopy = new FileInfo(GetFullPathFromRelativePath(resource.ResourceName));
                    DllArchiveInfo.Unpack(resource_newCopy, new DirectoryInfo(Path.Combine(MainFile.Directory.FullName, "bin")));
                }

            }
        }

        internal Assembly AssembyResolver(string assembyName) {

            // lets get the first part of the assembly string
            string nameStringOnly = assembyName.Split(',')[0];

            JalteZaAssemblyInfo info = assemblies[nameStringOnly] as JalteZaAssemblyInfo;

            if (info != null)
                return info.AssemblyData;

            return null;


        }

        /// <summary>
        /// The null check, the lock on this and the second check make InitialResourceLoad run only
        /// once. The result is a new array, so callers cannot change the table through it.
        /// </summary>
        public JalteZaAssemblyInfo[] GetDynamicAssemblies() {
            if (assemblies == null) {
                lock (this) {
                    if (assemblies == null)
                        InitialResourceLoad();
                }
            }

			return new ArrayList(assemblies.Values).ToArray(typeof(JalteZaAssemblyInfo)) as JalteZaAssemblyInfo[];
        }

        private void InitialResourceLoad() {

            // The table is created before anything is loaded. AddResourceToAssemblies, called
            // below, sees it as non-null and does not start a second initial load.
            assemblies = new Hashtable();

            // Design mode loads each library resource and each archive's DLL entries, unpacking
            // copy-local archives into bin and other archives next to their originals, just as
            // AddResource does.
            if (Utilities.DesignMode.IsInDesignMode) {

                foreach(Resource resource in ProjectSetupData.Resources) {
                    if (resource.ResourceType == null)
                        continue;

                    if (resource.ResourceType == Constants.LIBRARY) {
                        if (resource.CopyLocal) {
                            AddResourceToAssemblies(resource.ResourceName);
                        } else {
                    AddResourceToAssemblies(resource.OriginalResourceLocation);
                }
                    } else if (resource.ResourceType == Constants.LIBRARY_ARCHIVE) {
                        if (resource.CopyLocal) {
                            FileInfo info = new FileInfo(GetFullPathFromRelativePath(resource.ResourceName));
                            DllArchiveInfo.Unpack(info, new DirectoryInfo(Path.Combine(MainFile.Directory.FullName, "bin")));
                            DllArchiveInfo archive = DllArchiveInfo.GetDllArchiveInfo(info);
                            foreach(DllResource dlr in archive.Resources) {
                                if (dlr.Name.ToLower().EndsWith(".dll")) {
                                    AddResourceToAssemblies("." + Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar + dlr.Name);
                                }
                            }
                        } else {
                            DirectoryInfo xunpackDir = new DirectoryInfo(Path.Combine(Path.GetDirectoryName(resource.OriginalResourceLocation), XDLL_RESOURCE_DIR));
                            DllArchiveInfo.Unpack(new FileInfo(resource.OriginalResourceLocation), xunpackDir);
                            DllArchiveInfo archive = DllArchiveInfo.GetDllArchiveInfo(new FileInfo(resource.OriginalResourceLocation), xunpackDir);
                            foreach (DllResource dlr in archive.Resources) {
                                if (dlr.Name.ToLower().EndsWith(".dll")) {
                                    AddResourceToAssemblies(Path.Combine(xunpackDir.FullName, dlr.Name));
                                }
                            }
                        }
                    }
                }

            } else {

                // At run time every DLL in the project's bin folder is loaded, and non-copy-local
                // libraries are loaded by assembly name, which is the resource's file name without
                // its extension.
                DirectoryInfo binDir = new DirectoryInfo(Path.Combine(MainFile.DirectoryName, "bin"));
                if (binDir.Exists) {
                    foreach(FileInfo info in binDir.GetFiles("*.dll")) {
                        AddResourceToAssemblies(info);
                    }
                }

                foreach(Resource resource in ProjectSetupData.Resources) {
                    if (resource.ResourceType != Constants.LIBRARY)
                        continue;
                    
                    if (resource.CopyLocal)
                        continue;

                    string aname = Path.GetFileNameWithoutExtension(resource.ResourceName);
                    Assembly assembly = Assembly.Load(aname);
                    if (assembly != null) {
                        JalteZaAssemblyInfo assemblyInfo = new JalteZaAssemblyInfo();
                        assemblyInfo.Name = aname;
                        assemblyInfo.AssemblyData = assembly;
                        assemblies[assemblyInfo.Name] = assemblyInfo;
                    }
                }

            }

			if (CurrentProjectHolder.GetInstance().Project != null) 
				this.RefreshStoragePreferences();

            // Only after this flag is set does each later AddResourceToAssemblies run the
            // duplicate check. The check below then covers everything loaded in the first pass.
            initialLoadDone = true;
            doDuplicateCheck();
        }

        /// <summary>
        /// Copies each project override into ObjectStorage's static preferences, which every
        /// storage instance then shares.
        /// </summary>
        internal void RefreshStoragePreferences() {
            if (ProjectSetupData.StorageOverrides != null) {
				foreach (StoragePreferenceOverride storageOverride in ProjectSetupData.StorageOverrides)
                    ObjectStorage.SetStoragePreference(storageOverride.DataType, storageOverride.SerializationPreference);
            }
        }

		[Obsolete]
		public void EnsureDllsAreLoaded(string[] dlls) {
			foreach (var dll in dlls) {
				var info = new FileInfo(dll);
				if (info.Exists)
					AddResourceToAssemblies(info);
			}
		}

        /// <summary>
        /// Design mode only. Each type's full-name hash is compared with those already seen, and
        /// every repeat adds a message. All messages are sent together as one warning. A type load
        /// failure logs each loader exception and then throws.
        /// </summary>
        private void doDuplicateCheck() {
            if (!Utilities.DesignMode.IsInDesignMode)
                return;

            ArrayList responses = new ArrayList();
            ArrayList typecache = new ArrayList();
            foreach (JalteZaAssemblyInfo vassembly in assemblies.Values) {
                try {
                Type[] types = vassembly.AssemblyData.GetTypes();
                    foreach (Type atype in types) {
                        if (typecache.Contains(atype.FullName.GetHashCode())) {
                        responses.Add(Translate.This("Duplicate Class Loaded") + ": " + atype.FullName + "\n");
                    }
                    typecache.Add(atype.FullName.GetHashCode());
                }
                } catch (ReflectionTypeLoadException e) {
                    log.LogError(this, "error loading library " + e.ToString());
                    if (e.LoaderExceptions != null)  {
                        foreach (Exception ex in e.LoaderExceptions) {
                            log.LogError(this, ex);
                        }
                    }
                    throw new Exception(Translate.This("could not load assembly") + " " + vassembly.AssemblyData.FullName, e);
                }
            }

            if (responses.Count > 0) {
        string resp = String.Concat((string[])responses.ToArray(typeof(string)));
                // toss a warning since it is in conflict
                NotificationBus.GetInstance(Constants.WARNING_BUS_NAME).Notify(resp);
            }
        }

        /// <summary>
        /// Assemblies are registered under their simple name, and the first one registered under a
        /// name is kept. Every assembly that contains the default Init type has it constructed
        /// again. Files that are not assemblies are ignored. A missing file throws. Type load
        /// errors become a BusinessRuleException, with details shortened when the machine shows
        /// only public information.
        /// </summary>
        private void AddResourceToAssemblies(FileInfo info) {

            if (assemblies == null) InitialResourceLoad();
            if (assemblies == null) throw new Exception(Translate.This("initial resource load should create assemblies"));

            try {

                if (!info.Exists)
                    throw new Exception(Translate.This("could not find file") + " " + info.FullName);


                // Tries a load by file name first, such as "Lib.dll", and falls back to LoadFrom
                // on the full path.
                Assembly asmbly = AssemblyHandling.TryLoad(info.Name);
                if (asmbly == null)
                    asmbly = Assembly.LoadFrom(info.FullName);

                // make up a unique key based on the assembly name
                if (AssembyResolver(asmbly.FullName.Split(',')[0]) == null) {
                    JalteZaAssemblyInfo assemblyInfo = new JalteZaAssemblyInfo();
                    assemblyInfo.Name = asmbly.FullName.Split(',')[0];
                    assemblyInfo.AssemblyData = asmbly;
                    assemblies[assemblyInfo.Name] = assemblyInfo;
                }

                // determine if there is a default component library type
                Type defaultT = asmbly.GetType("JalteZa.Components.Default.Init");
                if (defaultT != null) {
                    defaultT.GetConstructor(new Type[0]).Invoke(new object[0]);
                }

                // now do a unique check
                if (initialLoadDone)
                    doDuplicateCheck();

            } catch (BadImageFormatException) {
                // this is not an assembly, so we don't need to do anything
            } catch (ReflectionTypeLoadException ex) {
        string msg = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors ? ex.Message : ex.ToString();
                foreach (Exception e in ex.LoaderExceptions)
                    msg += Environment.NewLine + e.ToString();
                throw new BusinessRuleException(msg);
            }
        }

        /// <summary>
        /// Resolves the name against the project folder. Absolute paths pass through unchanged.
        /// </summary>
        private void AddResourceToAssemblies(string resourceName) {

            FileInfo info = new FileInfo(GetFullPathFromRelativePath(resourceName));
            AddResourceToAssemblies(info);
        }

        public static AbstractOrchestrationProject OpenProject(FileInfo file) {
            return OpenProject(file, null);
        }

		/// <summary>
		/// The run-time start-up path. It opens the first project file in the application base
		/// folder, trying the extensions in a fixed order, and then creates an execution engine for
		/// it. It also loads the primary model and every invocation-target model up front. Any
		/// exception is logged and the method returns false.
		/// </summary>
		public static bool PreLoadProject() {

			try {

				DirectoryInfo currentDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

				log.LogInfo(null, "loading up " + currentDir.Name);

				AbstractOrchestrationProject project = null;

				// Extensions are tried in a fixed order: Workflow, Brivoron, WebForms, Monitoring.
				// The first file of the first match is opened.
				FileInfo[] projectFiles = currentDir.GetFiles("*.Workflow");

				if (projectFiles != null && projectFiles.Length > 0) {
					project = OpenProject(projectFiles[0]);
				}
				if (project == null) {
					projectFiles = currentDir.GetFiles("*.Brivoron");
					if (projectFiles != null && projectFiles.Length > 0) {
						project = OpenProject(projectFiles[0]);
					}
				}
				if (project == null) {
					projectFiles = currentDir.GetFiles("*.WebForms");
					if (projectFiles != null && projectFiles.Length > 0) {
						project = OpenProject(projectFiles[0]);
					}
				}
				if (project == null) {
					projectFiles = currentDir.GetFiles("*.Monitoring");
					if (projectFiles != null && projectFiles.Length > 0) {
						project = OpenProject(projectFiles[0]);
					}
				}

				if (project == null) {
					log.LogWarn(null, "could not load " + currentDir.Name);
					return false;
				}

				log.LogInfo(null, "loaded " + currentDir.Name);

				AbstractExecutionEngine engine = null;
				// Only workflow, dialog and brivoron projects get an engine. Any other type
				// returns false.
				if (project is WorkflowProject) {
					engine = WorkflowExecutionEngine.GetEngine();
				} else if (project is DialogProject) {
					engine = new DialogExecutionEngine(project);
				} else if (project is BrivoronProject) {
					engine = new BrivoronExecutionEngine(project);
				}

				if (engine == null) {
					log.LogWarn(null, "could not start execution engine");
					return false;
				}

				if (project.ProjectSetupData.ApplicationProfileProperties != null && project.ProjectSetupData.ApplicationProfileProperties.Length > 0) {
					log.LogInfo(null, "loading application properties");
					AbstractExecutionEngine.GetApplicationProfileFieldValues();
				}

				// When ensemble support is enabled in the property data, these ensemble service
				// types are constructed here. The workflow task type is constructed only for
				// workflow projects.
				if (EnsembleHelper.IsEnsembleEnabled(AbstractExecutionEngine.GetPropertyData(), true)) {
					if (project is WorkflowProject) {
                        new JalteZa.Core.Ensemble.WorkflowTasks.WorkflowTasks();
#pragma warning disable CS0618 // Type or member is obsolete
					} 
                    new JalteZa.Core.Ensemble.UserMan.Userman();
                    new JalteZa.Core.Ensemble.ReportingStorageGateway.ReportingStorageGatewayService();
#pragma warning restore CS0618 // Type or member is obsolete
				}

				var pm = project.GetPrimaryComponentModel();

                foreach (Model model in project.ProjectSetupData.Models) {
                    if (model.IsInvocationTarget)
                        project.GetComponentModel(model);
                }

                return true;

			} catch (Exception ex) {
				log.LogError(null, ex, "could not pre initialize project");
				return false;
			}
		}

        /// <summary>
        /// The file is read once here only to learn the project type. The chosen subclass's
        /// constructor then reads it again with its own storage. The error handler is attached
        /// after construction, so the constructor's own load does not use it. Every failure is
        /// logged and rethrown wrapped as "could not open project".
        /// </summary>
        public static AbstractOrchestrationProject OpenProject(FileInfo file, ObjectStorageErrorHandler storageErrorHandler) {

            try {
				// open a storage with specific preferences, where we allow properties to be serialized that
				// normally would not be saved (to give us increase to version the project files)

				ObjectStorage storage = new ObjectStorage(storageErrorHandler);
				ProjectData data = (ProjectData)storage.Deserialize(file);

				Type projectType = null;
                switch(data.ProjectType) {
                    case ProjectTypeEnum.Opus: projectType = typeof(BusinessActivityMonitoringDialogProject); break;
                    case ProjectTypeEnum.Maestro: projectType = typeof(BrivoronProject); break;
					case ProjectTypeEnum.Harmony: projectType = typeof(WorkflowProject); break;
					case ProjectTypeEnum.Divo: projectType = typeof(DialogProject); break;
                    case ProjectTypeEnum.ComposerWin: projectType = typeof(WinFormsDialogProject); break;
                    case ProjectTypeEnum.ComposerCisco: projectType = typeof(CiscoDialogProject); break;
                    case ProjectTypeEnum.Composer: projectType = typeof(FormsDialogProject); break;
                    case ProjectTypeEnum.ComposerMobile: projectType = typeof(MobileDialogProject); break;
                    case ProjectTypeEnum.DivoVoice: projectType = typeof(VoiceDialogProject); break;
                    case ProjectTypeEnum.Metronome: projectType = typeof(MonitoringProject); break;
                    case ProjectTypeEnum.Virtuoso: projectType = typeof(VirtuosoProject); break;
				}
				if (projectType == null)
					throw new Exception(Translate.This("could not find project type") + " " + data.ProjectType + " " + Translate.This("in any referenced assemblies"));

				var storedProject = (AbstractOrchestrationProject)projectType.GetConstructor(new Type[] { typeof(FileInfo) }).Invoke(new object[] { file });

				storedProject.storage.Context.ErrorHandler = storageErrorHandler;

                // Removes leftover ".deleted" files from bin that DeleteResourceFiles created. Any
                // error is ignored.
                storedProject.CleanupProjectDir(file);

				return storedProject;
			} catch (Exception ex) {
				log.LogError(null, ex.ToString());
				throw new Exception(Translate.This("could not open project") + ": " + ex.Message, ex);
			}
        }

        private void CleanupProjectDir(FileInfo fileInfo) {
            try {
                string currentBaseDir = GetFullPathFromRelativePath("." + Path.DirectorySeparatorChar + "bin");
                if (!Directory.Exists(currentBaseDir))
                    return ;
                foreach(string file in Directory.GetFiles(currentBaseDir, "*.deleted")) {
                    if (file.EndsWith(".deleted")) {
                        File.Delete(file);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Writes every cached ACL that has been read or set, not only the ones that changed.
        /// Entries whose ACL is null are skipped.
        /// </summary>
        private void WriteModifiedAcls() {
            if (componentAclStorage != null) {
                foreach (object o in componentAclStorage.Values) {
                    ComponentAclInfo info = (ComponentAclInfo)o;
                    if (info == null || info.ComponentAcl == null)
                        continue;
                    WriteComponentAcl(info);
                }
            }

            if (componentTypeAclStorage != null) {
                foreach (object o in componentTypeAclStorage.Values) {
                    ComponentAclInfo info = (ComponentAclInfo)o;
                    if (info == null || info.ComponentAcl == null)
                        continue;
                    WriteComponentAcl(info);
                }
            }
        }

        /// <summary>
        /// The old file is always deleted first. An ACL with no entries leaves no file behind, so a
        /// later read returns null.
        /// </summary>
        private void WriteComponentAcl(ComponentAclInfo aclInfo) {
            string directoryName = Path.GetDirectoryName(aclInfo.FileName);
            if (!Directory.Exists(directoryName))
                Directory.CreateDirectory(directoryName);
            FileInfo fileInfo = new FileInfo(aclInfo.FileName);
            if (fileInfo.Exists)
                fileInfo.Delete();
            
            if (aclInfo.ComponentAcl.Entries.Length > 0) {
                storage.Serialize(aclInfo.ComponentAcl, fileInfo);
            }
        }

        /// <summary>
        /// A missing file gives a null ACL rather than an error.
        /// </summary>
        private void ReadComponentAcl(ComponentAclInfo aclInfo) {
            FileInfo file = new FileInfo(aclInfo.FileName);
            if (!file.Exists) {
                aclInfo.ComponentAcl = null;
            } else {
                aclInfo.ComponentAcl = (ComponentAcl)storage.Deserialize(file);
            }
        }
#pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// Entries are keyed by the component object. The file path is "security\&lt;component
        /// Id&gt;.acl" under the project folder and is fixed when the entry is first created.
        /// </summary>
        private ComponentAclInfo GetComponentAclInfo(IOrchestrationComponent component) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = null;

            if (componentAclStorage == null)
                componentAclStorage = new Hashtable();
            else
                info = (ComponentAclInfo)componentAclStorage[component];

            if (info == null) {
                info = new ComponentAclInfo();
                string securityRootPath = Path.Combine(this.projectFile.Directory.FullName, "security");
#pragma warning disable CS0618 // Type or member is obsolete
                info.FileName = Path.Combine(securityRootPath, component.Id + ".acl");
                componentAclStorage[component] = info;
#pragma warning restore CS0618 // Type or member is obsolete
        }

            return info;
        }
#pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// While the ACL is null it is read from disk again on each call, so a file that appears
        /// later is picked up.
        /// </summary>
        public ComponentAcl GetComponentAcl(IOrchestrationComponent component) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = GetComponentAclInfo(component);
            if (info.ComponentAcl == null)
                ReadComponentAcl(info);
            return info.ComponentAcl;
        }
#pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// The ACL is only held in memory until Save writes it through WriteModifiedAcls.
        /// </summary>
        public void SetComponentAcl(IOrchestrationComponent component, ComponentAcl componentAcl) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = GetComponentAclInfo(component);
            info.ComponentAcl = componentAcl;
        }

#pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// The path is "&lt;libraryRootDir&gt;\&lt;module file name&gt;\&lt;type full
        /// name&gt;.acl". For example, directory "L" and type "A.B" in "Lib.dll" give
        /// "L\Lib.dll\A.B.acl". libraryRootDir is used only when the entry is first created, and
        /// later calls for the same type reuse that path.
        /// </summary>
        private ComponentAclInfo GetComponentTypeAclInfo(Type componentType, string libraryRootDir) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = null;

            if (componentTypeAclStorage == null)
                componentTypeAclStorage = new Hashtable();
            else
                info = (ComponentAclInfo)componentTypeAclStorage[componentType];

            if (info == null) {
                info = new ComponentAclInfo();
                libraryRootDir = Path.Combine(libraryRootDir, componentType.Module.Name);
                info.FileName = Path.Combine(libraryRootDir, componentType.FullName + ".acl");
                componentTypeAclStorage[componentType] = info;
            }

            return info;
        }

#pragma warning disable CS0618 // Type or member is obsolete
        public ComponentAcl GetComponentTypeAcl(Type componentType, string libraryDir) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = GetComponentTypeAclInfo(componentType, libraryDir);
            if (info.ComponentAcl == null)
                ReadComponentAcl(info);
            return info.ComponentAcl;
        }

#pragma warning disable CS0618 // Type or member is obsolete
        public void SetComponentTypeAcl(Type componentType, ComponentAcl componentAcl, string libraryDir) {
#pragma warning restore CS0618 // Type or member is obsolete
            ComponentAclInfo info = GetComponentTypeAclInfo(componentType, libraryDir);
            info.ComponentAcl = componentAcl;
        }

        /// <summary>
        /// Design mode only. Calls nest, and each one needs a matching ResumeChangeNotifications.
        /// </summary>
        public void SuspendChangeNotifications() {
            if (!Utilities.DesignMode.IsInDesignMode)
                return;

            changeNotificationSuspendCount++;
        }

        /// <summary>
        /// Extra resumes at depth zero are ignored. When the depth returns to zero, one
        /// notification is sent if any change arrived while suspended.
        /// </summary>
        public void ResumeChangeNotifications(bool sendPendingNotifications) {
            if (!Utilities.DesignMode.IsInDesignMode)
                return;

            if (changeNotificationSuspendCount == 0) // avoid counting down
                return;

            changeNotificationSuspendCount--;
            if (changeNotificationSuspendCount == 0) {
                if (notificationPending)
                    NotifyProjectChanged();
            }
        }

        /// <summary>
        /// Outside design mode nothing is sent. While suspended, the change is only marked as
        /// pending.
        /// </summary>
        protected void NotifyProjectChanged() {
            if (!Utilities.DesignMode.IsInDesignMode)
                return;

            if (changeNotificationSuspendCount > 0) {
                notificationPending = true;
            } else {
                NotificationBus.GetInstance(Constants.PROJECT_CHANGED).Notify(null);
                notificationPending = false;
            }
        }

#region validation
        /// <summary>
        /// A case-sensitive substring test on the full path of the project file.
        /// </summary>
        public virtual bool IsRepositoryProject {
            get {
                return projectFile.FullName.Contains(@"\Repository");
            }
        }

        /// <summary>
        /// Combines all the reason lists and raises OnValidChange only when the list goes between
        /// empty and non-empty, or when the presence of a fatal reason changes. For example, one
        /// normal reason replaced by one fatal reason raises the event, while one normal reason
        /// replaced by two normal reasons only updates the list silently.
        /// </summary>
        private void UpdateInvalidReasons() {
            List<InvalidReason> allInvalidReasons = new List<InvalidReason>(resourcesInvalidReasons);
            allInvalidReasons.AddRange(propertiesInvalidReasons);
            allInvalidReasons.AddRange(globalDataInvalidReasons);
            allInvalidReasons.AddRange(dataTypesInvalidReasons);
            allInvalidReasons.AddRange(invocationTargetsInvalidReasons);
            allInvalidReasons.AddRange(testInvalidReasons);
            
            allInvalidReasons.AddRange(customReasons);

            foreach (var entry in cachedModels)
                allInvalidReasons.AddRange(entry.Value.InvalidReasons);

            bool allInvalidReasonsIsEmpty = (allInvalidReasons.Count == 0);
            bool currentInvalidReasonsIsEmpty = (invalidReasons.Length == 0);
            if (allInvalidReasonsIsEmpty != currentInvalidReasonsIsEmpty) {
                invalidReasons = allInvalidReasons.ToArray();
                RaiseOnValidChange();
            } else { // see if we have additional breaks
                BreakLevel currentBreakLevels = BreakLevel.Normal;
                BreakLevel newBreakLevels = BreakLevel.Normal;

                foreach (InvalidReason ir in allInvalidReasons)
                    if (ir.Level == BreakLevel.Fatal) {
                        newBreakLevels = BreakLevel.Fatal;
                        break;
                    }

                foreach (InvalidReason ir in invalidReasons)
                    if (ir.Level == BreakLevel.Fatal) {
                        currentBreakLevels = BreakLevel.Fatal;
                        break;
                    }

                if (currentBreakLevels != newBreakLevels) {
                    invalidReasons = allInvalidReasons.ToArray();
                    RaiseOnValidChange();
                } else
                    invalidReasons = allInvalidReasons.ToArray();
            }
        }

        /// <summary>
        /// Finds the cached entry by instance and copies the model's current reasons into it. Only
        /// the subclass validation is run again, not the full Revalidate, before the lists are
        /// merged.
        /// </summary>
        void componentModel_OnValidChange(IValidWithNofication sender, bool newValidState) {
            IComponentModel changedComponentModel = sender as IComponentModel;
            if (changedComponentModel == null)
                return;

            foreach(var entry in cachedModels) {
                if (entry.Value.ComponentModel != changedComponentModel)
                    continue;

                entry.Value.InvalidReasons = ((IValid)changedComponentModel).GetInvalidReasons();
                if (entry.Value.InvalidReasons == null)
                    entry.Value.InvalidReasons = InvalidReason.EmptyInvalidReasons;

                customReasons = RunValidation();
                if (customReasons == null)
                    customReasons = InvalidReason.EmptyInvalidReasons;

                UpdateInvalidReasons();
                break;
            }
        }

        /// <summary>
        /// Copy-local resources are checked at their project-relative path, others at their
        /// original location. A copy-local file whose name starts with the standard library prefix
        /// adds a non-fatal reason.
        /// </summary>
        private void ValidateResources() {
            resourcesInvalidReasons.Clear();

            foreach (Resource res in this.ProjectSetupData.Resources) {
                if (res.CopyLocal) {
                    if (!File.Exists(GetFullPathFromRelativePath(res.ResourceName))) {
                        resourcesInvalidReasons.Add(new InvalidReason(this, Translate.This("Resource") + " " + res.ResourceName + " " + Translate.This("was not found, please correct")));
                    }

                    // Copy-local libraries named "JalteZa.*" give a non-fatal reason.
                    if (Path.GetFileName(res.ResourceName).StartsWith("JalteZa.", StringComparison.OrdinalIgnoreCase)) {
						resourcesInvalidReasons.Add(new InvalidReason(this, String.Format(Translate.This("The resource '{0}' is a JalteZa standard library and it should not be marked as Copy Local"), res.ResourceName), BreakLevel.Normal));
                    }
                } else {
                    if (!File.Exists(res.OriginalResourceLocation)) {
                        resourcesInvalidReasons.Add(new InvalidReason(this, Translate.This("Resource") + " " + res.OriginalResourceLocation + " " + Translate.This("was not found, please correct")));
                    }
                }
            }
        }

        /// <summary>
        /// An empty name gives one reason. Otherwise a space and a period each add their own
        /// reason. An empty value is checked separately, so "Base URL" with no value gives two
        /// reasons.
        /// </summary>
        private void ValidateProperties() {
            propertiesInvalidReasons.Clear();

            foreach(Property prop in ProjectSetupData.Properties) {
                if (string.IsNullOrEmpty(prop.PropertyName)) {
                    propertiesInvalidReasons.Add(new InvalidReasonTranslated(this, "All properties must have names"));
		} else {
                    if (prop.PropertyName.IndexOf(" ") != -1) {
                        propertiesInvalidReasons.Add(new InvalidReason(this, Translate.This("Property") + " " + prop.PropertyName + " " + Translate.This("cannot have a space in it")));
                    }
                    if (prop.PropertyName.IndexOf(".") != -1) {
                        propertiesInvalidReasons.Add(new InvalidReason(this, Translate.This("Property") + " " + prop.PropertyName + " " + Translate.This("cannot have a period in it")));
                    }
                }

                if (string.IsNullOrEmpty(prop.PropertyValue)) propertiesInvalidReasons.Add(new InvalidReason(this, string.Format(Translate.This("Property {0} must have a value"), prop.PropertyName)));
            }
        }

        /// <summary>
        /// Reading GlobalData loads it on first use, so validation can create an empty global data
        /// object when no file exists.
        /// </summary>
        private  void ValidateGlobalData() {
            globalDataInvalidReasons.Clear();
            
            this.GlobalData.Data.IsValid(true);
            InvalidReason[] reasons = this.GlobalData.Data.GetInvalidReasons();
            if (reasons != null)
                globalDataInvalidReasons.AddRange(reasons);

            foreach(DataDefinition def in this.GlobalData.Data) {
                if (def.DefaultValue == null) {
                    globalDataInvalidReasons.Add(new InvalidReason(this, Translate.This("All global data definitions must have a default value")));
                }
            }
        }

        /// <summary>
        /// Duplicates are matched by full type name across all data handlers. Each repeat adds a
        /// non-fatal reason, so three handlers for one type give two reasons.
        /// </summary>
        private void ValidateDataTypes() {
            Dictionary<string, bool> dataTypes = new Dictionary<string, bool>();
            dataTypesInvalidReasons.Clear();
            foreach (IDataHandler handler in ComponentClassHandler.GetInstance().GetAllDataHandlers()) {
                if (!dataTypes.ContainsKey(handler.DataType.FullName)) {
                    dataTypes.Add(handler.DataType.FullName, true);
                } else {
                    dataTypesInvalidReasons.Add(new InvalidReason(this, Translate.This("Duplicate data types exist. This can happen if same type of same class name is in 2 libraries") + " (" + handler.DataType.FullName + ")", BreakLevel.Normal));
                }
            }
        }

        /// <summary>
        /// A second primary model is flagged. A non-primary invocation target needs a valid method
        /// name and a return type name. Names are checked for repeats among the targets, and empty
        /// names are recorded too, so two targets that both lack a method name also get a "used by
        /// multiple models" reason.
        /// </summary>
        private void ValidateInvocationTargets() {
            List<string> methodList = new List<string>();
            List<string> returnTypeList = new List<string>();

			bool primaryFound = false;
            invocationTargetsInvalidReasons.Clear();
            foreach (Model model in ProjectSetupData.Models) {
                if (model.IsPrimary) {
                    if (primaryFound) invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Model") + " " + model.ModelName + " " + Translate.This("is marked as primary, but there can only be one primary model per project")));
					primaryFound = true;
				} else if (model.IsInvocationTarget) {

                    if (string.IsNullOrEmpty(model.ExecutionMethodName)) {
						invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Model") + " " + model.ModelName + " " + Translate.This("is marked as invocable, but has no invoke method name")));
                    } else {
                        string msg = VariableValidation.ValidateTopLevelVariableName(model.ExecutionMethodName);
                        if (!string.IsNullOrEmpty(msg)) {
							invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Model") + " " + model.ModelName + " " + Translate.This("Method") + msg));
                        }
                    }

                    if (string.IsNullOrEmpty(model.ReturnTypeName)) {
						invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Model") + " " + model.ModelName + " " + Translate.This("is marked as invocable, but has no return type name")));
                    }

                    if (methodList.Contains(model.ExecutionMethodName)) {
						invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Method name") + " " + model.ExecutionMethodName + " " + Translate.This("is used by multiple models")));
                    }

                    if (returnTypeList.Contains(model.ReturnTypeName)) {
						invocationTargetsInvalidReasons.Add(new InvalidReason(this, Translate.This("Return type name") + " " + model.ReturnTypeName + " " + Translate.This("is used by multiple models")));
                    }

                    returnTypeList.Add(model.ReturnTypeName);
                    methodList.Add(model.ExecutionMethodName);
                }
            }
        }

        /// <summary>
        /// Loads every model to validate it. Only primary and invocation-target models have their
        /// inputs and outputs checked, and the simple-type rule applies only to the primary model.
        /// The list built here replaces whatever componentModel_OnValidChange stored for the entry
        /// while IsValid was running.
        /// </summary>
        private void ValidateModels() {
            var validReasons = new List<InvalidReason>();

            foreach (Model model in ProjectSetupData.Models) {

                validReasons.Clear();

                IComponentModel componentModel = GetComponentModel(model);

                if (!componentModel.IsValid(true)) {
                    InvalidReason[] reasons = componentModel.GetInvalidReasons();
                    if (reasons != null)
                        validReasons.AddRange(reasons);
                }

                // only validate the inputs
                if (model.IsPrimary || model.IsInvocationTarget) {
                    if (componentModel.InputData != null) {
                        foreach (DataDefinition dataDef in componentModel.InputData) {
                            if (dataDef.DataType != null) {
                                IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(dataDef.DataType);
                                if (handler == null) {
                                    validReasons.Add(new InvalidReason(componentModel, dataDef.Name + " " + Translate.This("data definition (input) is not valid there was no handler for type type")));
                                }

                                if (handler is IInternalDataHandler) {
                                    validReasons.Add(new InvalidReason(componentModel, dataDef.Name + " " + Translate.This("data definition (input) is not valid on an external model because it is an internal type")));
                                }

                                if (model.IsPrimary && OnlyAllowSimpleTypesAsInputsOnInvokableModels() && (handler is IMultipleValueDataHandler)) {
                                    validReasons.Add(new InvalidReason(componentModel, dataDef.Name + " " + Translate.This("data definition (input) is not valid because it is a complex type on a model that only allows simple input types")));
                                }
                            }
                        }
                    }
                    if (componentModel.OutputData != null) {
                        foreach (DataDefinition dataDef in componentModel.OutputData) {
                            if (ComponentClassHandler.GetInstance().GetHandlerForType(dataDef.DataType) is IInternalDataHandler) validReasons.Add(new InvalidReason(componentModel, dataDef.Name + " " + Translate.This("data definition (output) is not valid on an external model because it is an internal type")));
                        }
                    }
                }

                if (cachedModels.TryGetValue(model, out ProjectComponentModelReference cachedModel))
                    cachedModel.InvalidReasons = validReasons.ToArray();
            }
        }

        /// <summary>
        /// Adds missing storage properties rather than reporting them, so IsValid(true) can add
        /// properties to the project. Overrides marked as runtime-specified get both their normal
        /// and debug property, each with a default queue value.
        /// </summary>
        private void ValidateExternalStorage() {
            // make sure we have storage properties. we don't want to check all the
            // models to see which ones are primary and which are external
            if (ProjectSetupData.FindProperty(Constants.EXTERNAL_STORAGE_PROPERTY_NAME) == null) {
                ProjectSetupData.AddProperty(new Property(Constants.EXTERNAL_STORAGE_PROPERTY_NAME, Constants.Q_WORKFLOW));
            }
            if (ProjectSetupData.FindProperty(Constants.DEBUG_EXTERNAL_STORAGE_PROPERTY_NAME) == null) {
                ProjectSetupData.AddProperty(new Property(Constants.DEBUG_EXTERNAL_STORAGE_PROPERTY_NAME, Constants.Q_DEBUG_WORKFLOW));
            }
            if (ProjectSetupData.StorageOverrides != null) {
				foreach (StoragePreferenceOverride preferenceOverride in ProjectSetupData.StorageOverrides) {
                    if (preferenceOverride.StoreToExchangePreference != StorageLocationSpecification.RuntimeSpecified)
                        continue;

                    string propertyName = preferenceOverride.StoragePropertyName;
                    if (ProjectSetupData.FindProperty(propertyName) == null) {
                        ProjectSetupData.AddProperty(new Property(propertyName, Constants.Q_WORKFLOW));
                    }
                    string debugPropertyName = preferenceOverride.DebugStoragePropertyName;
                    if (ProjectSetupData.FindProperty(debugPropertyName) == null) {
                        ProjectSetupData.AddProperty(new Property(debugPropertyName, Constants.Q_DEBUG_WORKFLOW));
                    }

                }
            }
        }

        /// <summary>
        /// Every invalid test scenario adds a fatal reason, so an invalid test blocks deployment.
        /// </summary>
        private void ValidateTests() {
            testInvalidReasons.Clear();
            ITestManagerService testService = GetService<ITestManagerService>();
            if (testService == null)
                return;

			foreach (TestingScenario scen in testService.GetAllTests()) {
				if (!scen.IsValid(true))  {
					testInvalidReasons.Add(new InvalidReason(scen, String.Format(Translate.This("The test '{0}' is not valid"), scen.Name), BreakLevel.Fatal));
				}
			}
		}

        /// <summary>
        /// Hook for project-specific reasons. A null return is treated as no reasons.
        /// </summary>
        protected virtual InvalidReason[] RunValidation() {
            return InvalidReason.EmptyInvalidReasons;
        }

        /// <summary>
        /// Models are validated first, then the other areas. An exception at any step replaces the
        /// custom reasons with a single reason describing it. The per-area lists keep what they
        /// already held, and the merge still runs.
        /// </summary>
        void Revalidate() {

            try {

            ValidateModels();
            ValidateInvocationTargets();
            ValidateProperties();
            ValidateGlobalData();
            ValidateResources();
            ValidateDataTypes();
            ValidateTests();
            ValidateExternalStorage();

            customReasons = RunValidation();
            if (customReasons == null)
                customReasons = InvalidReason.EmptyInvalidReasons;

            } catch (Exception ex) {
                bool showOnlyPublic = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
                customReasons = new InvalidReason[1] { 
                    new InvalidReason(this, Translate.This("Could not validate project fully because of an error in validation"), showOnlyPublic?ex.Message:ex.ToString())
                };
            }

            UpdateInvalidReasons();
        }

        void RaiseOnValidChange() {
            if (validChangeHandlers != null)
                validChangeHandlers(this, invalidReasons.Length == 0);
        }

        private ValidChange validChangeHandlers;
        /// <summary>
        /// With rerun false, this returns the result of the last validation. Before any validation
        /// has run, the project counts as valid.
        /// </summary>
        public bool IsValid(bool rerun) {
            if (rerun) Revalidate();
            return invalidReasons.Length == 0;
        }

        public InvalidReason[] GetInvalidReasons() {
            return invalidReasons;
        }

        /// <summary>
        /// With fatalOnly, a new array holding only the fatal reasons is returned.
        /// </summary>
        public InvalidReason[] GetInvalidReasons(bool fatalOnly) {
            if (!fatalOnly)
                return invalidReasons;

            List<InvalidReason> fatals = new List<InvalidReason>();
            foreach (InvalidReason reason in invalidReasons) {
                if (reason.Level == BreakLevel.Fatal)
                    fatals.Add(reason);
            }
            return fatals.ToArray();
        }

        /// <summary>
        /// Synchronized instance accessors lock on this, which is the same lock
        /// GetDynamicAssemblies takes.
        /// </summary>
        public event ValidChange OnValidChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                validChangeHandlers = (ValidChange)System.Delegate.Combine(validChangeHandlers, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                validChangeHandlers = (ValidChange)System.Delegate.Remove(validChangeHandlers, value);
            }
        }
        #endregion
        
        #region Global Data
        private GlobalData globalData;
        /// <summary>
        /// Loaded on first access. Save writes global data only when this has been read at least
        /// once.
        /// </summary>
        public GlobalData GlobalData {
            get {
                if (globalData == null) LoadGlobalData();
                return globalData;
            }
        }

        /// <summary>
        /// Looks for a resource named exactly "GlobalData.data", ignoring case. If none exists or
        /// its file is missing, an empty GlobalData is used instead.
        /// </summary>
        private void LoadGlobalData() {
            foreach(Resource resource in projectData.Resources) {
                if (String.Equals(resource.ResourceName, "GlobalData.data", StringComparison.OrdinalIgnoreCase)) {
                    string path = Path.Combine(MainFile.DirectoryName, resource.ResourceName);
                    if (File.Exists(path))
                        globalData = (GlobalData)storage.Deserialize(new FileInfo(path));
                    break;
                }
            }

            if (globalData == null) {
                globalData =  new GlobalData() ; 
            }
        }

        /// <summary>
        /// The file is always written to the project root. found stays true only when no resource
        /// has that name, and in that case a new resource is appended by copying the array.
        /// </summary>
        private void SaveGlobalData() {
            // lets get the path
            FileInfo file = new FileInfo(Path.Combine(MainFile.DirectoryName, "GlobalData.data"));
            storage.Serialize(globalData, file);

            bool found = true;
            foreach(Resource resource in projectData.Resources) {
                if (String.Equals(resource.ResourceName, "GlobalData.data", StringComparison.OrdinalIgnoreCase)) {
                    found = false;
                    break;
                }
            }

            if (found) {
                file.Refresh();
                Resource newResource = new Resource("GlobalData.data", "GlobalData", "GlobalData", string.Empty, false, file.LastWriteTime, true, true);
                List<Resource> resources = new List<Resource>(projectData.Resources);
                resources.Add(newResource);
                projectData.Resources = resources.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// ComponentAcl is null until the file is read or an ACL is set. It stays null when the
        /// file does not exist.
        /// </summary>
        class ComponentAclInfo {
            public ComponentAcl ComponentAcl;
            public string FileName;
        }

        // service based related stuff
        private Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registering the same service type again replaces the earlier instance.
        /// </summary>
        protected void AddService(Type serviceType, object serviceInstance) {
            if (serviceType == null) throw new ArgumentNullException("serviceType");
            if (serviceInstance == null) throw new ArgumentNullException("serviceInstance");

            services[serviceType] = serviceInstance;
        }

        /// <summary>
        /// Returns null for a type that was never registered.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType) {
            if (serviceType == null) throw new ArgumentNullException("serviceType");

            object serviceInstance = null;

            services.TryGetValue(serviceType, out serviceInstance);

            return serviceInstance;
        }

        /// <summary>
        /// For a reference type T, an unregistered service comes back as null, which Save and
        /// ValidateTests check for.
        /// </summary>
        internal T GetService<T>() {
            return (T)((IServiceProvider)this).GetService(typeof(T));
        }
    }
}
