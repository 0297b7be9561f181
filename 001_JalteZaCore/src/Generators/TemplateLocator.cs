using System;
using System.Reflection;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Generators
{
	/// <summary>
	/// This provides a very concise and lightweight way to store a TemplateLocator, to locate a template
	/// that for generating code.
	/// </summary>
	[Serializable]
	public class TemplateLocator : IStorable
	{
		#region Variables
		private string _name;
		private TemplateSourceType _sourceType;
		private string _filename;
		private Assembly _assembly;
		#endregion

		#region Properties
		/// <summary>
		/// Descriptive name given to this template.
		/// </summary>
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		/// <summary>
		/// TemplateSourceType determines, if the template is to be loaded from Resource or Filesystem
		/// </summary>
		public TemplateSourceType SourceType
		{
			get {return _sourceType;}
			set {_sourceType = value;}
		}

		/// <summary>
		/// Filename of the Template, if the SourceType is TemplateSourceType.Resource then
		/// this is the name of the embedded resource file.
		/// </summary>
		public string Filename
		{
			get {return _filename;}
			set {_filename = value;}
		}

		/// <summary>
		/// Represents the Assembly object, and is used for external resource type templates located in libraries.
		/// </summary>
		public Assembly Assembly
		{
			get {return _assembly;}
			set {_assembly = value;}
		}
		#endregion

		#region Interface
		/// <summary>
		/// Checks whether the Template exists or not.
		/// </summary>
		/// <returns></returns>
		public bool TemplateExists()
		{
			// Resource existence is checked against the Assembly property when it is set, otherwise
			// against the assembly that holds this class.
			if (_sourceType == TemplateSourceType.FileSystem)
			{
				return File.Exists(_filename);
			}
			else
			{
				Assembly executingAssembly = (_assembly != null) ? _assembly : Assembly.GetExecutingAssembly();
				return (executingAssembly.GetManifestResourceInfo(_filename) != null);
			}
		}
		#endregion


		#region Ctor
		public TemplateLocator(string Name, TemplateSourceType SourceType, string Filename, Assembly assembly)
		{
			_name = Name;
			_sourceType = SourceType;
			_filename = Filename;
			_assembly = assembly;
		}

		/// <summary>
		/// The assembly stays null, so resource lookups fall back to the calling assembly.
		/// </summary>
		public TemplateLocator(string Name, TemplateSourceType SourceType, string Filename)
		{
			_name = Name;
			_sourceType = SourceType;
			_filename = Filename;
		}

		// Ctor that is needed for the IStorable to instantiate this without any parameters.
		public TemplateLocator() {}
		#endregion

		#region Utility Method
		/// <summary>
		/// Equality compares source type, file name and assembly but ignores Name. Two locators
		/// with different names can therefore be equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj != null && obj is TemplateLocator)
			{
				return ((obj as TemplateLocator).SourceType == this.SourceType
					&& (obj as TemplateLocator).Filename == this.Filename
					&& (obj as TemplateLocator).Assembly == this.Assembly);
			}
			else
				return false;
		}

		/// <summary>
		/// The hash leaves out Assembly, which Equals does compare. Equal locators still always
		/// hash alike, so hashing stays consistent with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			string sType = (this.SourceType == TemplateSourceType.FileSystem)?"FS":"R";
			return (sType+this.Filename).GetHashCode();
		}
		#endregion

		public string GetTemplate()
		{
			string template = "";
			StreamReader sr = null;
			if (_sourceType == TemplateSourceType.FileSystem)
			{
				sr = File.OpenText(_filename);
				template = sr.ReadToEnd();
				sr.Close();
			}
			else
			{
				Assembly assembly = null;
				// With no assembly set, the resource is read from the assembly that called
				// GetTemplate.
				if (this.Assembly == null)
					assembly = Assembly.GetCallingAssembly();
				else
					assembly = this.Assembly;

				Stream resourceFileStream = assembly.GetManifestResourceStream(this._filename);
				if(resourceFileStream != null && resourceFileStream.CanRead)
				{
					sr = new StreamReader(resourceFileStream);
					template = sr.ReadToEnd();
					sr.Close();
				}
				else
				  throw new ArgumentException(string.Format(Translate.This("Unable to load resource {0}"), this._filename));
			}
			return template;
		}

		#region IStorable Members

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_name",this._name);
			stream.AddValue("_filename", this._filename);
			stream.AddValue("_sourceType", this._sourceType);
			stream.AddValue("_assembly", this._assembly);
		}

		/// <summary>
		/// Only keys present in the stream are applied. Missing keys keep their current values, for
		/// example those set by the parameterless constructor.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("_name")) this._name = stream.GetString("_name");
			if (stream.ContainsValue("_filename")) this._filename = stream.GetString("_filename");
			if (stream.ContainsValue("_sourceType")) this._sourceType = (TemplateSourceType)stream.GetValue("_sourceType", typeof(TemplateSourceType));
			if (stream.ContainsValue("_assembly")) this._assembly = (Assembly)stream.GetValue("_assembly", typeof(Assembly));
		}

		#endregion
	}
}
