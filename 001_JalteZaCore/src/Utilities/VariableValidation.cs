using System;
using System.Collections.Generic;
using System.Reflection;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Checks variable names: the form of a new top-level name, and that the variables a
	/// component's properties refer to exist in its scope with a matching type.
	/// </summary>
	public static class VariableValidation
	{
		/// <summary>
		/// A top-level name is one piece of a data path: a letter or underscore, then letters,
		/// digits or underscores. Returns the reason it is not valid, or null when it is.
		/// </summary>
		public static string ValidateTopLevelVariableName(string name)
		{
			if (string.IsNullOrEmpty(name))
				return Translate.This("the name of a variable must be specified.");
			if (!(char.IsLetter(name[0]) || name[0] == '_'))
				return string.Format(Translate.This("the variable name '{0}' must start with a letter or an underscore"), name);
			foreach (char c in name)
			{
				if (!(char.IsLetterOrDigit(c) || c == '_'))
					return string.Format(Translate.This("the variable name '{0}' cannot contain the character '{1}'"), name, c);
			}
			return null;
		}

		/// <summary>
		/// True when one of the handlers finds the name among the paths the definitions offer.
		/// </summary>
		public static bool ValidateVariableNameExists(string name, DataDefinition[] definitions, IDataHandler[] handlers, bool isArray)
		{
			if (string.IsNullOrEmpty(name) || handlers == null)
				return false;
			FindSearchInstructions instructions = new FindSearchInstructions();
			foreach (IDataHandler handler in handlers)
			{
				foreach (string path in handler.FindAll(definitions, isArray, instructions))
				{
					if (path == name)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Every property of the component that holds an <see cref="IVariableValidationDataType"/>
		/// lists the variables it uses; each one that must exist is looked up among the variables
		/// in scope at the component, as an array, a single value or either, as required.
		/// </summary>
		public static InvalidReason[] ValidateAllVariables(IOrchestrationComponent component)
		{
			List<InvalidReason> reasons = new List<InvalidReason>();
			DataDefinition[] definitions = null;

			foreach (PropertyInfo property in component.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanRead || property.GetIndexParameters().Length > 0)
					continue;
				if (!typeof(IVariableValidationDataType).IsAssignableFrom(property.PropertyType))
					continue;
				IVariableValidationDataType value = property.GetValue(component, null) as IVariableValidationDataType;
				if (value == null)
					continue;
				VariableValidationResult[] results = value.GetAllVariableNames();
				if (results == null)
					continue;

				foreach (VariableValidationResult result in results)
				{
					if (!result.MustExist)
						continue;
					if (definitions == null)
						definitions = DataUtilities.GetDataDefinitionsForComponent(component);
					IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetHandlersForTypes(result.Types);

					bool exists;
					if (result.VariableType == VariableValidationType.Array)
						exists = ValidateVariableNameExists(result.VariableName, definitions, handlers, true);
					else if (result.VariableType == VariableValidationType.SingleValue)
						exists = ValidateVariableNameExists(result.VariableName, definitions, handlers, false);
					else
						exists = ValidateVariableNameExists(result.VariableName, definitions, handlers, false)
							|| ValidateVariableNameExists(result.VariableName, definitions, handlers, true);

					if (!exists)
						reasons.Add(new InvalidReason(component,
							string.Format(Translate.This("The variable '{0}' used by {1} does not exist or is not of the right type."), result.VariableName, property.Name),
							new string[] { property.Name }));
				}
			}
			return reasons.ToArray();
		}
	}
}
