/*
 * Holds one project's saved settings: metadata, project and designer properties, resources,
 * models, deployment info, storage preference overrides, application profile settings and
 * documentation. Most setters and mutators record the current time in
 * ProjectDataChanged.LastChange; Name and ShowDocRefNumbers also raise PropertyChanged. Property,
 * resource and model lists are arrays that are rebuilt on every add or remove. Removed resources
 * and models are also kept in side lists. ReadFromStream and WriteToStream persist the state under
 * named keys, and the reader copes with keys that are absent. Deployment info lives in a file
 * beside the project's main file; a string loaded from the project stream is used instead until
 * SaveDeploymentInfo clears it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.ComponentModel;

using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Profile;
using Type = System.Type;
using JalteZa.Core.Hosting;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;

using System.Globalization;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core
{
	/// <summary>
	/// Implements IStorable through ReadFromStream and WriteToStream, and INotifyPropertyChanged
	/// through OnPropertyChanged. The parameterless constructor leaves every field at its
	/// initializer, so a new instance has empty property, resource and model arrays.
	/// </summary>
	public class ProjectData : IStorable, INotifyPropertyChanged
	{
        /// <summary>
        /// Kept at this initial value unless ReadFromStream finds a "createdWithVersion" key.
        /// </summary>
        private int             _createdWithVersion = 150;

		// Project Type
		private ProjectTypeEnum _ProjectType;		

		//// Project Name
		private string _Name;

		//// Project Deployment Info
		private string _DeploymentInfo;
		
		// Project.Data Description
		private string _Description;
	
		//// Created By
		private string _CreatedBy = "name@email.com";
		
		//// Project.Data Created On
		private DateTime _CreatedOn;
		
		//// Edit WizardSettings when deploying
		private bool _EditDeploymentInfoWhenDeploying = false;
		
		// Deployment Directory if present
		private string _LastDeploymentDirectory;

		//// Last Deployment Name
		private string _LastDeploymentAppName = "TempAppName";

		// Properties
		private Property[] _Properties = new Property[0];

		// designer properties
		private Property[] _DesignerProperties = new Property[0];

		// Resources
		private Resource[] _Resources = new Resource[0];

        // supported locales
        private string[] _supportedLocales = new string[] { CultureInfo.InvariantCulture.Name };


		/// <summary>
		/// ReadFromStream sets each of these installer fields only when its key is present, so a
		/// stream without them leaves them null.
		/// </summary>
		private string _lastDeploymentInstallerPath;
		private string _lastDeploymentInstallerProductName;
		private string _lastDeploymentInstallerProductVersion;
		private string _lastDeploymentInstallerPublisher;
		private string _lastDeploymentInstallerProductSite;


		// for keeping track of removed resources
		private ArrayList _removedResources;

		// Defined Types
		// This isn't really the right way to go about it, but it does get the job done for now
		// I think that this is for backwards compatibility...
		private DynamicTypeDefinition[] _DynamicTypeDefinitions = new DynamicTypeDefinition[0];

		// Models
		private Model[] models = new Model[0];
		/// <summary>
		/// Created lazily by RemovedModels; AddModel reads the field directly and skips its scan
		/// while it is still null.
		/// </summary>
		private List<Model> removedModels;

		/// <summary>
		/// Read from the stream only when a "serviceID" key exists, but written on every save.
		/// </summary>
		private ExternalProfileElement[] profileDefinitions;

		/// <summary>
		/// Null means IsHostedService is false. Reading ServiceId fills it with a new GUID, and
		/// WriteToStream reads ServiceId, so after one save the project always reports as hosted.
		/// </summary>
		private string serviceID;

		private bool useApplicationProperties = false;

        /// <summary>
        /// Cache for GetApplicationProfileDefinitions. The ApplicationProfileProperties setter
        /// resets it to null so that the next call rebuilds it.
        /// </summary>
        private DataDefinition[] applicationProfileDataDefinitions = null;

		private ApplicationProfileProperty[] applicationProfileProperties;


		/// <summary>
		/// Saved as UTF-8 bytes under "documentationData", and only when non-empty.
		/// </summary>
		private string _documentation;

		private bool showDocRefNumbers = false;

		/// <summary>
		/// Left null until StorageOverrides is first read, which fills in one default override.
		/// </summary>
		private StoragePreferenceOverride[] storageOverrides;

        /// <summary>
        /// Type-to-override lookup built once by GetExternalPreference. Setting StorageOverrides
        /// later does not rebuild it.
        /// </summary>
        private Dictionary<Type, StoragePreferenceOverride> storepreferences = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectData()
		{
		}

		[Category("General")]
		public int CreatedWithVersion
		{
			get
			{
				return _createdWithVersion;
			}
			set
			{
				_createdWithVersion = value;
				// Marks the project as changed by stamping the shared last-change time, as most
				// setters in this class do.
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		[Browsable(false)]
		public ProjectTypeEnum ProjectType
		{
			get	{ return _ProjectType; }
			set	
			{ 
				_ProjectType = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

        [Category("General")]
        public bool EditDeploymentInfoWhenDeploying
		{
			get	 { return _EditDeploymentInfoWhenDeploying; }
			set
			{ 
				_EditDeploymentInfoWhenDeploying = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}
        [Category("General")]
        public string Name
		{
			get	 { return _Name; }
			set 
			{
				// An unchanged name returns early, so there is no timestamp and no PropertyChanged
				// event.
				if (_Name ==  value)
					return;
				_Name = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
                OnPropertyChanged(new PropertyChangedEventArgs("Name"));
			}
		}


		private Log log = new Log("JalteZa.Data.ProjectData");

		/// <summary>
		/// Registers the deployment-info resource first. With no stored legacy string, it
		/// deserializes the XML file next to the main project file as the given type. If that
		/// object implements IBusinessTimeSpanConfig, the config is loaded from the same folder; a
		/// failure there is only logged, and the object is still returned. When the file is missing
		/// or unreadable, a fresh instance is returned, which needs a public parameterless
		/// constructor. With a legacy string, XML is tried, then SOAP, then a fresh instance.
		/// </summary>
		[Browsable(false)]
		public object GetDeploymentInfo(AbstractOrchestrationProject project, Type type)
		{
			project.AddDeploymentInfoResource();

			String deploymentInfoFilePath = Path.Combine(project.MainFile.DirectoryName, JalteZa.Core.Utilities.Constants.DEPLOYMENT_INFO_FILE_NAME);
		
			if(null == _DeploymentInfo )
			{
				if( File.Exists(deploymentInfoFilePath))
				{
					if( log.IsInfoEnabled ) log.LogInfo( this, "reading in existing deployment info from " + deploymentInfoFilePath);
					
					XmlSerializer serializer = new XmlSerializer(type);
					Stream stream = File.OpenRead(deploymentInfoFilePath);
					try
					{
						Object ret = serializer.Deserialize(stream);
						try
						{
							if (null != ret && ret is IBusinessTimeSpanConfig)
							{
								(ret as IBusinessTimeSpanConfig).BusinessTimeSpanConfig = BusinessTimeSpanConfig.LoadBusinessTimeSpanConfig(project.MainFile.DirectoryName);
							}
						}
						catch(Exception e)
						{
							log.LogError(this, e, string.Format("Error loading BusinessTimeSpanConfig for deployment info type '{0}'", type));
						}
						// The finally block still runs after this return, so the file is closed on
						// success as well as on failure.
						return ret;
					}
					catch(Exception e)
					{
						if( log.IsErrorEnabled ) log.LogError(this, e);
						// error with old wizard settings
					}
					finally
					{
						stream.Close();
					}
				}
				// Reached when there is no file, or when deserializing it threw; the error is only
				// logged.
				return Activator.CreateInstance(type);
			}
			else
			{
				if( log.IsInfoEnabled ) log.LogInfo( this, "file not found, creating new " + deploymentInfoFilePath);
				// temporary code to handle old project files, we now keep deployment info on disk and not the project file..!
				try
				{
					XmlSerializer serializer = new XmlSerializer(type);
					// The legacy string is turned back into bytes with ASCII before it is
					// deserialized as XML of the requested type.
					return serializer.Deserialize(new MemoryStream(new ASCIIEncoding().GetBytes(_DeploymentInfo)));
				}
				catch
				{
					try
					{
						// Second attempt, with SoapFormatter. Its Binder controls how the type
						// names recorded in the data resolve to types.
						SoapFormatter f = new SoapFormatter();
						f.Binder = new JalteZaTranslationBinder();
						return f.Deserialize(new MemoryStream(new ASCIIEncoding().GetBytes(_DeploymentInfo)));
					}
					catch
					{
						return Activator.CreateInstance(type); 
					}
				}
			}
		}

		/// <summary>
		/// Uses the project held by CurrentProjectHolder. It returns null instead of an instance
		/// when no project is open.
		/// </summary>
		public object GetDeploymentInfo(Type t)
		{
			if( log.IsInfoEnabled ) log.LogInfo( this, "getting deployment info of type " + t.FullName);
			AbstractOrchestrationProject currentProject = CurrentProjectHolder.GetInstance().Project;
			if (currentProject == null)
				return null;
			return GetDeploymentInfo(currentProject, t);
		}
		
		/// <summary>
		/// The change is stamped even when o is null. The XML goes to a ".storage" temp file beside
		/// the target, and the target is replaced only when the content differs, so an unchanged
		/// save leaves the existing file untouched. A project must be open in CurrentProjectHolder.
		/// </summary>
		public void SaveDeploymentInfo(object o)
		{
			ProjectDataChanged.LastChange = DateTime.Now;

			if (null == o)
				return;

			// save current deployment info via serializer to the project dir
			string path = Path.Combine(CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName, Constants.DEPLOYMENT_INFO_FILE_NAME);

			string tempPath = path + ".storage";

			// File.OpenWrite does not truncate, so a leftover longer temp file would keep stale
			// trailing bytes unless it is deleted first.
			if( File.Exists(tempPath))
				File.Delete(tempPath);	
				
			Stream stream = File.OpenWrite(tempPath);

			XmlSerializer serializer = new XmlSerializer(o.GetType());
			serializer.Serialize(stream,o);
			stream.Flush();
			stream.Close();

			if(File.Exists(path))
			{
				// Same content: only the temp file is discarded.
				if (FileUtilities.AreFilesTheSame(path, tempPath, false))
				{
					File.Delete(tempPath);
				}
				else
				{
					// The old file is deleted first because File.Move fails when the destination
					// already exists.
					File.Delete(path);
					File.Move(tempPath, path);
				}
			}
			else
			{
				File.Move(tempPath, path);
			}

			if(o is IBusinessTimeSpanConfig)
			{
				BusinessTimeSpanConfig.SaveBusinessTimeSpanConfig(new DirectoryInfo(CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName), o as IBusinessTimeSpanConfig);
			}
			// Clearing the legacy string makes later GetDeploymentInfo calls read the file just
			// written. WriteToStream then stores null for it.
			_DeploymentInfo = null;
			CurrentProjectHolder.GetInstance().Project.AddDeploymentInfoResource();
        }
				
		#region Members

        public string Description
		{
			get	 { return _Description; }
			set 
            { 
                _Description = value; 
                ProjectDataChanged.LastChange = DateTime.Now;
            }
		}

        [ReadOnly(true)]
        public DateTime CreatedOn
        {
            get { return _CreatedOn;  }
			set 
			{ 
                _CreatedOn = value; 
                ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		[Category("General")]
		public string CreatedBy
		{
			get	 { return _CreatedBy; }
			set	 
			{
				_CreatedBy = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

        [Category("General")]
        public string  LastDeploymentDirectory
		{
			get	 { return _LastDeploymentDirectory; }
			set 
			{
				_LastDeploymentDirectory = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}
        
        [Category("General")]
        public string LastDeploymentAppName
		{
			get	 { return _LastDeploymentAppName; }
			set 
			{
				_LastDeploymentAppName = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}


        [Category("General")]
        public string LastDeploymentInstallerPath
		{
			get { return _lastDeploymentInstallerPath; }
			set	{ _lastDeploymentInstallerPath = value; }
		}

        [Category("General")]
        public string LastDeploymentInstallerProductName
		{
			get	{ return _lastDeploymentInstallerProductName; }
			set	{ _lastDeploymentInstallerProductName = value; 

				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		[Category("General")]
		[ReadOnly(true)]
		public string LastDeploymentInstallerProductVersion
		{
			get	{ return _lastDeploymentInstallerProductVersion; }
			set	
			{
                _lastDeploymentInstallerProductVersion = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		[ReadOnly(true)]
		[Category("General")]
		public string LastDeploymentInstallerPublisher
		{
			get	{ return _lastDeploymentInstallerPublisher; }
			set	
			{
				_lastDeploymentInstallerPublisher = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		[Category("General")]
		[ReadOnly(true)]
        public string LastDeploymentInstallerProductSite
		{
			get	{ return _lastDeploymentInstallerProductSite; }
			set	
			{
				_lastDeploymentInstallerProductSite = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

        /// <summary>
        /// Assigning the array also sends a null notification on the PROPERTIES_CHANGED bus.
        /// </summary>
        [Category("Properties")]
        public Property[] Properties
		{
			get	{ return _Properties; }
			set	
			{ 
				_Properties = value; 
                ProjectDataChanged.LastChange = DateTime.Now;
                NotificationBus.GetInstance(Constants.PROPERTIES_CHANGED).Notify(null);
			}
		}

		/// <summary>
		/// Copies the current array, appends, and assigns through Properties, so the change is
		/// stamped and the bus is notified. A property with the same name is not replaced;
		/// SetProperty is the path that avoids duplicates.
		/// </summary>
		public void AddProperty(Property m)
		{
			ArrayList l = new ArrayList();
			if(null != _Properties) 
				l.AddRange(_Properties);
			l.Add(m);
			this.Properties = (Property[])l.ToArray(typeof(Property));
		}

		/// <summary>
		/// ArrayList.Remove drops the first element that Equals m. A missing item changes nothing,
		/// but the array is still reassigned and listeners are still notified.
		/// </summary>
		public void RemoveProperty(Property m)
		{
			ArrayList l = new ArrayList();
			if(null != _Properties) 
				l.AddRange(_Properties);
			l.Remove(m);
			this.Properties = (Property[])l.ToArray(typeof(Property));
		}

		/// <summary>
		/// Returns the first property whose name matches exactly (case-sensitive), or null.
		/// </summary>
		public Property FindProperty(string name)
		{
			foreach (Property p in this.Properties)
				if (p.PropertyName == name)
					return p;
			return null;
		}

		/// <summary>
		/// Updates an existing property in place. That path does not go through the Properties
		/// setter, so neither the timestamp nor the bus notification happens; only a new property
		/// triggers both, via AddProperty.
		/// </summary>
		public void SetProperty(string name, string value)
		{
			Property p = FindProperty(name);
			if (p == null)
			{
				p = new Property(name, value);
				AddProperty(p);
			}
			else
			{
				p.PropertyValue = value;
			}
		}

        /// <summary>
        /// Unlike Properties, assigning here only stamps the change and sends no bus notification.
        /// </summary>
        [Category("Properties")]
        public Property[] DesignerProperties
		{
			get	{ return _DesignerProperties; }
			set	
			{ 
				_DesignerProperties = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Rebuilds the array with the new entry appended. It does not check for duplicate names.
		/// </summary>
		public void AddDesignerProperty(Property property)
		{
			ArrayList l = new ArrayList();
			if(null != _DesignerProperties) 
				l.AddRange(_DesignerProperties);
			l.Add(property);
			DesignerProperties = (Property[])l.ToArray(typeof(Property));
		}

		/// <summary>
		/// Removes the first equal entry; a missing entry leaves the contents as they were, but the
		/// array is still reassigned.
		/// </summary>
		public void RemoveDesignerProperty(Property property)
		{
			ArrayList l = new ArrayList();
			if(null != _DesignerProperties) 
				l.AddRange(_DesignerProperties);
			l.Remove(property);
			DesignerProperties = (Property[])l.ToArray(typeof(Property));
		}

		/// <summary>
		/// First exact, case-sensitive name match, or null.
		/// </summary>
		public Property FindDesignerProperty(string name)
		{
			foreach (Property p in DesignerProperties)
				if (p.PropertyName == name)
					return p;
			return null;
		}

		/// <summary>
		/// An in-place value update skips the DesignerProperties setter, so it is not stamped as a
		/// change.
		/// </summary>
		public void SetDesignerProperty(string name, string value)
		{
			Property p = FindDesignerProperty( name );
			if (p == null)
			{
				p = new Property(name, value);
				AddDesignerProperty(p);
			}
			else
			{
				p.PropertyValue = value;
			}
		}


		/// <summary>
		/// Lazily created list of resources taken off the project by RemoveResource; AddResource
		/// removes entries from it again.
		/// </summary>
		internal ArrayList RemovedResources
		{
			get
			{
				if( _removedResources == null )
					_removedResources = new ArrayList();
				return _removedResources;
			}
		}

		/// <summary>
		/// Reading this property first converts any pending dynamic type definitions into library
		/// resources. For example, a definition named Orders becomes the resource
		/// ".\bin\Orders.dll". The field is cleared before the loop because AddResource calls
		/// GetResourceByName, which reads this getter again; clearing first stops that re-entry
		/// from converting the same definitions twice.
		/// </summary>
		[Category("Resources")]
        public Resource[] Resources
		{
			get	
			{
				// convert dynamic type defs to components
				if(null!=_DynamicTypeDefinitions)
				{
					DynamicTypeDefinition[] dynamicTypeDefinitions = _DynamicTypeDefinitions;
					_DynamicTypeDefinitions = null;
					 foreach (DynamicTypeDefinition d in dynamicTypeDefinitions)
					{
						string name = d.Name + ".dll";
						AddResource(new Resource(@".\bin\" + name, "converted from dynamic type", Constants.LIBRARY, @".\bin\" + name, false,DateTime.Now, true, true));
					}
					_DynamicTypeDefinitions = null;
				}
				return _Resources; 
			}
			set	
			{ 
				_Resources = value; 
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Case-sensitive exact match on ResourceName, returning the first hit. Reading through
		/// Resources can trigger the pending conversion above.
		/// </summary>
		public Resource GetResourceByName(string name)
		{
			if( _Resources != null)
				foreach (Resource r in Resources)
					if (r.ResourceName.Equals(name))
						return r;
			return null;
		}

		/// <summary>
		/// Returns the first resource, in array order, whose name ends with the given text. For
		/// example, "Orders.dll" matches ".\bin\Orders.dll".
		/// </summary>
		public Resource GetResourceByPartialName(string name)
		{
			if( _Resources != null)
				foreach (Resource r in Resources)
					if (r.ResourceName.EndsWith(name))
						return r;
			return null;
		}

		/// <summary>
		/// A resource with the same name is replaced. RemoveResource puts the old one on the
		/// removed list, and the loop below then takes that name off the list again, so a
		/// replacement is not reported as a removal. The order of these two steps matters.
		/// </summary>
		public void AddResource(Resource r)
		{
			ProjectDataChanged.LastChange = DateTime.Now;
			if( GetResourceByName( r.ResourceName ) != null )
				RemoveResource( GetResourceByName( r.ResourceName ) );
			// take it off the "removed" list if its on there so other parts of the app
			//		do not get confused about the state of our resources.
			foreach(Resource res in RemovedResources)
			{
				if( res.ResourceName == r.ResourceName )
				{
					// The break also keeps the foreach from continuing over a list that was just
					// modified, which would throw.
					RemovedResources.Remove(res);
					break;
				}
			}

			// The field is written directly rather than through the Resources setter; the
			// timestamp was already set at the top.
			ArrayList l = new ArrayList();
			if(null != _Resources) 
				l.AddRange(_Resources);
			l.Add(r);
			_Resources = (Resource[])l.ToArray(typeof(Resource));
		}

		/// <summary>
		/// The resource is added to RemovedResources even if it was not in the array.
		/// </summary>
		public void RemoveResource(Resource r)
		{
			ProjectDataChanged.LastChange = DateTime.Now;
			ArrayList l = new ArrayList();
			if(null != _Resources) 
				l.AddRange(_Resources);
			l.Remove(r);
			_Resources = (Resource[])l.ToArray(typeof(Resource));
			RemovedResources.Add(r);
		}

        [Category("Models")]
        public Model[] Models
		{
			get	{ return models; }
			set
			{
				models = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Lazily created, so callers always get a list, never null.
		/// </summary>
		public ICollection<Model> RemovedModels
		{
			get
			{
				if( removedModels == null )
					removedModels = new List<Model>();
				return removedModels;
			}
		}


		/// <summary>
		/// The doc ref number is assigned before the model joins the list, so the model's own
		/// current number is not counted as taken. A model with the same file name, compared
		/// case-insensitively, is taken off the removed list. In design mode, the model is sent on
		/// the MODEL_DATA_BUS.
		/// </summary>
		public void AddModel(Model model)
		{
            model.DocRefNumber = GetAvailableDocRefNumber();

			List<Model> l = new List<Model>();
			if(null != this.Models) 
				l.AddRange(this.Models);
			l.Add(model);
			// if already one with the same filename, take it off the removed list
			if( removedModels != null )
			{
				foreach(Model m in removedModels)
				{
					if( m.ModelFileName.Equals(model.ModelFileName, StringComparison.OrdinalIgnoreCase) )
					{
						removedModels.Remove(m);
						break;
					}
				}
			}
			this.Models = l.ToArray();

            if (DesignMode.IsInDesignMode) NotificationBus.GetInstance(Constants.MODEL_DATA_BUS).Notify(model);
		}

		/// <summary>
		/// Exact, case-sensitive match; models with a null ModelID are skipped.
		/// </summary>
		public Model GetModelByID(string id)
		{
			if (null == Models)
				return null;
			// This is case sensitive, assume for now that case is always correct, we don't really ever
			// change the case on ids...
			foreach(Model m in Models)
				if (null != m.ModelID && m.ModelID.Equals(id))
					return m;
			return null;
		}

		/// <summary>
		/// Exact, case-sensitive match; models with a null ModelName are skipped.
		/// </summary>
		public Model GetModelByName(string name)
		{
			if (null == Models)
				return null;
            foreach (Model m in Models)
                if (null != m.ModelName && m.ModelName.Equals(name))
                    return m;
            return null;
		}

		/// <summary>
		/// The model is recorded in RemovedModels whether or not it was in the array. In design
		/// mode, a null notification follows the removal.
		/// </summary>
		public void RemoveModel(Model model)
		{
			List<Model> l = new List<Model>();
			if(null != this.Models) 
				l.AddRange(this.Models);
			l.Remove(model);
			this.Models = l.ToArray();
			RemovedModels.Add(model);
			// notify that there was a change while in design mode
            if (DesignMode.IsInDesignMode) NotificationBus.GetInstance(Constants.MODEL_DATA_BUS).Notify(null);
		}

        /// <summary>
        /// Finds the smallest available doc ref number in the project
        /// </summary>
        /// <returns>The smalled unused doc ref number</returns>
        private int GetAvailableDocRefNumber()
        {
            // Sorts the existing numbers and walks up from 1 until it finds a gap. For numbers
            // {1,2,4}: 1 is not greater than 1, so the candidate becomes 2; then 3; then 4 > 3
            // returns 3. An empty list gives 1; {1,2} gives 3; duplicates such as {1,1,3} give 2;
            // zeros are passed over.
            int[] numbers = new int[models.Length];
            for (int i = 0; i < models.Length; i++)
                numbers[i] = models[i].DocRefNumber;
            Array.Sort(numbers);

            int currentFreeRef = 1;
            for (int i = 0; i < numbers.Length; i++)
            {
                if (numbers[i] > currentFreeRef)
                    return currentFreeRef;
                currentFreeRef = numbers[i] + 1;
            }
            return currentFreeRef;
        }

		public bool IsHostedService
		{
			get
			{
				return serviceID != null;
			}
		}

		/// <summary>
		/// A null or empty id is replaced with a new GUID on read and kept, so the getter never
		/// returns an empty value.
		/// </summary>
		[Category("General")]
		public string ServiceId
		{
			get
			{
				if (serviceID == null || serviceID.Length == 0)
					serviceID = System.Guid.NewGuid().ToString();
				return serviceID;
			}
			set
			{
				serviceID = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}
        [Category("Profile")]
        public ExternalProfileElement[] ProfileDefinitions
		{
			get
			{
				return profileDefinitions;
			}
			set
			{
				profileDefinitions = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

        /// <summary>
        /// Setting true runs SetupEnsembleAttribute.DoSetup every time. This setter does not stamp
        /// a change or clear the cached profile definitions.
        /// </summary>
        [Category("Application Properties")]
        public bool UseApplicationProperties
		{
			get
			{
				return useApplicationProperties;
			}

			set
			{
				useApplicationProperties = value;
				if (value == true)
				{
					
					// this needs to be here so it will be called for a brand new project
					SetupEnsembleAttribute.DoSetup();
				}
				
			}
		}

		/// <summary>
		/// Returns null when application properties are off or no profiles are stored; otherwise it
		/// returns the cached array if there is one. For each selected profile, the field list is
		/// fetched from Ensemble, skipping IsDefault and InstanceName. If any call for that profile
		/// throws, the profile's stored Fields are used instead. The result is cached even when
		/// empty or built from the fallback, so Ensemble is not queried again until
		/// ApplicationProfileProperties is set.
		/// </summary>
		public DataDefinition[] GetApplicationProfileDefinitions()
		{
			if (UseApplicationProperties == false) return null;

			if (applicationProfileDataDefinitions != null)
				return applicationProfileDataDefinitions;

			if (ArrayUtilities.IsEmpty(applicationProfileProperties))
			{ 
				return null;
			}

			List<DataDefinition> RetVal =  new List<DataDefinition>();

			foreach(ApplicationProfileProperty profile in applicationProfileProperties)
			{
				// Profile is in use
				if (profile.Selected )
				{
					ProfileValueDefinition[] profileValueDefinitions = null;
					try
					{
						ProfileDefinition profileDefinition = EnsembleHelper.GetProfileProxy().GetProfileDefinitionByName(EnsembleHelper.GetEnsembleSession(),profile.ProfileName);
					
						profileValueDefinitions = EnsembleHelper.GetProfileProxy().GetProfileValueDefinitions(EnsembleHelper.GetEnsembleSession(),profileDefinition.ProfileDefinitionID); 

						foreach(ProfileValueDefinition profileValueDefinition in profileValueDefinitions)
						{
							if (profileValueDefinition.Name == "IsDefault" ||
								profileValueDefinition.Name == "InstanceName"
								)
							{
								continue;
							}

							// The name is the profile prefix constant, then the profile name with
							// spaces removed and converted by CamelCaseSpliter, then "_", then the
							// value name converted the same way.
							string dataBaseFieldNamePropertyName = JalteZa.Core.Utilities.Constants.PROFILE_PROPERTY_PREFIX + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profile.ProfileName.Replace(" ", "")) + "_" + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profileValueDefinition.Name.Replace(" ", ""));
							DataDefinition dataDefinition = new DataDefinition(dataBaseFieldNamePropertyName,GetDataTypeForProfileValueDefinition(profileValueDefinition),profileValueDefinition.IsArray);
							RetVal.Add(dataDefinition);
						}
					}
					catch(Exception exception)
					{
						log.LogWarn(this,string.Format(Translate.This("not able to access ensemble to get the latest fields, falling back on the ones stored in the project data. Reason:") + "{0}",exception));
						foreach(ApplicationProfilePropertyField field in profile.Fields)
						{
							if (field.ProfileFieldName == "IsDefault" ||
								field.ProfileFieldName == "InstanceName"
								)
							{
								continue;
							}

							string dataBaseFieldNamePropertyName = JalteZa.Core.Utilities.Constants.PROFILE_PROPERTY_PREFIX + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profile.ProfileName.Replace(" ", "")) + "_" + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(field.ProfileFieldName.Replace(" ", ""));
							DataDefinition dataDefinition = new DataDefinition(dataBaseFieldNamePropertyName,field.DataType,field.IsArray);
							RetVal.Add(dataDefinition);
						}
					}
				}				
			}

			
			applicationProfileDataDefinitions = RetVal.ToArray();
			return applicationProfileDataDefinitions;
		}
		/// <summary>
		/// Number maps to int, Currency and Double to double, Date and DateTime to DateTime, and
		/// Logical to bool. Every other data type falls back to string.
		/// </summary>
		public Type GetDataTypeForProfileValueDefinition(ProfileValueDefinition profileValueDefinition)
		{
			Type retVal = typeof(string);
			switch(profileValueDefinition.DataType)
			{
				case ProfileValueDataType.Number:
					retVal = typeof(int);
					break;
				case ProfileValueDataType.Currency:
				case ProfileValueDataType.Double:
					retVal = typeof(double);
					break;
				case ProfileValueDataType.Date:
				case ProfileValueDataType.DateTime:
					retVal = typeof(DateTime);
					break;
				case ProfileValueDataType.Logical:
					retVal = typeof(bool);
					break;
				default:
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Assigning also makes sure every selected profile whose instance is the project-property
		/// constant has a project property named "&lt;converted profile name&gt;_selected_instance"
		/// with the value "Default". Existing ones are left alone.
		/// </summary>
		[Category("Application Properties")]
		public ApplicationProfileProperty[] ApplicationProfileProperties
		{
			get{return applicationProfileProperties;}
			set
			{
				applicationProfileProperties = value;
				bool propertiesAdded = false;
				// quick fix to sync up system.project with selected applicationProfileProperties entries
				
				if(applicationProfileProperties != null)
				{
					foreach(ApplicationProfileProperty profile in applicationProfileProperties)
					{
						if (profile.Selected && profile.SelectedInstance == Constants.PROFILE_PROJECT_PROPERTY_NAME)
						{
							string selectedInstanceDataBaseFieldNamePropertyName = CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profile.ProfileName.Replace(" ", "")) + "_selected_instance";
							//check if exists
							if(FindProperty(selectedInstanceDataBaseFieldNamePropertyName) == null)
							{
								//no it's not in the list so add it
								AddProperty(new Property(selectedInstanceDataBaseFieldNamePropertyName, "Default"));
								propertiesAdded = true;
							}
						}
					}
					// AddProperty already notifies through the Properties setter; this sends one
					// more notification when anything was added.
					if (propertiesAdded)
						NotificationBus.GetInstance(Constants.PROPERTIES_CHANGED).Notify(null);
				}
				// Clearing the cache makes GetApplicationProfileDefinitions rebuild from the new
				// profiles.
				applicationProfileDataDefinitions = null;
			}
		}


		#endregion

		/// <summary>
		/// Required keys are read directly; optional keys are guarded by ContainsValue so older
		/// streams still load. Resources with an empty name are dropped. Old "typeDefinitions" are
		/// stored for the Resources getter to convert later. Documentation prefers the UTF-8
		/// "documentationData" bytes and falls back to the plain "documentation" string.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			models = stream.GetValue("models", typeof(Model[])) as Model[];
			
			_Properties = stream.GetValue("properties", typeof(Property[])) as Property[];
			_Resources = stream.GetValue("resources", typeof(Resource[])) as Resource[];

			// filter out any bad resources...
			List<Resource> filtered = new List<Resource>();
			if(null != _Resources)
				foreach(Resource r in _Resources)
					// if we have no name.. throw it away (file resource)
					if(!string.IsNullOrEmpty(r.ResourceName))						
						filtered.Add(r);
			// Always a non-null array from here on, even when the stream held no resources.
			_Resources = filtered.ToArray();

			// if contains previous style typeDefinitions, add them, ProjectData will convert them to resources
			if(stream.ContainsValue("typeDefinitions"))
				_DynamicTypeDefinitions = stream.GetValue("typeDefinitions", typeof(DynamicTypeDefinition[])) as DynamicTypeDefinition[];

			_CreatedBy = stream.GetString("createdBy");
			_CreatedOn = stream.GetDateTime("createdOn");
			_Description = stream.GetString("description");
			_Name = stream.GetString("name");
			_EditDeploymentInfoWhenDeploying = stream.GetBoolean("editWhenDeploying");
			_ProjectType = (ProjectTypeEnum)stream.GetValue("projectType", typeof(ProjectTypeEnum));
			if (stream.ContainsValue("lastDeploymentDirectory"))
				_LastDeploymentDirectory = stream.GetString("lastDeploymentDirectory");
			if (stream.ContainsValue("lastDeploymentAppName"))
				_LastDeploymentAppName = stream.GetString("lastDeploymentAppName");
			try
			{
				// The try/catch keeps a missing or unreadable "deploymentInfo" entry from failing
				// the whole load.
				_DeploymentInfo = stream.GetString("deploymentInfo");
			}
			catch
			{
			}
			if (stream.ContainsValue("createdWithVersion"))
				_createdWithVersion = stream.GetInt32("createdWithVersion");
			if (stream.ContainsValue("serviceID"))
			{
				serviceID = stream.GetString("serviceID");
				profileDefinitions = (ExternalProfileElement[])stream.GetValue("profileDefinitions", typeof(ExternalProfileElement[]));
			}

			// not sure why it ever got out of sync... but hey...
			if (stream.ContainsValue("supportedLocales"))
					_supportedLocales = (string[])stream.GetValue("supportedLocales", typeof( string[] ));
			else
				_supportedLocales = new string[] { CultureInfo.InvariantCulture.Name };


			// new deployment tab options
			if(stream.ContainsValue("lastDeploymentInstallerPath"))
				_lastDeploymentInstallerPath = stream.GetString("lastDeploymentInstallerPath");
			if(stream.ContainsValue("lastDeploymentInstallerProductName"))
				_lastDeploymentInstallerProductName = stream.GetString("lastDeploymentInstallerProductName");
			if(stream.ContainsValue("lastDeploymentInstallerProductVersion"))
				_lastDeploymentInstallerProductVersion = stream.GetString("lastDeploymentInstallerProductVersion");
			if(stream.ContainsValue("lastDeploymentInstallerProductPublisher"))
				_lastDeploymentInstallerPublisher = stream.GetString("lastDeploymentInstallerProductPublisher");		
			if(stream.ContainsValue("lastDeploymentInstallerProductSite"))
				_lastDeploymentInstallerProductSite = stream.GetString("lastDeploymentInstallerProductSite");

			// designer properties
			if(stream.ContainsValue("designerProperties"))
				_DesignerProperties = stream.GetValue("designerProperties", typeof(Property[])) as Property[];

			// documentation
			if(stream.ContainsValue("documentationData"))
			{
				byte[] docData = stream.GetValue<byte[]>("documentationData");
				_documentation = Encoding.UTF8.GetString(docData);
			}
			else
				if(stream.ContainsValue("documentation"))
					_documentation = stream.GetString("documentation");

			// storage prefs
			if(stream.ContainsValue("storageOverrides"))
			{
				storageOverrides = stream.GetValue<StoragePreferenceOverride[]>("storageOverrides");
			}


			if( stream.ContainsValue("useApplicationProperties") )
			{
				useApplicationProperties = stream.GetBoolean("useApplicationProperties");
			}

			if( stream.ContainsValue("applicationProfileProperties") )
			{
				applicationProfileProperties = stream.GetValue<ApplicationProfileProperty[]>("applicationProfileProperties");
			}

			// The overload with a default yields false when the key is absent.
			showDocRefNumbers = stream.GetValue<bool>("showDocRefNumbers", false);

            // Numbers the models only in design mode, and only when the first model has 0. Three
            // such models get 1, 2 and 3 in array order.
            if (DesignMode.IsInDesignMode && models.Length > 0 && models[0].DocRefNumber == 0)
            {
                for (int i = 0; i < models.Length; i++)
                    models[i].DocRefNumber = i + 1;
            }
		}

		/// <summary>
		/// Writes every field under the same keys ReadFromStream expects. Old keys such as
		/// "typeDefinitions" and "documentation" are never written, so a load followed by a save
		/// moves a project to the current keys.
		/// </summary>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("models", models);

			stream.AddValue("properties", _Properties);
			stream.AddValue("resources", _Resources);

			stream.AddValue("createdBy", _CreatedBy);
			stream.AddValue("createdOn", _CreatedOn);
			stream.AddValue("description", _Description);
			stream.AddValue("name", _Name);
			stream.AddValue("projectType", _ProjectType);
			stream.AddValue("editWhenDeploying", _EditDeploymentInfoWhenDeploying);
			stream.AddValue("deploymentInfo", _DeploymentInfo);
			stream.AddValue("lastDeploymentDirectory", _LastDeploymentDirectory);
			stream.AddValue("lastDeploymentAppName", _LastDeploymentAppName);
			stream.AddValue("createdWithVersion", _createdWithVersion);
			// Uses the ServiceId getter, so a project without an id gets a new GUID at this point.
			stream.AddValue("serviceID", ServiceId);
			stream.AddValue("profileDefinitions", profileDefinitions);

			stream.AddValue("supportedLocales", _supportedLocales);

			stream.AddValue("lastDeploymentInstallerPath", _lastDeploymentInstallerPath);
			stream.AddValue("lastDeploymentInstallerProductName", _lastDeploymentInstallerProductName);
			stream.AddValue("lastDeploymentInstallerProductVersion", _lastDeploymentInstallerProductVersion);
			stream.AddValue("lastDeploymentInstallerProductPublisher", _lastDeploymentInstallerPublisher);
			stream.AddValue("lastDeploymentInstallerProductSite", _lastDeploymentInstallerProductSite);

			stream.AddValue("designerProperties", _DesignerProperties);

			if (!string.IsNullOrEmpty(_documentation))
				stream.AddValue("documentationData", Encoding.UTF8.GetBytes(_documentation));

			stream.AddValue("storageOverrides", storageOverrides);

			stream.AddValue("useApplicationProperties", useApplicationProperties);
			stream.AddValue("applicationProfileProperties", applicationProfileProperties);
			stream.AddValue("showDocRefNumbers", showDocRefNumbers);
		}


		/// <summary>
		/// Updates component paths in the project, called before we run the project..
		/// </summary>
		/// <param name="projectName"></param>
		/// <param name="appDomainDirectory"></param>
		/// <param name="componentsDir"></param>
		/// <param name="searchPaths"></param>
		public void CorrectResourcesOnProject(string projectName, DirectoryInfo appDomainDirectory, DirectoryInfo componentsDir, string[] searchPaths)
		{
			// For each resource with no file at project folder + ResourceName, the folder is
			// created and a file is copied in. The first existing source wins:
			// OriginalResourceLocation, then the bare file name in appDomainDirectory, then in
			// componentsDir, then in each search path in order. Files that already exist are never
			// overwritten. A resource that is not found anywhere is left missing.
			string projectFolder = Path.GetDirectoryName(projectName);

			foreach (Resource r in Resources)
			{
				// get name from project first
				string path = Path.Combine(projectFolder, r.ResourceName);
				if (!File.Exists(path))
				{
					// first time the machine runs this project, make sure directories get made
					if (!Directory.Exists(Path.GetDirectoryName(path)))
						Directory.CreateDirectory(Path.GetDirectoryName(path));

					string sourceFile = r.OriginalResourceLocation;
					if (File.Exists(sourceFile))
					{
						File.Copy(sourceFile, path);
					}
					else
					{
						// fix for locating resource after branching out...
						string alt = Path.GetFileName(r.ResourceName);
						// @ House folder for windows service
						string alt2 = Path.Combine(appDomainDirectory.FullName, alt);
						string alt3 = Path.Combine(componentsDir.FullName, alt);
						if (File.Exists(alt2))
							File.Copy(alt2, path);
						else if (File.Exists(alt3))
							File.Copy(alt3, path);

						// if not located we will get an exception trying to load the file...
						if (!File.Exists(path))
						{
							// search the additional paths for our resource..
							foreach (string s in searchPaths)
							{
								string alt4 = Path.Combine(s, alt);
								if (File.Exists(alt4))
								{
									File.Copy(alt4, path);
									break;
								}
							}
						}
					}
				}
			}
		}

		[Category("General")]
		public string Documentation
		{
			get
			{
				return _documentation;
			}
			set
			{
				_documentation = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		#region Locale Support
		[Category("Locals")]
		public string [] SupportedLocales
		{
			get
			{
				return _supportedLocales;
			}
			set
			{
				_supportedLocales = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}
		#endregion

      /// <summary>
      /// Raises PropertyChanged only on a real change, and it does not stamp ProjectDataChanged.
      /// </summary>
      public bool ShowDocRefNumbers
      {
         get
         {
            return showDocRefNumbers;
         }
         set
         {
            if (showDocRefNumbers == value)
               return;
            showDocRefNumbers = value;
            OnPropertyChanged(new PropertyChangedEventArgs("ShowDocRefNumbers"));
         }
      }
        
        /// <summary>
        /// Builds the lookup on first use with a double-checked lock on this instance. Overrides
        /// with a null DataType are skipped, and when two share a type, the first one wins. Types
        /// with no override return null.
        /// </summary>
        public StoragePreferenceOverride GetExternalPreference(Type t)
        {
            if (storepreferences == null)
            {
				lock (this)
				{
					if (storepreferences == null)
					{
						storepreferences = new Dictionary<Type, StoragePreferenceOverride>();
						if (StorageOverrides != null)
						{
							foreach (StoragePreferenceOverride p in StorageOverrides)
							{
								Type key = p.DataType;

								if (key != null)
								{
									if (!storepreferences.ContainsKey(key))
									{
										storepreferences.Add(key, p);
									}
								}
							}
						}
					}
				}
			}

            if (storepreferences.ContainsKey(t))
                return storepreferences[t];
            else
                return null;
        }

		[PropertyIndex(0)]
		[Category("Storage Preferences")]
        public StoragePreferenceOverride[] StorageOverrides
        {
            get
            {
                if (storageOverrides == null)
                {
                    // The default is a single override for FileDataType with binary serialization
                    // and the default storage location.
                    storageOverrides = new StoragePreferenceOverride[]{ new StoragePreferenceOverride(true,true,true,typeof(FileDataType).FullName,StorageLocationSpecification.Default,null,null,SerializationPreferenceType.Binary)}; 
                }

                return storageOverrides;
            }
            set
            {
                // Assigning here neither stamps a change nor rebuilds the lookup built by
                // GetExternalPreference.
                storageOverrides = value;
            }
        }

		#region Supporting support
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when at least one handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{  
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}

        #endregion
    }
}
