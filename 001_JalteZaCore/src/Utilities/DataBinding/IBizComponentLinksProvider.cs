using JalteZa.Core.Ensemble.ReportingStorageGateway;

namespace JalteZa.Core.Utilities.DataBinding
{
	/// <summary>
	/// A reporting record that carries links to the business components it concerns.
	/// </summary>
	public interface IBizComponentLinksProvider
	{
		ReportBizComponentLink[] BizComponentLinks { get; }
	}
}
