using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Windows.Forms;

namespace JalteZa.Core
{
	/// <summary>
	/// This atttribute is a convenience method that extends IComponentEditorAttribute.  By using this attribute,
	/// if you already have a form that implements the IComponentEditor, you can specify that instead of
	/// having to implement the GetComponentEditorDefinition method.
	/// </summary>
	public class ComponentEditorAttribute : Attribute, IComponentEditorAttribute
	{
		/// <summary>
		/// The editor is given either as a Type or as a type name that is resolved later; exactly
		/// one of the two is set.
		/// </summary>
		private string name;
		private Type editorType;
		private string editorTypeName;
		private bool autoShow;
		private EditorDefinition[] definitions;
		/// <summary>
		/// Validates the type through the two-argument constructor, then sets autoShow.
		/// </summary>
		public ComponentEditorAttribute(string name, Type editorType, bool autoShow):this(name, editorType) 
		{
			this.autoShow = autoShow;
		}

		public ComponentEditorAttribute(string name, Type editorType)
		{
			if (editorType == null) throw new ArgumentNullException("editorType");
			// The type must implement at least one of the three editor interfaces, or construction
			// fails.
			if (!typeof(JalteZa.Core.IComponentEditor).IsAssignableFrom(editorType) &&
				!typeof(JalteZa.Core.IComponentFormEditor).IsAssignableFrom(editorType) &&
				!typeof(JalteZa.Core.IWizardComponentEditor).IsAssignableFrom(editorType))
			{
				throw new ArgumentException(Translate.This("Component editor must be an editable panel (IComponentEditor or IWizardComponentEditor)"), "editorType");
			}
			this.name = name;
			this.editorType = editorType;
		}

		/// <summary>
		/// The name is not checked here; a bad name fails later, on the first read of
		/// ComponentEditorDefinitions.
		/// </summary>
		public ComponentEditorAttribute(string name, string editorTypeName)
		{
			if (editorTypeName == null) throw new ArgumentNullException("editorTypeName");
			this.name = name;
			this.editorTypeName = editorTypeName;
		}

		public EditorDefinition[] ComponentEditorDefinitions
		{
			get 
			{
				// Definitions are built lazily on first read and cached, so a type name is
				// resolved only once.
				if(definitions == null)
					CreateEditorDefinitions();
				return definitions;
			}
		}

		private void CreateEditorDefinitions()
		{
			if (editorType == null)
			{
				// Type.GetType with a plain name searches only the calling assembly and mscorlib;
				// a type in another assembly needs its assembly-qualified name.
				editorType = Type.GetType(editorTypeName);
				if (editorType == null)
				{
					throw new InvalidOperationException(string.Format(Translate.This("Editor type '{0}' was not found"), editorTypeName));
				}
			}
			// Always exactly one definition, with the default size of -1 by -1.
			definitions = new EditorDefinition[]{new EditorDefinition(name, editorType, autoShow)};
		}
	}

	/// <summary>
	/// Helper class that allows developers to bring up a custom form while editing the properties
	/// of a particular component.  The designer can support almost any type of winform (not WPF) and can support
	/// panels, dialogs, etc (either resizable or not). 
	/// </summary>
	/// <remarks>
	/// The best way to implement a new component editor form is to extend from 
	/// JalteZa.Framework.Design.EditorForm, implement Commit(), and if you have no need of
	/// a complex dialog box, this will simplify the implementation of properties dialog boxes
	/// The best way to implement a new component editor wizard is to extend from
	/// JalteZa.Framework.Design.Wizards.WizardEditorForm, which provides a visual
	/// framework for a wizard panel, with title, and side bitmap.
	/// <br><br>
	/// For each panel that implements this interface you should have a corresponding host
	/// panel that will be the base panel for the designer.  Set the attribute ComponentEditor
	/// on your component.
	/// <code>
	/// [
	/// Name("FTP Server"),
	/// ComponentImage("FTPIcon.ico"),
	/// Category("Network")			
	/// ]
	/// public class FtpComponent: FtpSingleCommandComponent, IEntryPoint
	/// {		 	 
	/// </code>
	/// </remarks>
	public interface IComponentEditorAttribute
	{
		/// <summary>
		/// This call should return the type of panel that will be the host, and wether
		/// or not the designer should automatically bring this up when a new components
		/// is inserted into the canvas
		/// </summary>
		/// <returns></returns>
		EditorDefinition[] ComponentEditorDefinitions
		{
			get;
		}
	}
}
