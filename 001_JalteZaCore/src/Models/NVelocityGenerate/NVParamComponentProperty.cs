/*
 * Builds a display record for one property of an orchestration component from its PropertyHelp
 * metadata. When a component instance is given, it also reads the live value through reflection
 * and fills in a text value, a hidden flag, validity with joined reasons, and an HTML reporting
 * description. The instance constructor chains to the type-only one first, so Info is set before
 * any value is read. NVParamComponentPropertyComparer then orders these records by category,
 * property index, hidden state and name.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Models.NVelocityGenerate
{
	public class NVParamComponentProperty : PropertyHelp
	{
		private IOrchestrationComponent		_comp;
		private Type						_type;
		private string						_value;
		private string						_reason;
		private bool						_hidden;
		private PropertyInfo					_info;
		private string						_repdesc;
		private bool						_valid = true;
		private bool						_browsable = true;

		public NVParamComponentProperty()
		{
		}

		public NVParamComponentProperty( PropertyHelp prophelp, Type componentType )
		{
			PropertyName = prophelp.PropertyName;
			PropertyType = prophelp.PropertyType;
			Category = prophelp.Category;
			ComponentType = componentType;
			// Info is looked up by name on the component type rather than taken from prophelp, and
			// every later reflection read in this class goes through it.
			Info = ComponentType.GetProperty(prophelp.PropertyName);
			// Browsable keeps its default of true when the property carries no BrowsableAttribute,
			// inherited ones included.
			BrowsableAttribute battrib = (System.Attribute.GetCustomAttribute(Info, typeof(BrowsableAttribute), true) as BrowsableAttribute);
			if ( battrib != null)
			{
				Browsable = battrib.Browsable;
			}
			ReadOnly = prophelp.ReadOnly;

			// Each help field is copied only when non-empty, so blank entries in prophelp leave
			// this object's own field null.
			if ( !string.IsNullOrEmpty(prophelp.Description) )
				Description = prophelp.Description;

			if ( !string.IsNullOrEmpty(prophelp.Help) )
				Help = prophelp.Help;

			if ( !string.IsNullOrEmpty(prophelp.Usage) )
				Usage = prophelp.Usage;

			if ( !string.IsNullOrEmpty(prophelp.Examples) )
				Examples = prophelp.Examples;

			if ( prophelp.SeeAlso != null && prophelp.SeeAlso.Length > 0)
				SeeAlso = prophelp.SeeAlso;

			if ( !string.IsNullOrEmpty(prophelp.PublisherName) )
				PublisherName = prophelp.PublisherName;

			if ( !string.IsNullOrEmpty(prophelp.PublisherUrl) )
				PublisherUrl = prophelp.PublisherUrl;

			if ( prophelp.ExternalHelpLink != null && prophelp.ExternalHelpLink.Length > 0 )
			{
				string lowerLink = prophelp.ExternalHelpLink.ToLower();
				ExternalHelpLink = lowerLink.StartsWith("http://") || lowerLink.StartsWith("https://") ?
					prophelp.ExternalHelpLink : "http://"+prophelp.ExternalHelpLink;
			}
		}

		public NVParamComponentProperty(PropertyHelp prophelp, IOrchestrationComponent comp) : this(prophelp, comp.GetType())
		{
			object value = null;
			// Any exception from the property getter is swallowed, leaving value null so Value
			// stays unset.
			try
			{
				value = Info.GetValue(comp, null);
			}
			catch {}			
			if (value != null)
			{
				if (!value.GetType().IsArray)
				{
					Value = value.ToString();
				}
				else
				{
					Array arr = Info.GetValue(comp, null) as Array;

					if ( arr != null )
					{
						if ( arr.Length > 0 )
						{
							// Elements are joined with ", ", so an int array {1, 2, 3} gives "1,
							// 2, 3"; an empty array leaves Value null.
							string strArrayValue = string.Empty;
							foreach (object obj in arr)
							{
								object o = obj;
								strArrayValue += strArrayValue == string.Empty ? 
									o.ToString() : ", " + o.ToString();
							}
							Value = strArrayValue;
						}
					}
				}
			}

			// The property is hidden if any ConditionalHideAttribute on it reports hidden for this
			// component; with no such attributes IsHidden is false.
			ConditionalHideAttribute[] attribs = System.Attribute.GetCustomAttributes(Info, typeof(ConditionalHideAttribute), true) as ConditionalHideAttribute[];
			bool hide = false;
			if ( attribs != null && attribs.Length > 0 )
			{
				foreach ( ConditionalHideAttribute hidden in attribs )
				{
					hide |= hidden.IsHidden(comp);
				}
			}
			
			IsHidden = hide;

			// Only a value that implements IValid affects validity; any other value keeps the
			// default of true.
			IValid valid = null;
			try
			{
				valid = Info.GetValue(comp, null) as IValid;
			}			
			catch {}	
			if ( valid != null)
			{
				IsValid = valid.IsValid(true);
				if ( !IsValid )
				{
					foreach ( InvalidReason reason in valid.GetInvalidReasons() )
					{
						// This loop relies on IsValid already being false, because the getter
						// returns null while IsValid is true. Two reasons produce "A: x; B: y".
						if ( !string.IsNullOrEmpty(InvalidReasonMessage) )
							InvalidReasonMessage += "; ";
						InvalidReasonMessage += reason.Reason + ": "+reason.Details;
					}
				}
			}

			value = null;
			try
			{
				value = Info.GetValue( comp, null );
			}
			catch{}
			if ( value != null )
			{
				if ( !value.GetType().IsArray )
				{
					ReportingDescription = GetReportingDescription( value );
				}
				else
				{
					// Each element's description is joined with "<br>", and elements that yield no
					// text are skipped. If none yields text, ReportingDescription stays null.
					Array arr = Info.GetValue(comp, null) as Array;

					if ( arr != null )
					{
						if ( arr.Length > 0 )
						{
							string strDescriptionValue = string.Empty;
							foreach (object obj in arr)
							{
								object o = obj;
								string strArrayValue = GetReportingDescription(o);
								if ( !string.IsNullOrEmpty(strArrayValue) )
									strDescriptionValue += strDescriptionValue == string.Empty ? 
										strArrayValue : "<br>" + strArrayValue;
							}

							if ( !string.IsNullOrEmpty(strDescriptionValue) )
								ReportingDescription = strDescriptionValue;
						}
					}
				}
			}
		}
		
		public IOrchestrationComponent Component
		{
			get { return _comp; }
			set { _comp = value; }
		}
		
		public Type ComponentType
		{
			get { return _type; }
			set {_type = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public bool IsValid
		{
			get {return _valid;}
			set {_valid = value;}
		}

		/// <summary>
		/// Returns null whenever IsValid is true, even if a message was stored.
		/// </summary>
		public string InvalidReasonMessage
		{
			get
			{
				if ( !IsValid )
					return _reason;
				else
					return null;
			}
			set { _reason = value; }
		}

		public bool IsHidden
		{
			get { return _hidden; }
			set { _hidden = value; }
		}

		public bool Browsable
		{
			get { return _browsable; }
			set { _browsable = value; }
		}
		
		/// <summary>
		/// Joins the SeeAlso type names with ", " and returns null, not an empty string, when
		/// SeeAlso is null or empty.
		/// </summary>
		public string GetSeeAlso()
		{
			string retVal = string.Empty;
			if ( SeeAlso != null )
			{
				foreach ( Type type in SeeAlso )
					retVal += retVal == string.Empty ? type.ToString() :
						", " + type.ToString();
			}
			if ( retVal == string.Empty )
				return null;
			return retVal;
		}

		public PropertyInfo Info
		{
			get { return _info; }
			set { _info = value; }
		}

		public string ReportingDescription
		{
			get { return _repdesc; }
			set { _repdesc = value; }
		}

		/// <summary>
		/// The attribute is looked up on the runtime type of the value, not on the property.
		/// Returns null when the attribute is absent or produces empty text.
		/// </summary>
		private string GetReportingDescription( object propObject )
		{
			ReportingDescriptionAttribute attrib = Attribute.GetCustomAttribute(propObject.GetType(), 
				typeof(ReportingDescriptionAttribute), true) as ReportingDescriptionAttribute;

			if ( attrib != null )
			{
				string rval = attrib.GetReportingDescriptionHTML(propObject);
				if ( !string.IsNullOrEmpty(rval) )
					return rval;
			}
			return null;
		}
	}

	public class NVParamComponentPropertyComparer : System.Collections.IComparer
	{		
		public int Compare(Object x, Object y)
		{		
			NVParamComponentProperty propl = x as NVParamComponentProperty;
			NVParamComponentProperty propr = y as NVParamComponentProperty;
			
			// Null items sort before non-null ones.
			if ( x == null && y == null ) return 0;
			else if ( x == null && y != null ) return -1;
			else if ( x != null && y == null ) return 1;

			string leftcat = propl.Category == null ? "" : propl.Category.ToLower();
			string rightcat = propr.Category == null ? "" : propr.Category.ToLower();

			// Categories compare case-insensitively, and a null category counts as "", so
			// uncategorized items sort first.
			int val = leftcat.CompareTo(rightcat);

			if ( val == 0 && propl.PropertyName != null && propr.PropertyName != null)
			{
				PropertyInfo lval = propl.ComponentType.GetProperty(propl.PropertyName);
				PropertyInfo rval = propl.ComponentType.GetProperty(propr.PropertyName);

				PropertyIndexAttribute lindex = System.Attribute.GetCustomAttribute(lval, typeof(PropertyIndexAttribute), true) as PropertyIndexAttribute ;
				PropertyIndexAttribute rindex = System.Attribute.GetCustomAttribute(rval, typeof(PropertyIndexAttribute), true) as PropertyIndexAttribute ;

				// Within a category a lower PropertyIndex comes first, and indexed properties
				// precede unindexed ones. Equal indexes, or none on either side, fall through to
				// the next test.
				if ( lindex != null && rindex != null )
				{
					if ( lindex.Index > rindex.Index )
						return 1;
					else if ( lindex.Index < rindex.Index )
						return -1;
				}
				else 
				{
					if ( lindex == null && rindex != null ) return 1;
					if ( lindex != null && rindex == null ) return -1;
				}

				// Hidden items go after visible ones, but only when both records have a Component
				// set.
				if ( propl.Component != null && propr.Component != null )
				{
					if ( propl.IsHidden && !propr.IsHidden )
						return 1;
					else if ( !propl.IsHidden && propr.IsHidden )
						return -1;
				}

				// The final tie-break is the case-insensitive property name.
				val = propl.PropertyName.ToLower().CompareTo(propr.PropertyName.ToLower());
			}
			return val;
		}
	}
}
