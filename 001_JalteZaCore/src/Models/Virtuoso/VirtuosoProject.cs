using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.CSharp;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Virtuoso
{
	public class VirtuosoProject : AbstractOrchestrationProject
	{
		/// <summary>
		/// After loading, models whose file is missing from the project directory are dropped, and
		/// so are models with no file name. The filtered list replaces the original.
		/// </summary>
		public VirtuosoProject(FileInfo fileInfo)
			: base(fileInfo)
		{
			//ok, here we remove any models that don't exist.  This is to support
			//moving between projects.
			if (ProjectSetupData.Models != null)
			{
				List<Model> models = new List<Model>();
				foreach (Model model in ProjectSetupData.Models)
				{
					if (model.ModelFileName != null)
					{
						if (File.Exists(Path.Combine(MainFile.DirectoryName, model.ModelFileName)))
							models.Add(model);
					}
				}
				ProjectSetupData.Models = models.ToArray();
			}
		}

		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Virtuoso;
		}

		public override Type GetModelType(bool primary)
		{
			throw new NotSupportedException();
		}


		public override bool OnlyAllowSimpleTypesAsInputsOnInvokableModels()
		{
			throw new NotSupportedException();
		}

		public override bool ShowInputsOnInvokableModel()
		{
			throw new NotSupportedException();
		}

		public override bool ShowOutputsOnInvokableModel()
		{
			throw new NotSupportedException();
		}

		public override bool AllowMultipleInvokePoints()
		{
			throw new NotSupportedException();
		}

		public override object CreateDeploymentInfo()
		{
			return new VirtuosoProjectDeploymentInfo();
		}


		public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory)
		{
			throw new NotSupportedException();
		}

		public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingInfo)
		{
			throw new NotSupportedException();
		}

		public override void Save()
		{
			base.Save();
			//make sure we have an output directory...
			string outputDirectory = Path.Combine(MainFile.Directory.FullName, "output");
			if (!Directory.Exists(outputDirectory))
				Directory.CreateDirectory(outputDirectory);
		}

		/// <summary>
		/// This value doubles as a resource type tag and, in older project data, as a placeholder
		/// resource name.
		/// </summary>
		private const string DYNAMICTYPE_RESOURCENAME = "DYNAMICTYPE";

		public string DynamicTypeFile
		{
			get
			{
				Resource resource = FindDynamicTypeResource();
				if (resource != null)
					return Path.Combine(MainFile.DirectoryName, resource.ResourceName);
				else
					return null;
			}
			// Only the file name is stored. The file is expected to be placed in the project
			// directory by copy-local handling.
			set
			{
				Resource resource = FindDynamicTypeResource();
				if (resource != null)
					resource.ResourceName = Path.GetFileName(value);
				else
				{
					resource = new Resource();
					resource.ResourceName = Path.GetFileName(value);
					resource.ResourceType = DYNAMICTYPE_RESOURCENAME;
					resource.CopyLocal = true;
					ProjectSetupData.AddResource(resource);
				}
			}
		}

		private Resource FindDynamicTypeResource()
		{
			// Only the first resource tagged as a dynamic type is used.
			foreach (Resource resource in ProjectSetupData.Resources)
			{
				if (resource.ResourceType == DYNAMICTYPE_RESOURCENAME)
					return resource;
			}
			return null;
		}

		/// <summary>
		/// This takes an OLD Virtuoso Dynamic Type, and upgrades it.  It moves the file
		/// into the given directory, and puts it in a project
		/// </summary>
		/// <param name="source"></param>
		/// <param name="targetdir"></param>
		public static string UpgradeDynamicType(string source, string targetdir)
		{
			//make sure the targetdir exists
			if (!Directory.Exists(targetdir))
				Directory.CreateDirectory(targetdir);

			string name = Path.GetFileNameWithoutExtension(source);
			
			//create our new projectfile
			string targetFile = Path.Combine(targetdir, name + ".Virtuoso");
			// Refuses to overwrite an existing project. File.Copy below also throws if the target
			// type file already exists.
			if (File.Exists(targetFile))
				throw new Exception(targetFile + " already exists");

			// The project is saved before the source file is copied, because Save creates the
			// output directory that the DLL and PDB are copied into below.
			VirtuosoProject project = new VirtuosoProject(new FileInfo(targetFile));
			string target = Path.Combine(targetdir, Path.GetFileName(source));
			project.DynamicTypeFile = target;
			project.Save();

			//copy source to dir
			File.Copy(source, target);

			//rename source to .bak, so it cannot be used
			File.Move(source, source + ".bak");

			//try and copy over any .dll/.pdbs that were built...
			string sourceDirectory = Path.GetDirectoryName(source);
			string outputDll = Path.Combine(sourceDirectory, name + ".dll");
			string targetOutput = Path.Combine(targetdir, "output");
			string outputPdb = Path.Combine(sourceDirectory, name + ".pdb");
			if (File.Exists(outputDll))
			{
				File.Copy(outputDll, Path.Combine(targetOutput, Path.GetFileName(outputDll)));
				//and also get the .pdb if it exists
				if (File.Exists(outputPdb))
					File.Copy(outputPdb, Path.Combine(targetOutput, Path.GetFileName(outputPdb)));

			}

			return targetFile;
		}

		/// <summary>
		/// This matches on ResourceName rather than ResourceType, so it finds older entries that
		/// used the tag as their name. It returns true after fixing the first match.
		/// </summary>
		public static bool FixDynamicTypeResourceName(ProjectData projectData)
		{
			//this locates the dynamictype resource, and makes it so the resourcename
			//becomes that of the originalresourcelocation, and sets copyLocal to true.
			//Setting copy local tells the UI to move this .cs into the right
			//dynamictype directory.
			foreach (Resource resource in projectData.Resources)
			{
				if (resource.ResourceName == DYNAMICTYPE_RESOURCENAME)
				{
					resource.ResourceType = DYNAMICTYPE_RESOURCENAME;
					resource.ResourceName = Path.GetFileName(resource.OriginalResourceLocation);
					resource.CopyLocal = true;
					resource.OriginalResourceLocation = null;
					return true;
				}
			}
			return false;
		}


	}

	[Serializable]
	public class VirtuosoProjectDeploymentInfo
	{
		public VirtuosoProjectDeploymentInfo()
		{
		}
	}
}
