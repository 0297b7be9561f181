using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using NVelocity;
using NVelocity.App;








namespace JalteZa.Core.Generators
{
	#region TemplateExtractor
	/// <summary>
	/// Utility class that extracts template from the resoureces.
	/// </summary>
	public class TemplateExtractor
	{
		#region Fields
		/// <summary>
		/// Maps a resource name or source file path to its temp-file copy, so each template is
		/// written to disk once per process. Entries are never removed.
		/// </summary>
		private static Hashtable  codeFileMapping = new Hashtable();
		/// <summary>
		/// Parsed NVelocity templates keyed by temp file name. A template is parsed once and reused
		/// for every later merge.
		/// </summary>
		private static Dictionary<string, Template> templates = new Dictionary<string,Template>();
		/// <summary>
		/// Created lazily on the first template load. Its file loader is rooted at the temp
		/// directory, which is why templates are copied there first.
		/// </summary>
		private static VelocityEngine engine = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Private ctor to prevent instantiation.
		/// </summary>
		private TemplateExtractor()
		{
		}
		#endregion

		#region Interface
		/// <summary>
		/// Extracts a file to the temp directory.
		/// </summary>
		/// <remarks>
		/// The filename of the temporary file is stored and retrieved.
		/// </remarks>
		/// <param name="metadataName"></param>
		/// <returns>The name of the temporary file.</returns>
		public static string ExtractFile(string metadataName, Assembly assembly)
		{
			// A resource that was already extracted returns its earlier temp file name, even when
			// a different assembly is passed. Two assemblies that use the same resource name
			// therefore share one template.
			if(codeFileMapping.ContainsKey(metadataName))
				return (string)codeFileMapping[metadataName];

			// Get the filename for the temporary file.
			string tfile = Path.GetTempFileName();
			
			// Copy the contents of the specified resource to 
			// the temporary file.
			Stream resourceFileStream = assembly.GetManifestResourceStream(metadataName);
			// A missing resource gives a null stream and ends in an ArgumentException. The empty
			// temp file created above is left on disk.
			if(resourceFileStream != null && resourceFileStream.CanRead)
			{
				BinaryReader br = new BinaryReader(resourceFileStream);
				FileStream bos = new FileStream(tfile,FileMode.Create);
				BinaryWriter bw = new BinaryWriter(bos);
				byte[] b = new byte[256];
				// PeekChar decodes a character to test for end of stream, not a raw byte. The loop
				// relies on the stream still having bytes whenever PeekChar returns something
				// other than -1.
				while(br.PeekChar() != -1)
				{
					int l = br.Read(b,0,b.Length);
					bw.Write(b,0,l);
				}
				br.Close();
				bw.Close();
			}
			else
              throw new ArgumentException(string.Format(Translate.This("Unable to load resource {0}"), metadataName));
			
			// Extract the temporary filename
			string filename = Path.GetFileName(tfile);
			// Save the filename
			codeFileMapping[metadataName] = filename;

			// Return the filename
			return filename;
		}

		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		public static string GetCode(VelocityContext context, string metadataName)
		{
			// GetCallingAssembly is evaluated here, so the resource is looked up in this method's
			// caller, not in whoever called further up.
			return GetCode(context, metadataName, Assembly.GetCallingAssembly());
		}

		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		public static string GetCode(VelocityContext context, string metadataName, Assembly assembly)
		{
			return GetCode(context, null, metadataName, false, assembly);
		}

		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// 
		/// This method also adds the 'using' node of an application built with 
		/// CodeDom.NET that is intended to be compiled..
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		public static string GetCode(VelocityContext context, BaseGenerator generator, string metadataName, bool addUsing)
		{
			return GetCode(context, generator, metadataName, addUsing, Assembly.GetCallingAssembly());
		}

		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// 
		/// This method also adds the 'using' node of an application built with 
		/// CodeDom.NET that is intended to be compiled..
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		public static string GetCode(VelocityContext context, BaseGenerator generator, string metadataName, bool addUsing, Assembly assembly)
		{
			// Extract the file from the resource into a temporary file.
			string templateName = ExtractFile(metadataName, assembly);
			return GetCodeFromTempFile(context,generator,templateName,addUsing);
		}
		#endregion
	
		#region Code Generation
		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		public static string GetCodeFromFile(VelocityContext context, BaseGenerator generator, string fileName, bool addUsing)
		{
			// Extract the file from the resource into a temporary file.
			string templateName;
			// File templates are cached by their path on disk. Edits to the file after the first
			// copy are not picked up while the process runs.
			if(codeFileMapping.ContainsKey(fileName))
			{
				templateName = codeFileMapping[fileName] as string;
				return GetCodeFromTempFile(context,generator, Path.GetFileName(templateName), addUsing);
			}
			else
			{
				templateName = Path.GetTempFileName();

				File.Copy(fileName,templateName,true);

				// Unlike ExtractFile, this stores the full temp path. The cached branch strips it
				// back to the file name with Path.GetFileName.
				codeFileMapping[fileName] = templateName;

				return GetCodeFromTempFile(context,generator,Path.GetFileName(templateName),addUsing);
			}
		}

