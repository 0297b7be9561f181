using System;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;


namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// An object which encapsulates information about a component.
	/// This object can hold information collected from Attributes listed
	/// after the definition of the object or from user defined help.
	/// If user defined help has an entry for the item, its contents 
	/// will take precedence over the contents of the Attributes.
	/// </summary>
	public class HelpItem : IStorable
	{
		private string		usage;			// Usage of the component
		private string		help;			// Full description
		private string		examples;		// example
		private string		description;	// description
		private string		publisherName;	// Name of the publisher of the component (If there is one)
		private string		publisherURL;   // URL of the publisher of the component (If there is one)
		private string		externalHelpLink;     // Where the external path to the help is
		private Type[]      seeAlso;        // Stores the Types of see Also items
		private HelpItem	userDefinedHelp;        // Stores any user defined help

		/// <summary>
		/// Writes the object to the passed in stream
		/// </summary>
		/// <param name="stream">stream to write the object onto</param>
		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			// Only the locally held values are written, not the values merged in from
			// UserDefinedHelp, and seeAlso and userDefinedHelp are never stored, so after a round
			// trip SeeAlso is null until attributes are parsed or Sync runs again.
			stream.AddValue("usage",			usage);		
			stream.AddValue("help",			help);		
			stream.AddValue("examples",		examples);	
			stream.AddValue("description",	description);
			stream.AddValue("publisherName",  publisherName);
			// The key "publisherurl" is lower case, unlike "publisherName"; ReadFromStream must
			// use the same spelling or the publisher URL is lost.
			stream.AddValue("publisherurl",   publisherURL);
			stream.AddValue("externalHelpLink", externalHelpLink);
		}
		
		/// <summary>
		/// Reads fields of the object from the passed in <see cref="ObjectReadStream"/>
		/// </summary>
		/// <param name="stream">stream with which to read in the object</param>
		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			// Keys must match WriteToStream exactly; a key spelled differently reads back as
			// whatever GetString returns for a missing entry.
			usage = stream.GetString("usage");
			help = stream.GetString("help");
			examples = stream.GetString("examples");
			description = stream.GetString("description");
			publisherName = stream.GetString("publisherName");
			publisherURL = stream.GetString("publisherurl");
			externalHelpLink = stream.GetString("externalHelpLink");
		}


		/// <summary>
		/// Gets/Sets the UserDefinedHelp
		/// </summary>
		[Browsable(false)]
		public HelpItem UserDefinedHelp
		{
			get { return userDefinedHelp; }
			set { userDefinedHelp = value; }
		}
		
		/// <summary>
		/// This method is used to examine a particular component type to collect infomation
		/// about how it should be published.
		/// </summary>
		/// <param name="attributes">
		/// attributes of the object to pull the help information out of.
		/// </param>
		internal void ParseAttributes(object[] attributes)
		{
			// Attributes are applied in array order and a later one overwrites an earlier one, so
			// with both DescriptionAttribute and ComponentDescriptionAttribute present, whichever
			// comes last sets the description.
			foreach ( Attribute attrib in attributes )
			{
				if( attrib is DescriptionAttribute )
				{
					description = ((DescriptionAttribute)attrib).Description;
				}
				else if (attrib is ComponentDescriptionAttribute)
				{
					description = ((ComponentDescriptionAttribute) attrib).Description;
				}
				else if (attrib is ComponentUsageAttribute)
				{
					usage = ((ComponentUsageAttribute) attrib).Usage;
				}
				else if (attrib is ComponentHelpAttribute)
				{
					help = ((ComponentHelpAttribute) attrib).Help;
				}
				else if (attrib is ComponentExampleAttribute)
				{
					examples = ((ComponentExampleAttribute) attrib).Example;
				}
				else if (attrib is ComponentSeeAlsoAttribute)
				{
					seeAlso = ((ComponentSeeAlsoAttribute) attrib).RelatedTypes;
				}
				else if ( attrib is ComponentHelpLinkAttribute )
				{
					externalHelpLink = ((ComponentHelpLinkAttribute)attrib).Link;
				}
				else if ( attrib is ComponentPublisherAttribute )
				{
					publisherName = ((ComponentPublisherAttribute)attrib).PublisherName;
					publisherURL = ((ComponentPublisherAttribute)attrib).PublisherUrl;
				}
			}
		}

		/// <summary>
		/// Attempts to fill any holes that might have been left after the Attributes have been examined.
		/// It copies any of the fields of the passed in HelpItem into itself only if the
		/// corresponding field of this object is null.
		/// </summary>
		/// <param name="helpItem">help item with which to sync</param>
		public void Sync( HelpItem helpItem )
		{
			// Only null counts as a hole; an empty string already set here is kept and blocks the
			// copy from helpItem.
			if ( usage == null && helpItem.Usage != null )
				usage = helpItem.Usage;

			if ( help == null && helpItem.Help != null )
				help = helpItem.Help;

			if ( examples == null && helpItem.Examples != null )
				examples = helpItem.Examples;

			if ( description == null && helpItem.Description != null )
				description = helpItem.Description;

			if ( publisherName == null && helpItem.PublisherName != null )
				publisherName = helpItem.PublisherName;

			// The test reads the raw field of helpItem but copies its property, which can return
			// helpItem's user-defined URL instead of the raw one.
			if ( publisherURL == null && helpItem.publisherURL != null )
				publisherURL = helpItem.PublisherUrl;

			if ( externalHelpLink == null && helpItem.externalHelpLink != null )
				externalHelpLink = helpItem.externalHelpLink;

			// The array reference is shared with helpItem, not copied.
			if ( seeAlso == null && helpItem.seeAlso != null )
				seeAlso = helpItem.seeAlso;
		}

		/// <summary>
		/// Usage of a particular component.
		/// </summary>
		[Category("Help"),
		PropertyIndexAttribute(3),
		PropertyEditor(typeof(LongTextEditor))]
		public string Usage
		{
			// A non-null user-defined value always wins, even an empty string; only null falls
			// back to the value from attributes.
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.Usage != null)
					return UserDefinedHelp.Usage;
				else
					return usage;
			}
			// Setting stores the local value only, so when UserDefinedHelp has a usage the getter
			// still returns that one and the new value does not show.
			set
			{
				usage = value;
			}
		}
		
		/// <summary>
		/// Full help description of the component
		/// </summary>
		[Category("Help"),
		PropertyEditor(typeof(LongTextEditor)),
		PropertyIndexAttribute(1)]
		public string Help
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.Help != null)
					return UserDefinedHelp.Help;
				else
					return help;
			}
			set
			{
				help = value;
			}
		}
		
		/// <summary>
		/// Example of how the component might be used.
		/// </summary>
		[Category("Help"),
		PropertyEditor(typeof(LongTextEditor)),
		PropertyIndexAttribute(2)]
		public string Examples
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.Examples != null)
					return UserDefinedHelp.Examples;
				else
					return examples;
			}
			set
			{
				examples = value;
			}
		}
		
		/// <summary>
		/// Description of what the component does.
		/// </summary>
		[Category("Help"),
		PropertyIndexAttribute(0),
		PropertyEditor(typeof(LongTextEditor))]
		public string Description
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.Description != null)
					return UserDefinedHelp.Description;
				else
					return description;
			}
			set
			{
				description = value;
			}
		}

				
		/// <summary>
		/// Name of the publisher of the component (If there is one).
		/// </summary>
		[Category("Help"),
		Browsable(false)]
		public string PublisherName
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.PublisherName != null)
					return UserDefinedHelp.PublisherName;
				else
					return publisherName;
			}
			set
			{
				publisherName = value;
			}
		}

		/// <summary>
		/// URL of the site of the publisher of the component (If there is one).
		/// </summary>
		[Category("Help"),
		Browsable(false)]
		public string PublisherUrl
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.PublisherUrl != null)
					return UserDefinedHelp.PublisherUrl;
				else
					return publisherURL;
			}
			set
			{
				publisherURL = value;
			}
		}


		/// <summary>
		/// Where the external path to the help is.
		/// </summary>
		[Category("Help"),
		PropertyIndexAttribute(4)]
		public string ExternalHelpLink
		{
			get
			{
				if (UserDefinedHelp != null && UserDefinedHelp.ExternalHelpLink != null)
					return UserDefinedHelp.ExternalHelpLink;
				else
					return externalHelpLink;
			}
			set
			{
				externalHelpLink = value;
			}
		}

		/// <summary>
		/// Stores the Types of see Also items.
		/// </summary>
		[Category("Help"),
		Browsable(false)]
		public Type[] SeeAlso
		{
			// Unlike the text properties, SeeAlso ignores UserDefinedHelp.
			get
			{
				return seeAlso;
			}
			set
			{
				seeAlso = value;
			}
		}
	}

	/// <summary>
	/// Help for one property of a component, with its name, type, category and whether it is
	/// read-only.
	/// </summary>
	public class PropertyHelp : HelpItem
	{
		private string propertyName;
		private Type propertyType;
		private string category;
		private bool readOnly;

		public string PropertyName
		{
			get { return propertyName;}
			set { propertyName = value;}
		}

		public Type PropertyType
		{
			get { return propertyType; }
			set { propertyType = value; }
		}

		public string Category
		{
			get { return category; }
			set { category = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}
	}
}
