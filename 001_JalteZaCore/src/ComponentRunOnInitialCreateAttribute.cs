using System;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

using System.Windows.Forms;

namespace JalteZa.Core
{
	/// <summary>
	/// Base calls to run custom code for new component creation
	/// </summary>
	public abstract class ComponentRunOnInitialCreateAttribute : System.Attribute
	{
		/// <summary>
		/// Return run methods
		/// </summary>
		/// <param name="comp">The component that can do the actions</param>
		public abstract void Run(IOrchestrationComponent comp);
	}

	/// <summary>
	/// Attribute used to custom show the user a message on any new component creation
	/// </summary>
	public class ShowMessageOnInitialCreate : ComponentRunOnInitialCreateAttribute 
	{
		/// <summary>
		/// Protected so subclasses such as ComponentDeprecatedAttribute can expose the text.
		/// </summary>
		protected string message = null;
		
		/// <summary>
		/// Constructor sets the custom message
		/// </summary>
		/// <param name="message">Text for message box</param>
		public ShowMessageOnInitialCreate(string message)
		{
			this.message=message;
		}
	 
		/// <summary>
		/// Prompt with custom message
		/// </summary>
		/// <param name="comp">The component that this attribute's associated with</param>
		public override void Run(IOrchestrationComponent comp)
		{
			// The message box is shown only in the designer, so a runtime host never blocks on UI.
			if(DesignMode.IsInDesignMode)
			{
				MessageBox.Show(message);
			}
		}
	}
	
	/// <summary>
	/// Attribute used to add property name and initial value in project properties, when 
	/// the component is used to begin a project. The attribute will not be used if the 
	/// component is not the first component.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited=true, AllowMultiple = true)]
	public class ComponentPropertySuggestionAttribute : ComponentRunOnInitialCreateAttribute
	{
		/// <summary>
		/// name of new project property
		/// </summary>
		private string propertyName = null;
		
		/// <summary>
		/// initial value for the new project property
		/// </summary>
		private string initialValue = null;

		/// <summary>
		/// if true, this is the password flag
		/// </summary>
		bool isPassword = false;
		
		/// <summary>
		/// this attribute handles the following two states:
		/// (1) When the field is the first creation of the program so a suggestion is presented to user
		/// (2) When the field is being searched for, so it can be run-time substituted
		/// When suggestion only, the name passed in is NOT the name place holder.  Instead, it is
		/// the component guid property.  When run time substitution it is a place holder
		/// within a string.
		/// </summary>
		/// <param name="propertyName">Can be name of property, or it can be a component guid (when suggestion)</param>
		/// <param name="initialValue">Value </param>
		public ComponentPropertySuggestionAttribute(string propertyName, string initialValue)
		{
			// Null name or value is rejected when the attribute is built, which happens on
			// reflection, not at compile time.
			if(propertyName == null)throw new Exception(Translate.This("property name cannot be null"));
			if(initialValue == null)throw new Exception(Translate.This("initial value cannot be null"));				
			this.propertyName = propertyName;
			this.initialValue = initialValue;
			// Suggestions built with the two-argument constructor are never passwords.
			this.isPassword = false;
		}

		/// <summary>
		/// This initializer sets if the suggestion is a password (and needs to be obscured)
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="initialValue"></param>
		/// <param name="isPassword"></param>
		public ComponentPropertySuggestionAttribute(string propertyName, string initialValue, bool isPassword)
		{
			if(propertyName == null)throw new Exception(Translate.This("property name cannot be null"));
			if(initialValue == null)throw new Exception(Translate.This("initial value cannot be null"));				
			this.propertyName = propertyName;
			this.initialValue = initialValue;
			this.isPassword = isPassword;
		}
		
		/// <summary>
		/// Name of the Project Property to be set
		/// </summary>
		public string PropertyName
		{
			get{return propertyName;}
		}

		/// <summary>
		/// Value of the project property to be set
		/// </summary>
		public string InitialValue
		{
			get{return initialValue;}
		}
		
		/// <summary>
		/// Union password flag
		/// </summary>
		public bool IsPassword
		{
			get{return isPassword;}
		}


		/// <summary>
		/// If and only if this is the first component added to the project, suggest a project property
		/// for the user
		/// </summary>
		public override void Run(IOrchestrationComponent comp)
		{
			//only do this in design mode
			if(DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
			{
                // The current project is read again here; the check above already proved it is not
                // null.
                AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
                string name = this.PropertyName;
                // An existing property with this name is left untouched, so adding the component
                // again never overwrites a value the user changed or repeats the message.
                Property existing_property = project.ProjectSetupData.FindProperty(name);
                if (existing_property == null)
                {
                    // Runs on every new component in design mode; nothing here checks that it is
                    // the first component in the project.
                    project.ProjectSetupData.AddProperty(new Property(this.PropertyName, this.InitialValue, this.IsPassword)); 
                    // The password flag is not checked before showing the message, so the initial
                    // value appears in the message box even for passwords.
                    MessageBox.Show(Translate.This("A new property") + " (" +this.PropertyName +") " + Translate.This("was added to the project properties.") + "  " + Environment.NewLine + Translate.This("The initial value of this property is: ") + this.InitialValue + Environment.NewLine + Environment.NewLine + Translate.This("To change this value, go to the project node."), Translate.This("New Property"));
                }
			}
		}
	}
}
