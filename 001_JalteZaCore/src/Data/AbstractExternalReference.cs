/*
 * Declares the two operations every external reference supports, CleanUp and Commit against an
 * IData, which the array and single references implement.
 */
using System;


using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data
{
	[Serializable]
	abstract public class AbstractExternalReference
	{

        abstract public void CleanUp();
		abstract public void Commit(IData data);
	}
}
