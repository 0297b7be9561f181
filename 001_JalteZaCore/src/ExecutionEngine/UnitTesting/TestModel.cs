using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Data;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  /// <summary>
  /// Embedded brivoron model used as the model under unit test; adds nothing of its own.
  /// </summary>
  public class TestModel : EmbeddedBrivoronModelDataType
	{
    public TestModel() {}
  }
}
