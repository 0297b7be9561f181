using System;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary> 
	/// Type converter that maps component ids to component names.
	/// </summary>
	public abstract class AbstractComponentSelectionTypeConverter : System.ComponentModel.TypeConverter
	{
		private static Log log = new Log("JalteZa.TypeConverters.ComponentSelection");
		
		/// <summary>
		/// Method to determine the type of the component we are selecting
		/// this has to be overridden in each derived convert
		/// </summary>
		/// <returns></returns>
		protected abstract Type GetTypeForSelection();

		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Sets up the list of standard values supported. It is updated at run time.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Without a component context the cached list from the last successful call is reused;
			// the first call without one throws.
			if (context == null || context.Instance == null || !(context.Instance is IOrchestrationComponent))
			{
				if (this.list != null)
					return new System.ComponentModel.TypeConverter.StandardValuesCollection(this.list);
				else
					throw new Exception(Translate.This("context must be an orchestration component"));
			}

			// Both the list and the id-to-name map are rebuilt on every call, so they always
			// reflect the model's current components.
			this.list = new ArrayList();
			this.mapping = new Hashtable();

            IComponentModel model = ((IOrchestrationComponent)context.Instance).Model;
            IOrchestrationComponent[] components = model.FindComponentsByType(GetTypeForSelection());

			// The components are sorted by name so the drop-down lists them alphabetically; a null
			// Name throws here.
			Array.Sort<IOrchestrationComponent>(components, delegate(IOrchestrationComponent x, IOrchestrationComponent y)
			    {
				    return x.Name.CompareTo(y.Name);
				});

				
			foreach (IOrchestrationComponent link in components)
			{
				this.list.Add(link.Id);
				// Hashtable.Add throws on a duplicate id, so ids must be unique within the model.
				this.mapping.Add(link.Id, link.Name);
			}
			return new System.ComponentModel.TypeConverter.StandardValuesCollection(this.list);
		}

		/// <summary>
		/// Converter of string ID's to formatted strings and back
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is string)
			{
				try
				{
					// This refreshes the map; on failure the error is only logged and the previous
					// map, which may still be null, is used.
					this.GetStandardValues(context);
				}
				catch(Exception exc)
				{
					if (log.IsErrorEnabled) log.LogError(this,exc);
				}
				if (value == null)
					return null;
				// This is a reverse lookup by display name: with two components named "A", the
				// first entry found wins.
				foreach(System.Collections.DictionaryEntry entry in this.mapping)
				{
					if(object.Equals(entry.Value, value))   
						return  entry.Key;
				}

				// An unmatched name yields an empty string, not null.
				return string.Empty;
			}
			return base.ConvertFrom (context, culture, value);
		}

		/// <summary>
		/// Converts to string
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
				return true;

			return base.CanConvertTo (context, destinationType);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				try
				{
					this.GetStandardValues(context);
				}
				catch(Exception exc)
				{
					if (log.IsErrorEnabled) log.LogError(this,exc);
				}

				// A missing id gives null from the Hashtable indexer, so the grid shows blank
				// text.
				return this.mapping[value];
			}
			return base.ConvertTo (context, culture, value, destinationType);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType.Equals(typeof(string)))
				return true;

			return base.CanConvertFrom (context, sourceType);
		}

		private Hashtable mapping;
		private ArrayList list;
	}
}