		/// <summary>
		/// This getcode is specialized with the TemplateLocator, this TemplateLocator passed as key.
		/// This method will build the according code as per the TemplateLocator.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="templatelocator"></param>
		/// <returns></returns>
		public static string GetCodeFromTemplateLocator(VelocityContext context, TemplateLocator templatelocator)
		{
			// With no assembly on the locator, resources are looked up in the assembly that called
			// this overload.
			if (templatelocator.Assembly == null) return GetCodeFromTemplateLocator(context, templatelocator, Assembly.GetCallingAssembly());
			return GetCodeFromTemplateLocator(context, templatelocator, templatelocator.Assembly);
		}

		/// <summary>
		/// This getcode is specialized with the TemplateLocator, this TemplateLocator passed as key.
		/// This method will build the according code as per the TemplateLocator.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="templatelocator"></param>
		/// <returns></returns>
		public static string GetCodeFromTemplateLocator(VelocityContext context, TemplateLocator templatelocator, Assembly assembly)
		{
			return GetCodeFromTemplateLocator(context, null, templatelocator, false, assembly);
		}

		/// <summary>
		/// This getcode is specialized with the TemplateLocator, this TemplateLocator passed as key.
		/// This method will build the according code as per the TemplateLocator.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="templatelocator"></param>
		/// <returns></returns>
		public static string GetCodeFromTemplateLocator(VelocityContext context, BaseGenerator generator, TemplateLocator templatelocator, bool addUsing)
		{
			if (templatelocator.Assembly == null) return GetCodeFromTemplateLocator(context, generator, templatelocator, addUsing, Assembly.GetCallingAssembly());
			return GetCodeFromTemplateLocator(context, generator, templatelocator, addUsing, templatelocator.Assembly);
		}

		/// <summary>
		/// This getcode is specialized with the TemplateLocator, this TemplateLocator passed as key.
		/// This method will build the according code as per the TemplateLocator.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="templatelocator"></param>
		/// <returns></returns>
		public static string GetCodeFromTemplateLocator(VelocityContext context, BaseGenerator generator, TemplateLocator templatelocator, bool addUsing, Assembly assembly)
		{
			// Null is reported as an ArgumentException, not an ArgumentNullException.
			if (templatelocator == null) throw new ArgumentException(Translate.This("templatelocator cannot be null"));

			// If the soucetype is resource, then load this from embedded resource file, else get from FileSystem.
			if (templatelocator.SourceType == TemplateSourceType.Resource)
				return GetCode(context, generator, templatelocator.Filename, addUsing, assembly);
			else
				return GetCodeFromFile(context, generator, templatelocator.Filename, addUsing);
		}


		/// <summary>
		/// Gets the code for a specific context, and metadata name.
		/// 
		/// Also adds the 'using' statements for .NET 'using'.  (This is used
		/// when compiling a code file using CodeDom).
		/// 
		/// StringBuilder is used instead of a string, because this is a
		/// potentially performant area.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="metadataName"></param>
		/// <returns></returns>
		private static string GetCodeFromTempFile(VelocityContext context, BaseGenerator generator, string templateName, bool addUsing)
		{
			// Check to see if the context is valid
			if(context == null)
				throw new ArgumentException(Translate.This("context cannot be NULL"));

			Log log = new Log("GetCodeFromTempFile Log");

			// Set NVelocity properties
			if (log.IsDebugEnabled)	log.LogDebug(context,"Setting NVelocity properties");
			if (log.IsDebugEnabled)	log.LogDebug(context,"Initializing velocity");

			// Get the template data

			Template template = null;
			// The template cache is checked before the engine exists. A cached template is merged
			// without consulting the engine again.
			if (templates.ContainsKey(templateName))
			{
				template = templates[templateName];
			}
			else
			{
				VelocityEngine theEngine = null;
				// This lazy initialisation has no lock. Concurrent first calls could each build
				// and init their own engine, and the last one assigned wins.
				if (engine == null)
				{
					theEngine = new VelocityEngine();
					theEngine.SetProperty("file.resource.loader.path", Path.GetTempPath());
					theEngine.Init();
					engine = theEngine;
				}
				else
				{
					theEngine = engine;
				}

				if (log.IsDebugEnabled)	log.LogDebug(context,"Getting template into NVelocity");
				// This checks for the file before GetTemplate so that a missing template fails
				// with a message naming the full expected path.
				if (!File.Exists(Path.Combine(Path.GetTempPath(), templateName)))
					throw new Exception(Translate.This("template not located") + " " + Path.Combine(Path.GetTempPath(), templateName));
				template = theEngine.GetTemplate(templateName);
				templates[templateName] = template;
			}

			// Create and empty StringBuilder.
			StringBuilder code = new StringBuilder();
			// Create a StringWriter
			StringWriter tw = new StringWriter(code);

			// Merge the context into the designated template
			if(template != null)
			{
				// The addUsing flag and the generator are accepted but not used in this method.
				// The output is only the merged template text.
				if (log.IsDebugEnabled)	log.LogDebug(context,"Generating code");
				template.Merge(context,tw);
			}

			// Close the StringWriter
			tw.Close();

			// If no template was obtained, the result is an empty string.
			return code.ToString();
		}
		#endregion

	}
	#endregion
}
