using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{



	/// <summary>
	/// Base Implementation of the Component Image Attribute
	/// </summary>
	public abstract class AbstractComponentImageAttribute : Attribute
	{
		/// <summary>
		/// return the image that represents the component
		/// </summary>
		/// <param name="compType">typeof the component to get the image for</param>
		/// <returns></returns>
		public abstract Image GetImage(System.Type compType);

	}


	/// <summary>
	///  Defines the image used to represent the ComponentProxy Class
	/// </summary>
	public class ComponentImageAttribute : AbstractComponentImageAttribute
	{
		private string imageName;
		private bool fullName = false;
		private readonly Type fromType;

		/// <summary>
		/// Specify the image for the component to be 
		/// used by the designer.  The image must be a member resource file with the same namespace as the proxy
		/// </summary>
		/// <param name="imageName">Name of the resource used to represent the component</param>
		public ComponentImageAttribute(string imageName)
		{
			if(imageName == null)throw new Exception(Translate.This("image name cannot be null"));			
			this.imageName = imageName;
		}
		
		public ComponentImageAttribute(string imageName, bool fullName) {
			if(imageName == null)throw new Exception(Translate.This("image name cannot be null"));			
			this.imageName = imageName;
		    this.fullName = fullName;
		}

		public ComponentImageAttribute(string imageName, bool fullName, Type fromType) {
			if(imageName == null)throw new Exception(Translate.This("image name cannot be null"));			
			this.imageName = imageName;
		    this.fullName = fullName;
			this.fromType = fromType;
		}

		public ComponentImageAttribute(string imageName, Type fromType) : this(imageName, false, fromType) {
		}

		/// <summary>
		/// Name of the resource in the CustomComponentProxy assembly to load the image from
		/// </summary>
		public string ImageName
		{
			get{return imageName;}
		}

		/// <summary>
		/// Implements the concept of loading the component type from the embedded assembly resources.
		/// </summary>
		/// <param name="compType"></param>
		/// <returns></returns>
		public override Image GetImage(Type compType) {
			// A fromType given in the attribute replaces the component type for both the namespace
			// and the assembly.
			string imageToLoad = this.ImageName;
			if(fromType != null)
				compType = fromType;
			// Unless fullName is set, the name is prefixed with the type's namespace; "Ftp.ico" on
			// type A.B.C loads resource "A.B.Ftp.ico".
			if(!fullName)
				imageToLoad = compType.Namespace + "." + imageToLoad;
			try
			{
				Stream s = compType.Assembly.GetManifestResourceStream(imageToLoad);
				// A missing resource returns null instead of throwing; only a resource that cannot
				// be decoded throws.
				if(s == null)
					return null;
				// The stream is not disposed here; GDI+ needs the stream kept open for as long as
				// the Image is used.
				return Image.FromStream(s);
			}
			catch(Exception e)
			{
				throw new Exception(Translate.This("The resource for image ") + imageToLoad + " " + Translate.This("does not exist in component ") + compType.FullName, e);
			}
		}
	}
}
