namespace JalteZa.Core
{
	using JalteZa.Framework;
	using System;
	using System.ComponentModel;
	using System.IO;
	using JalteZa.Framework.Translation;
	using JalteZa.Core.Utilities;
	/// <summary>
	/// Represents an embedded resource resource that is part of a project
	/// </summary>
	public class Resource : IStorable
	{
		/// <summary>
		/// Data changes
		/// </summary>
		/// <param name="stream">stream</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			// The key keeps its misspelling because ReadFromStream looks it up by the same text;
			// renaming it on one side only would lose the location of previously saved projects.
			stream.AddValue("origionalResourceLocation", InstallationPaths.MakeInstallationRelativePath(originalResourceLocation));
			stream.AddValue("resourceType", resourceType);
			stream.AddValue("resourceName", resourceName);
			stream.AddValue("description", description);
			stream.AddValue("createDate", createDate);
			stream.AddValue("invocationTarget", invocationTarget);
			stream.AddValue("debugOnly", debugOnly);
			stream.AddValue("copyLocal", copyLocal);
			stream.AddValue("deployWithProject", deployWithProject);
			stream.AddValue("repositoryUrl", repositoryUrl);
			stream.AddValue("repositoryServiceId", repositoryServiceId);
			stream.AddValue("showInProjectTree", showInProjectTree);
		}

