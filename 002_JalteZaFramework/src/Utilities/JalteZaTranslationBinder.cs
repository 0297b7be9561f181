namespace JalteZa.Framework.Utilities
{
    using System;
    using System.Runtime.Serialization;
    using System.Reflection;
    using System.Security.Cryptography;
	
    /// <summary>
    /// JalteZaTranslationBinder
    /// 
    /// Goal here is to be able to change the name of classes in JalteZa code and preserve backwards compatibility with code that uses cached session variables, for example.
    /// </summary>
    public class JalteZaTranslationBinder : SerializationBinder
    {
        // Binder that is asked for the type when the translation does not find one.
        private SerializationBinder chainedBinder;

        /// <summary>
        /// Creates a new translation binder that does not chain to any other binder.
        /// </summary>
        public JalteZaTranslationBinder(): base()
        {
        }

        /// <summary>
        /// Creates a new translation binder that delegates loading to another binder.
        /// </summary>
        public JalteZaTranslationBinder(SerializationBinder chainedBinder): base()
        {
            // chainedBinder may be null, and then a name that cannot be found yields null.
            this.chainedBinder = chainedBinder;
        }

		    /// <summary>
		    /// assemblyName is ignored. The type is looked up by full name across all loaded
		    /// assemblies, and the chained binder is asked only when that lookup finds nothing.
		    /// </summary>
		    public override Type BindToType(string assemblyName, string typeName)
		    {
    			Type finalType = TypeUtilities.FindTypeByFullName(typeName);
    			
    			if (finalType == null && chainedBinder != null)
    			    return chainedBinder.BindToType(assemblyName, typeName);

          return finalType;
		    }
    }
}
