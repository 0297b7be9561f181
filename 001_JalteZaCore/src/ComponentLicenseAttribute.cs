using System;
using System.Resources;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Attribute that indicates what tier this component is on for licensing purposes
	/// </summary>
	public class ComponentLicenseAttribute : System.Attribute
	{
		private string licenseName;
		/// <summary>
		/// Constructor identifies the tier (by name) that this component will be 
		/// identified with. The tier name should be unique so as to incorporate different
		/// sets of tiers together.
		/// </summary>
		/// <param name="licenseName">Name of the license</param>
		public ComponentLicenseAttribute(string licenseName)
		{
			// Only null is rejected; an empty name is accepted.
			if(licenseName == null) throw new Exception(Translate.This("licenseName must be specified"));
			this.licenseName = licenseName;
		}

		/// <summary>
		/// Return the license name for the component
		/// </summary>
		public string LicenseName
		{
			get{return licenseName;}
		}
	}

			
	/// <summary>
	/// Attribute that indicates the serial order of the components execution
	/// </summary>
	public class ComponentExecutionOrderAttribute : System.Attribute
	{
		/// <summary>
		/// Lower values sort earlier in ExecutionOrderComparison; components without the attribute
		/// count as 0.
		/// </summary>
		private int executionOrder = 0;
		/// <summary>
		/// Constructor sets the position of the component in the execution order.
		/// </summary>
		/// <param name="executionOrder">Execution order for the component</param>
		public ComponentExecutionOrderAttribute(int executionOrder)
		{
			this.executionOrder = executionOrder;
		}
		
		/// <summary>
		/// Return the execution order for the component
		/// </summary>
		public int ExecutionOrder
		{
			get {return executionOrder;}
		}
	}

	#region Usage
	/// <summary>
	/// Dialog project filter for run time components
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class OpusDialogComponentProjectFilterAttribute : System.Attribute
	{
		
	}

	/// <summary>
	/// Attribute used to notify the user that the component has been deprecated
	/// </summary>
	public class ComponentDeprecatedAttribute : ShowMessageOnInitialCreate
	{
		/// <summary>
		/// Used by the parameterless constructor.
		/// </summary>
		static string defaultMessage = "This component is deprecated."
			+ " No reason or alternate component has been provided";

		/// <summary>
		/// Return the message to be shown in the message box
		/// </summary>
		public string Message
		{
			get{return message;}
		}
		
		/// <summary>
		/// Default initializer sets the default error message warning the user that the component has been deprecated.
		/// </summary>
		public ComponentDeprecatedAttribute():base(defaultMessage)
		{
		}
		
		/// <summary>
		/// Default initializer sets the component type that the user should use instead of the deprecated one.
		/// </summary>
		/// <param name="alternateComponentType">Type to use instead of the deprecated type</param>
		public ComponentDeprecatedAttribute(System.Type alternateComponentType):base("It is highly recommended that you use component " 
			+ alternateComponentType.Name + " instead of this one. ")
		{
		}
		
		/// <summary>
		/// Sets the reason the component was deprecated
		/// </summary>
		/// <param name="reason">reason the component was deprecated</param>
		public ComponentDeprecatedAttribute(string reason):base("This component is deprecated. " + reason)
		{
		}

		/// <summary>
		/// Sets the component type that the user should use instead of the deprecated one and 
		/// sets the reason the component was deprecated
		/// </summary>
		/// <param name="alternateComponentType">Type to use instead of the deprecated type</param>
		/// <param name="reason">reason the component was deprecated</param>
		public ComponentDeprecatedAttribute(System.Type alternateComponentType, string reason):base("It is highly recommended that you use component " 
			+ alternateComponentType.Name + " instead of this one. " + reason)
		{
		}
	}

	/// <summary>
	/// Attribute used to describe the usage of a component
	/// </summary>
	public class ComponentUsageAttribute:System.Attribute 
	{
		private string usage;
		
		/// <summary>
		/// Constructor sets the usage
		/// </summary>
		/// <param name="usage">information on when and how to use the component</param>
		public ComponentUsageAttribute(string usage)
		{
			this.usage = usage;
		}

		/// <summary>
		/// Gets or sets the information for when and how to use the component
		/// </summary>
		public string Usage
		{
			get { return usage; }
			set { usage = value; }
		}

	}
		    
	/// <summary>
	/// Attribute used to describe the usage of a component
	/// </summary>
	public class ComponentHelpAttribute:System.Attribute  
	{

		private string help;
		
		/// <summary>
		/// Constructor sets the help information
		/// </summary>
		/// <param name="help">help information for the component</param>
		public ComponentHelpAttribute(string help)
		{
			this.help = help;
		}

		/// <summary>
		/// Gets or sets the help information for how to use the component
		/// </summary>
		public string Help
		{
			get { return help; }
			set { help = value; }
		}
	}
	/// <summary>
	/// Attribute used to set additional components that the user should review of only view instead
	/// </summary>
	public class ComponentSeeAlsoAttribute:System.Attribute   
	{
		private Type[] relatedType;
		
		/// <summary>
		/// Constructor sets the related component types
		/// </summary>
		/// <param name="relatedType">the Type of the components that the user should look at instead</param>
		public ComponentSeeAlsoAttribute(Type relatedType)
		{
			// A single type is wrapped in a one-element array, so RelatedTypes is never null for
			// this overload.
			this.relatedType = new Type[] {relatedType};
		}
		
		/// <summary>
		/// Constructor sets the related component types
		/// </summary>
		/// <param name="relatedType">the Type array of the components that the user should look at instead</param>
		public ComponentSeeAlsoAttribute(Type[] relatedType)
		{
			// The array is stored as given and may be null.
			this.relatedType = relatedType;
		}

		/// <summary>
		/// Gets or sets the Types of components that are related to this component
		/// </summary>
		public Type[] RelatedTypes
		{
			get { return relatedType; }
			set { relatedType = value; }
		}
	}

	/// <summary>
	/// Attribute used to describe an example use of the attribute
	/// </summary>
	public class ComponentExampleAttribute : System.Attribute  
	{

		private string example;

		/// <summary>
		/// Constructor sets the example for the component
		/// </summary>
		/// <param name="example">Example of how to use this component</param>
		public ComponentExampleAttribute(string example)
		{
			this.example = example;
		}

		/// <summary>
		/// Gets or sets the example 
		/// </summary>
		public string Example
		{
			get { return example; }
			set { example = value; }
		}
	}

	

	/// <summary>
	/// Attribute used to describe the publisher of the component
	/// </summary>
	public class ComponentPublisherAttribute:System.Attribute   
	{

		private string publisherName;
		private string publisherURL;
		
		/// <summary>
		/// Constructor sets the pubisher information
		/// </summary>
		/// <param name="publisherName">Name of person or corporation that created the component</param>
		/// <param name="publisherUrl">Support site</param>
		public ComponentPublisherAttribute(string publisherName, string publisherUrl)
		{
			this.publisherName = publisherName;
			this.publisherURL = publisherUrl;
		}
		
		/// <summary>
		/// Gets or sets the pubisher's name
		/// </summary>
		public string PublisherName
		{
			get { return publisherName; }
			set { publisherName = value; }
		}
		
		/// <summary>
		/// Gets or sets the pubisher's URL
		/// </summary>
		public string PublisherUrl
		{
			get { return publisherURL; }
			set { publisherURL = value; }
		}
	}
	/// <summary>
	/// Attribute used to describe the publisher of the component
	/// </summary>
	public class GarreNiaPublisherAttribute:ComponentPublisherAttribute
	{
		/// <summary>
		/// Constructor sets the pubisher information
		/// </summary>
		public GarreNiaPublisherAttribute() : base("Alvovio", "http://www.alvovio.com")
		{
		}
	}
	
	/// <summary>
	/// Attribute used to describe the publisher of the component 
	/// </summary>
	///<deprecated>Use AlvovioPublisherAttribute instead</deprecated>
	public class BrarezaPublisherAttribute:ComponentPublisherAttribute
	{
		/// <summary>
		/// Constructor sets the pubisher information
		/// </summary>
		public BrarezaPublisherAttribute() : base("Alvovio", "http://www.alvovio.com")
		{
		}
	}

	/// <summary>
	/// Attribute used to describe the publisher of the component
	/// </summary>
	public class AlvovioPublisherAttribute:ComponentPublisherAttribute
	{
		/// <summary>
		/// Constructor sets the pubisher information
		/// </summary>
		public AlvovioPublisherAttribute() : base("Alvovio", "http://www.alvovio.com")
		{
		}
	}

	#endregion Usage
	
}
