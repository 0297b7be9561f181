using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A node that can compare its data with another node and expose its child nodes.
	/// </summary>
	public interface IComparableNode
	{
		/// <summary>
		/// Compares only the data of this node; child nodes are compared through GetSubNodes.
		/// </summary>
		bool CompareData(IComparableNode node);
		ICollection<IComparableNode> GetSubNodes();
	}

	/// <summary>
	/// A plugin that receives log messages.
	/// </summary>
	public interface ILogPlugin
	{
		/// <summary>
		/// Lets a caller skip building a message for a severity the plugin will ignore.
		/// </summary>
		bool IsLevelEnabled(LogSeverity severity);
		bool OnLogMessage(object source, string message, Exception ex, LogSeverity severity);
	}

	/// <summary>
	/// Parses text into a value of <see cref="DataType"/>.
	/// </summary>
	public interface IParser
	{
		/// <summary>
		/// Tells whether Parse can be called on the text.
		/// </summary>
		bool CanParse(string data);
		Type DataType { get; }
		string[] NullStrings { get; set; }
		string DefaultValue { get; set; }
		object Parse(string valForParse);
	}

	/// <summary>
	/// Notified when an object has been completely read from storage.
	/// </summary>
	public interface IReadFromStorageComplete
	{
		void OnStorageReadCompletion();
	}

	/// <summary>
	/// An object that reads and writes itself from and to an object stream.
	/// </summary>
	public interface IStorable
	{
		/// <summary>
		/// Reading must consume values in the same order WriteToStream wrote them.
		/// </summary>
		void ReadFromStream(ObjectReadStream stream);
		void WriteToStream(ObjectWriteStream stream);
	}

	/// <summary>
	/// An object that can be validated.
	/// </summary>
	public interface IValid
	{
		/// <summary>
		/// With rerun false an implementation may return a cached result.
		/// </summary>
		bool IsValid(bool rerun);
		InvalidReason[] GetInvalidReasons();
		InvalidReason[] GetInvalidReasons(bool FatalOnly);
	}

	/// <summary>
	/// An object that can be validated and notifies listeners when its validity changes.
	/// </summary>
	public interface IValidWithNofication : IValid
	{
		/// <summary>
		/// Receives the object and its new validity.
		/// </summary>
		event ValidChange OnValidChange;
	}

	/// <summary>
	/// An action to be invoked at a given time.
	/// </summary>
	public interface InvokeThis
	{
		void Invoke();
		DateTime InvokeWhen { get; }
		string UniqueID { get; }
	}

	/// <summary>
	/// Receives notifications sent on a bus.
	/// </summary>
	public interface NotificationListener
	{
		void Notify(string busName, object data);
	}

	/// <summary>
	/// Handles errors that occur while reading stored objects.
	/// </summary>
	public interface ObjectStorageErrorHandler
	{
		void OnTypeNotFound(string typeName);
		void OnObjectDeserailizeError(Type type, Exception ex);
		void OnValueMissing(string valueName, string containingObjectType, Type valueType);
		void OnValueDeserializationError(string valueName, Type type, Exception ex);
		/// <summary>
		/// When true, reading goes on after the errors reported through the other callbacks.
		/// </summary>
		bool IgnoreErrors { get; }
	}

	/// <summary>
	/// Base of every ObjectStorage type converter: a converter is either an
	/// <see cref="ObjectStorageSimpleTypeConverter"/> or an <see cref="ObjectStorageRelationshipTypeConverter"/>.
	/// </summary>
	public interface ObjectStorageTypeConverter
	{
	}

	/// <summary>
	/// A type converter that stores values as related objects.
	/// </summary>
	public interface ObjectStorageRelationshipTypeConverter : ObjectStorageTypeConverter
	{
		/// <summary>
		/// Returns the data holder that stores the related object.
		/// </summary>
		ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream, ObjectStorageObjectData dataHolder, string name, object value);
		object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType, ObjectStorageErrorHandler errorHandler);
	}

	/// <summary>
	/// A type converter that stores values as strings.
	/// </summary>
	public interface ObjectStorageSimpleTypeConverter : ObjectStorageTypeConverter
	{
		string ConvertToString(object o);
		object ConvertFromString(string value, Type t);
	}
}
