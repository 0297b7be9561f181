using JalteZa.Core.Data;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that holds or obtains a portal session for its calls.
	/// </summary>
	public interface IEnsembleSessionComponent
	{
		/// <summary>
		/// The session the component uses at design time.
		/// </summary>
		string GetSessionID();

		/// <summary>
		/// The session the component uses for the given process data.
		/// </summary>
		string GetSessionID(IData data);
	}
}
