/*
 * Returns the execution delegate registered for a type, and throws instead of returning null.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine
{
	class ExecutionDelegateRegistration:RegistrationBase
	{			
		public IExecutionDelegate GetDelegate(Type t)
		{
			if(t == null)throw new Exception(Translate.This("you must pass in a type in order to get an execution delegate"));
			// GetObject comes from RegistrationBase. A null result is reported with the type's
			// full name.
			object o = this.GetObject(t);			
			if(o == null)throw new Exception(Translate.This("there is no execution delegate for type ")+t.FullName);						
			return (IExecutionDelegate)o;
		}
	}

}
