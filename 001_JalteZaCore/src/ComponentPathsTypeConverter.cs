/*
 * Supplies the drop-down list for a component path property, such as the disabled execution
 * outcome, by reading the connection paths of the instance being edited.
 */
using System.Collections;
using System.ComponentModel;

namespace JalteZa.Core
{
	/// <summary>
	/// Implements the text box for selecting a component path, that uses the IMultiPathComponent interface
	/// </summary>
	public class ComponentPathsTypeConverter: TypeConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		/// <summary>
		/// The edited instance must implement IMultiPathComponent. Null path entries are skipped,
		/// and because the list is exclusive only these names can be chosen.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList paths = new ArrayList();
			IMultiPathComponent selfComponent = (IMultiPathComponent)context.Instance;

			foreach(string p in selfComponent.GetConnectionPaths()) 
			{
				if (p != null) paths.Add(p);
			}
			return new StandardValuesCollection(paths);
		}

		protected virtual bool EliminateSelf 
		{
			get {return false;}
		}
	}
}