		/// <summary>
		/// Read the stream
		/// </summary>
		/// <param name="stream">Stream</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			// A location inside the folder that holds the project file is dropped on load. Only
			// locations outside the project folder survive, and the match ignores case.
			originalResourceLocation = InstallationPaths.ResolvePath(stream.GetString("origionalResourceLocation"));
			// Both the stored location and the project file path must be non-empty before the
			// prefix test, so a project not yet saved to a file keeps whatever location it read.
			if (!String.IsNullOrEmpty(originalResourceLocation) && !String.IsNullOrEmpty(stream.Context.FilePath) && originalResourceLocation.StartsWith(Path.GetDirectoryName(stream.Context.FilePath), StringComparison.OrdinalIgnoreCase))
			{
				originalResourceLocation = null;
			}
			resourceType = stream.GetString("resourceType");
			resourceName = stream.GetString("resourceName");
			description = stream.GetString("description");
			createDate = stream.GetDateTime("createDate");
			// Each flag falls back to a default when the key is absent, and these defaults match
			// the field initialisers: copyLocal and deployWithProject default to true, the others
			// to false.
			invocationTarget = stream.GetValue<bool>("invocationTarget", false);
			debugOnly = stream.GetValue<bool>("debugOnly", false);
			copyLocal = stream.GetValue<bool>("copyLocal", true);
			deployWithProject = stream.GetValue<bool>("deployWithProject", true);
			// The repository fields fall back to their current values when the key is absent, so
			// reading into an existing instance leaves them as they were.
			repositoryUrl = stream.GetValue<string>("repositoryUrl", repositoryUrl);
			repositoryServiceId = stream.GetValue<string>("repositoryServiceId", repositoryServiceId);
			showInProjectTree = stream.GetValue<bool>("showInProjectTree", false);
		}

		private bool debugOnly;

		private string resourceName;
		private DateTime createDate;
		private string description;
		private string resourceType;
		private string originalResourceLocation;
		private bool copyLocal = true;
		private bool deployWithProject = true;
		private bool invocationTarget;
		private string repositoryServiceId;
		private string repositoryUrl;
		private bool showInProjectTree;

		/// <summary>
		/// Constructor
		/// </summary>
		public Resource() : base()
		{
		}

		/// <summary>
		/// New Resource
		/// </summary>
		/// <param name="name">Name of the resource</param>
		/// <param name="description">Description of the resource</param>
		/// <param name="type">type</param>
		/// <param name="origionalLocation">oringal location</param>
		/// <param name="invocationTarget">invocation target</param>
		/// <param name="createDate">create date</param>
		/// <param name="copyLocal">copy the resource to the local project directory?</param>
		/// <param name="deployWithProject">deploy the resource with the project</param>
		public Resource(string name, string description, string type, string origionalLocation, bool invocationTarget, DateTime createDate, bool copyLocal, bool deployWithProject) : base()
		{
			// Unlike the property setters, this constructor does not update
			// ProjectDataChanged.LastChange.
			resourceName = name;
			this.description = description;
			resourceType = type;
			originalResourceLocation = origionalLocation;
			this.invocationTarget = invocationTarget;
			this.createDate = createDate;
			this.copyLocal = copyLocal;
			this.deployWithProject = deployWithProject;
		}

		/// <summary>
		/// Is this item deployed only in a debug execution
		/// </summary>
		public bool DebugOnly
		{
			get
			{
				return debugOnly;
			}
			set
			{
				debugOnly = value;
			}
		}

		/// <summary>
		/// Name of the resource
		/// </summary>
		public string ResourceName
		{
			get
			{
				return resourceName;
			}
			set
			{
				resourceName = value;
			}
		}

		/// <summary>
		/// Short version of the resource name
		/// </summary>
		public string ShortResourceName
		{
			get
			{
				// The prefix tests call StartsWith on the file name, so a null resourceName throws
				// here.
				string name = Path.GetFileName(resourceName);
				// Only the first matching prefix is removed. For example,
				// "jalteza.components.Mailer.dll" becomes "Mailer.dll".
				if (name.StartsWith("brivoro.orchestration.components.", StringComparison.OrdinalIgnoreCase))
					name = name.Substring("brivoro.orchestration.components.".Length);
				else if (name.StartsWith("jalteza.components.", StringComparison.OrdinalIgnoreCase))
					name = name.Substring("jalteza.components.".Length);
				return name;
			}

		}
		/// <summary>
		/// Create date of the last modification of this resource
		/// </summary>
		public DateTime LastModifyDate
		{
			get
			{
				return createDate;
			}
			set
			{

				// The modification date is stored in createDate and saved under the "createDate"
				// key.
				createDate = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Description of this resource
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Resource type
		/// </summary>
		public string ResourceType
		{
			get
			{
				return resourceType;
			}
			set
			{
				resourceType = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Where the resource came from
		/// </summary>
		public string OriginalResourceLocation
		{
			get
			{
				return originalResourceLocation;
			}
			set
			{
				originalResourceLocation = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Is this resource an invocation target
		/// </summary>
		public bool InvocationTarget
		{
			get
			{
				return invocationTarget;
			}
			set
			{
				invocationTarget = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Should this resource be copied to the local project directory (overwriting any file of the same name
		/// </summary>
		public bool CopyLocal
		{
			get
			{
				return copyLocal;
			}
			set
			{
				copyLocal = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Should this resource be deployed with the project?
		/// </summary>
		public bool DeployWithProject
		{
			get
			{
				return deployWithProject;
			}
			set
			{
				deployWithProject = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// ID in the repository service
		/// </summary>
		[Browsable(false)]
		public string RepositoryServiceId
		{
			get
			{
				return repositoryServiceId;
			}
			// This setter and the RepositoryUrl setter are internal and do not update LastChange.
			internal set
			{
				repositoryServiceId = value;
			}
		}

		/// <summary>
		/// URL of the service
		/// </summary>
		[Browsable(false)]
		public string RepositoryUrl
		{
			get
			{
				return repositoryUrl;
			}
			internal set
			{
				repositoryUrl = value;
			}
		}

		/// <summary>
		/// Show in the project tree?
		/// </summary>
		public bool ShowInProjectTree
		{
			get
			{
				return showInProjectTree;
			}
			set
			{
				showInProjectTree = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// toString
		/// </summary>
		public override string ToString()
		{
			// Falls back to the default type name while no name is set.
			return (resourceName != null)? Translate.This("Resource") + ": " + resourceName : base.ToString();
		}

	}
}
