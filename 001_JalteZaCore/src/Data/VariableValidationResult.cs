/*
 * Holds one variable-validation outcome: the variable name, the validation kind, the accepted
 * types and whether the variable must exist. All of these are fixed by the constructor, and the
 * types array is returned exactly as it was passed in.
 */
namespace JalteZa.Core.Data
{
	public class VariableValidationResult
	{
		string _variableName;
		bool _mustExist;
		VariableValidationType _variableType;
		System.Type[] _types;

		public VariableValidationResult(string variableName, VariableValidationType type, System.Type[] types, bool mustExist)
		{
			_variableName = variableName;
			_variableType = type;
			_types = types;
			_mustExist = mustExist;
		}

		#region Properties

		public string VariableName
		{
			get { return _variableName; }
		}

		public bool MustExist
		{
			get { return _mustExist; }
		}

		public VariableValidationType VariableType
		{
			get { return _variableType; }
		}
		
		public System.Type[] Types
		{
			get { return _types; }
		}

		#endregion
	}
}
