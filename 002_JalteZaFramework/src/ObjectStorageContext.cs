/*
 * Carries per-operation settings for storage reads and writes: the usage mode, an optional error
 * handler that turns read failures into callbacks, the file path, and a type-keyed service
 * registry exposed through IServiceProvider. Most of the exception types below are what the read
 * stream throws when no error handler is set.
 */
using System;
using System.Collections.Generic;
namespace JalteZa.Framework
{
    public class ObjectStorageContext : IServiceProvider
    {
        /// <summary>
        /// Created only on the first AddService call, so GetService has to allow for a null map.
        /// </summary>
        Dictionary<Type, object> services;
        private ObjectStorageErrorHandler errorHandler;
        private ObjectStorageUsage usage;
        string filePath;
        public ObjectStorageContext() { }
        public ObjectStorageContext(ObjectStorageUsage usage)
        {
            this.usage = usage;
        }
        public ObjectStorageContext(ObjectStorageUsage usage, ObjectStorageErrorHandler errorHandler)
            : this(usage)
        {
            this.errorHandler = errorHandler;
        }
        public string FilePath
        {
            get { return filePath; }
            // Only code in the same assembly can set it.
            internal set { filePath = value; }
        }
        public ObjectStorageErrorHandler ErrorHandler
        {
            get { return errorHandler; }
            set { errorHandler = value; }
        }
        public ObjectStorageUsage Usage
        {
            get { return usage; }
        }
        /// <summary>
        /// A null instance is silently ignored. Adding a second instance for the same type throws,
        /// because Dictionary.Add rejects duplicate keys.
        /// </summary>
        public void AddService(Type serviceType, object serviceInstance)
        {
            if (serviceType == null)
                throw new ArgumentNullException("serviceType");
            if (serviceInstance == null)
                return;
            if (services == null)
                services = new Dictionary<Type, object>();
            services.Add(serviceType, serviceInstance);
        }
        protected object GetService(Type serviceType)
        {
            if (services == null)
                return null;
            object svc;
            services.TryGetValue(serviceType, out svc);
            return svc;
        }
        /// <summary>
        /// Returns null when nothing is registered for T. The cast throws if the instance was
        /// registered under T's type but is not a T.
        /// </summary>
        public T GetService<T>() where T : class
        {
            return (T)GetService(typeof(T));
        }
        #region IServiceProvider Members
        /// <summary>
        /// This explicit interface member forwards to the protected lookup, so consumers holding an
        /// IServiceProvider see the same registry.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            return GetService(serviceType);
        }
        #endregion
    }
    public class ValueNotFoundException : Exception
    {
        public ValueNotFoundException(string valueName, Type type)
            : base("value not found: " + valueName + " type: " + type.FullName)
        {
        }
    }
    public class TypeNotFoundException : Exception
    {
        public TypeNotFoundException(string typeName)
            : base("type not found: " + typeName)
        {
        }
    }
    public class ObjectDeserializationError : Exception
    {
        public ObjectDeserializationError(Type objectType, Exception sourceException)
            : base("could not deserialize: " + objectType.FullName, sourceException)
        {
        }
    }
    public class ValueDeserializationError : Exception
    {
        public ValueDeserializationError(Type valueType, string valueName, Exception sourceException)
            : base("could not deserialize attribute : " + valueName + "(" + valueType.FullName + ") ", sourceException)
        {
        }
    }
}
