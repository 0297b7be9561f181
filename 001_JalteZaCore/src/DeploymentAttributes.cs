using System;
using System.Collections;
using JalteZa.Core;
using JalteZa.Core.Data;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Defines how a given component is deployed with the Designer that understands this 
	/// component in the first place
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	abstract public class DeploymentAttribute : Attribute
	{		
		/// <summary>
		/// return true if the attribute is type based (a runtime dependency not really related to the project)
		/// </summary>
		public abstract bool IsTypeBased
		{
			get;
		}

		/// <summary>
		/// component may be null for type-based attributes; EmbeddedModelDeploymentAttribute passes
		/// null for them.
		/// </summary>
		abstract public void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component);

		protected DeploymentAttribute()
		{

		}

	}
	
	/// <summary>
	/// Used to deploy a single resource to a specified target.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ResourceDeploymentDescriptionAttribute : DeploymentAttribute
	{
		private Type fromType;
		private string resourceName;
		private string targetName;
		private string subDirectory;
		
		/// <summary>
		/// Copy resource to target directory
		/// </summary>
		/// <param name="fromType">Type to load assembly from</param>
		/// <param name="resourceName">Name of the resource to copy</param>
		/// <param name="targetName">Name of the target file</param>
		/// <param name="subdirectory">Sub directory in the orchestration where this resource will be copied</param>
		public ResourceDeploymentDescriptionAttribute(Type fromType,
			string resourceName,string targetName, string subdirectory)
		{
			this.fromType = fromType;
			this.resourceName = resourceName;
			this.targetName = targetName;
			this.subDirectory = subdirectory;
		}
		
		/// <summary>
		/// Copy resource to dir
		/// </summary>
		/// <param name="dir">Directory to copy to</param>
		public override void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component)
		{
			// The component is ignored; everything comes from fromType's assembly.
			ResourceUtilities.CopyResourceToDirectory(dir,fromType,this.resourceName,this.targetName,this.subDirectory);
		}

		/// <summary>
		/// as resources are embedded, they stay the same
		/// </summary>
		public override bool IsTypeBased
		{
			get { return true; }
		}
	}
	
	/// <summary>
	/// Used to share a file from shared files directory into an orchestration folder
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class SharedDeploymentDescriptionAttribute : DeploymentAttribute
	{
		private string sharedDir			= string.Empty;
		private string fileToCopy		= string.Empty;
		private string destSubDir		= string.Empty;
		/// <summary>
		/// Overwrites by default.
		/// </summary>
		private bool overwrite			= true;

		/// <summary>
		/// Default constructor
		/// </summary>
		public SharedDeploymentDescriptionAttribute() :base()
		{
		}

		/// <summary>
		/// Constructor sets the initial data
		/// </summary>
		/// <param name="sharedSubDir"></param>
		/// <param name="fileToCopy"></param>
		/// <param name="destSubDir"></param>
		public SharedDeploymentDescriptionAttribute(string sharedSubDir,string fileToCopy,string destSubDir)
		{
			this.sharedDir = sharedSubDir;
			this.fileToCopy = fileToCopy;
			this.destSubDir = destSubDir;
		}

		/// <summary>
		/// Constructor sets the initial data
		/// </summary>
		/// <param name="sharedSubDir"></param>
		/// <param name="fileToCopy"></param>
		/// <param name="destSubDir"></param>
		/// <param name="overwrite"></param>
		public SharedDeploymentDescriptionAttribute(string sharedSubDir,string fileToCopy,string destSubDir,bool overwrite):this(sharedSubDir,fileToCopy,destSubDir)
		{
			this.overwrite = overwrite;
		}

		/// <summary>
		/// Gets or sets the shared dir
		/// </summary>
		public string SharedDir
		{
			get { return sharedDir; }
			set { sharedDir = value; }
		}

		/// <summary>
		/// Gets or sets the file to copy
		/// </summary>
		public string FileToCopy
		{
			get { return fileToCopy; }
			set { fileToCopy = value; }
		}

		/// <summary>
		/// Gets or sets the destination sub directory
		/// </summary>
		public string DestSubDir
		{
			get { return destSubDir; }
			set { destSubDir = value; }
		}

		/// <summary>
		/// Gets or sets the flag that identifies whether or not to overwrite the file
		/// </summary>
		public bool Overwrite
		{
			get { return overwrite; }
			set { overwrite = value; }
		}
		
		/// <summary>
		/// as resources are embedded, they stay the same
		/// </summary>
		public override bool IsTypeBased
		{
			get { return true; }
		}

		/// <summary>
		/// Add shared files to orchestration
		/// </summary>
		/// <param name="dir">Orchestration directory</param>
		/// <param name="component">orchestration component the deployment attribute
		/// applies to.</param>
		public override void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component)
		{
			// Source is the shared install folder plus sharedDir; target is the orchestration
			// folder plus destSubDir, created if missing.
			string source					= Path.Combine(InstallationPaths.SharedPath, sharedDir); 
			string target					= Path.Combine(dir.FullName, destSubDir);
			if (!Directory.Exists(target))
				Directory.CreateDirectory(target);
			
			try
			{
				File.Copy(Path.Combine(source, this.fileToCopy), Path.Combine(target, this.fileToCopy),overwrite);
			}
			catch(Exception ) 
			{
				// The inner exception is dropped, so the cause of the failed copy is lost.
				throw new Exception("Could not copy the file: " + this.fileToCopy);
			}
		}
	}

	/// <summary>
	/// Used to add a dll to the orchestration bin
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class JalteZaToolDLLDeploymentAttribute : DeploymentAttribute
	{
		string[] deployLibraryNames;
		public JalteZaToolDLLDeploymentAttribute(string[] deployLibraryNames)
		{
			this.deployLibraryNames = deployLibraryNames;
			// This check runs after the field is set, so a null array still fails construction.
			if(deployLibraryNames == null) throw new Exception(Translate.This("deploy library names must be sent in as a parameter"));
		}
		
		public JalteZaToolDLLDeploymentAttribute(string deployLibraryName)
		{
			this.deployLibraryNames = new string[]{deployLibraryName};
			// Never true: the array literal is never null, even if the single name is null.
			if(deployLibraryNames == null) throw new Exception(Translate.This("deploy library names must be sent in as a parameter"));
		}

		/// <summary>
		/// Copy dlls to bin directory
		/// </summary>
		/// <param name="dir"></param>
		public override void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component)
		{
			foreach (string name in deployLibraryNames)
			{
				string dll = FindDLL(name);
				// Libraries always go into the orchestration's "bin" folder, created on first use.
				DirectoryInfo srcDir = new DirectoryInfo(Path.Combine(dir.FullName, "bin"));
				if (!srcDir.Exists)
					srcDir.Create();
			
				// A file that already exists is kept, so the overwrite flag passed to Copy is
				// never used.
				if(!File.Exists(Path.Combine(srcDir.FullName,name)))
					File.Copy(dll, Path.Combine(srcDir.FullName,name), true);
			}
		}

		private static string FindDLL(string name)
		{
			System.Reflection.Assembly full = AssemblyHandling.TryLoad(name);
			// Throws NullReferenceException if TryLoad returns null.
			return full.Location;
		}

		/// <summary>
		/// As these are absolute references types, they stay the same
		/// </summary>
		public override bool IsTypeBased
		{
			get { return true; }
		}
	}
	
	
	/// <summary>
	/// Deploys the artifacts of every component in an embedded model that a component owns.
	/// </summary>
	public abstract class EmbeddedModelDeploymentAttribute : DeploymentAttribute
	{
		private Framework.Log log = new Log("JalteZa.DeploymentAttributes");
		
		public abstract IComponentModel GetComponentModel(IOrchestrationComponent comp);

		/// <summary>
		/// deploy all owning component deployment dependencies
		/// </summary>
		/// <param name="dir"></param>
		/// <param name="component"></param>
		public override void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component)
		{
			log.LogInfo(this,"deploy components artifacts");
			IComponentModel model = GetComponentModel(component);
			if(model != null)
			{
				// Tracks type-based attributes already deployed, so each runs only once per call.
				System.Collections.ArrayList processed = new ArrayList();
				foreach(IOrchestrationComponent comp in model.Components)
				{
					// The cast works because GetCustomAttributes with an attribute type returns an
					// array of that type.
					DeploymentAttribute[] attributes = 
						(DeploymentAttribute[]) comp.GetType().GetCustomAttributes(typeof(DeploymentAttribute),true);
					if(attributes != null && attributes.Length > 0)
					{
						foreach(DeploymentAttribute att in attributes)
						{
							//don't do this attribute again!
							if(processed.Contains(att))
								continue;
							// Attributes that are not type-based run once per component, with that
							// component passed in.
							if(att.IsTypeBased)
							{
								processed.Add(att);
								//type based only need to pass in one component (cause they load the right reference themselves
								att.AddDeploymentArtifacts(dir,null);
							}
							else
								att.AddDeploymentArtifacts(dir,comp);
						}
					}
				}
			}
		}



		/// <summary>
		/// Depends on the owning component's model, so it is not type-based.
		/// </summary>
		public override bool IsTypeBased
		{
			get {return false;}
		}

	}

}
