using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;

namespace JalteZa.Framework
{
	/// <summary>
	/// The ObjectStorage class is built to serialize (or store) an
	///object or group of objects to XML.
	/// 
	/// </summary>
	///<example>
	///<code>
	///   ObjectStorage os = new ObjectStorage();
	///   os.Serialize(graph,infile.FullName);
	///   IStorable aip = os.Deserialize(infile);
	///</code>
	///</example>
	public class ObjectStorage
	{
		/// <summary>
		/// Context for storage operations.
		/// </summary>
		private readonly ObjectStorageContext context;

		///<summary>
		///Defines a new ObjectStorage class.  It will have no
		///ErrorHandler.  Errors will end a serializing operation and
		///be forwarded to the caller.
		///</summary>
		public ObjectStorage()
		{
			this.context = new ObjectStorageContext();
		}

		/// <summary>
		/// Allows you to define an ObjectStorage with an error handler.
		/// </summary>
		/// <param name="errorHandler">ObjectStorageErrorHandler</param>
		public ObjectStorage( ObjectStorageErrorHandler errorHandler )
		{
			this.context = new ObjectStorageContext();
			this.context.ErrorHandler = errorHandler;
		}
		
		/// <summary>
		/// Allows us to define ObjectStorage with a storage context
		/// for unusual circumstances.
		/// </summary>
		/// <param name="context"></param>
		public ObjectStorage( ObjectStorageContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Defined ObjectStorage for a specific usage. If the usage
		/// is not material storage, then it must be specified to ensure
		/// relationship consistency, and to prevent weird UI behavior.
		/// </summary>
		public ObjectStorage( ObjectStorageUsage usage )
		{
			context = new ObjectStorageContext( usage );
		}

		/// <summary>
		/// The storage context of the object storage system.
		/// </summary>
		public ObjectStorageContext Context
		{
			get
			{
				return context;
			}
		}

		/// <summary>
		/// A class you can override so that you can gain control while deserializing objects.
		/// Only applies during deserialization operations.
		/// </summary>
		public ObjectStorageErrorHandler ErrorHandler
		{
			get
			{
				return context.ErrorHandler;
			}
			set
			{
				context.ErrorHandler = value;
			}
		}

		/// <summary>
		/// Serializes an object to an xml file.
		/// </summary>
		/// <param name="graph">the object we are deconstructing</param>
		/// <param name="toFile">the file to write out the object data into</param>
		public void Serialize( IStorable graph, FileInfo toFile)
		{
			if (log.IsDebugEnabled) log.LogDebug( this, "Starting to save model to file " + toFile.FullName );

			try
			{
				context.FilePath = toFile.FullName;

				// We do the work on a temp file in the same directory so that the serializer
				// can leverage IStorable back-references to load sub-objects from the source file
				// to build the on disk model.

				String tempFileName = toFile.FullName+".store";

				if (File.Exists(tempFileName))
				{
					if( log.IsDebugEnabled ) log.LogDebug( this, "Deleting file " + tempFileName );
					File.Delete(tempFileName);
				}

				FileInfo workFile = new FileInfo(tempFileName);

				try
				{
					ZipArchiveMap zip = new ZipArchiveMap(workFile,false);
					ObjectStorageContainer container = Serialize( graph, zip );
					MemoryStream ms = new MemoryStream();
					XmlSerializer xmls = new XmlSerializer( typeof( ObjectStorageContainer ) );
					xmls.Serialize( ms, container );
					zip.Put("IStorableObject.xml", ms.ToArray());
					zip.Save();
					// Exists was read before the file was written: read both files' state again.
					workFile.Refresh(); toFile.Refresh();

					if (toFile.Exists)
					{
						if (!FileUtilities.AreFilesTheSame(workFile.FullName, toFile.FullName, true))
						{
							toFile.Delete();
							workFile.MoveTo(toFile.FullName);
						}
					}
					else
					{
						workFile.MoveTo(toFile.FullName);
					}
				}
				finally
				{
				  	if (File.Exists(tempFileName)) File.Delete(tempFileName);
				}
			
			}
			finally
			{
				context.FilePath = null;
			}
		}

		/// <summary>
		/// Serializes an object to a stream.
		/// </summary>
		/// <param name="graph">the object we are deconstructing</param>
		/// <param name="s">the file to write out the object data into</param>
		public void Serialize( IStorable graph, Stream s)
		{
			// Set the file path if the stream already has one.
			// We can leverage all the read back pointers in the object.

			try
			{
				FileStream fs = s as FileStream;
				if(fs != null)
				{
					context.FilePath = fs.Name;
				}

				ZipArchiveMap zip = new ZipArchiveMap();
				ObjectStorageContainer container = Serialize( graph, zip );
				MemoryStream ms = new MemoryStream();
				XmlSerializer xmls = new XmlSerializer( typeof( ObjectStorageContainer ) );
				xmls.Serialize(ms,container);
				zip.Put("IStorableObject.xml", ms.ToArray());
				zip.Save(s);
			}
			finally
			{
				context.FilePath = null;
			}
		}

		/// <summary>
		/// Serialize meta data and data for the object
		/// into a memory container.
		/// </summary>
		/// <param name="graph"></param>
		/// <param name="map"></param>
		/// <returns></returns>
		private ObjectStorageContainer Serialize( IStorable graph, ZipArchiveMap map )
		{
			ObjectStorageContainer storageContainer = new ObjectStorageContainer();
			storageContainer.Context = context;
			storageContainer.dataStorage = map;
			storageContainer.TopObjectType = graph.GetType().FullName;
			ObjectWriteStream st = new ObjectWriteStreamImpl(storageContainer,null);
			st.AddValue(null,graph);
			return storageContainer;
		}



		/// <summary>
		/// Serializes an IStorable object to an in memory container.
		/// </summary>
		/// <param name="graph"></param>
		/// <returns></returns>
		///
		public ObjectStorageContainer Serialize( IStorable graph )
		{
			return Serialize(graph,(ZipArchiveMap)null);
		}

		/// <summary>
		/// Performs a "deep copy" or deep clone of any IStorable object.  This should be used to create a disconnected
		/// copy of a storable object that will not affect existing, connected relationship or data integrity.
		///
		/// When deep copying an object, all peers, by default, are copied as well.  Several look aside conditions allow
		///  us to protect some external references during disconnect.
		///
		/// The deep copy does not set PersistentID's and marks any copied value types as Dirty to force a rebuild of any calculations.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="storable"></param>
		/// <returns></returns> 

		public static T DeepCopy<T>( T storable ) where T : IStorable
		{
			return DeepCloneOrCopyCore(storable, ObjectStorageUsage.Copy);
		}

		/// <summary>
		/// Performs a "deep copy" or deep clone of any IStorable object.  The resulting object will not contain any peers.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="storable"></param>
		/// <returns></returns>
		public static T DeepClone<T>( T storable ) where T : IStorable
		{
			return DeepCloneOrCopyCore(storable, ObjectStorageUsage.Clone);
		}

		private static T DeepCloneOrCopyCore<T>( T storable, ObjectStorageUsage usage ) where T : IStorable
		{
			ObjectStorage os = new ObjectStorage(usage);
			ObjectStorageContainer container = os.Serialize(storable);
			foreach(ObjectStorageObjectData data in container.ReferenceObjectDatas)
			{
				data.RealReferenceObject = null;
			}
			return (T)os.Deserialize(container);
		}

		/// <summary>
		/// Performs a probabilistic deep comparison of two IStorable objects.  We can do this on
		/// serialized objects directly.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool DeepEquals( IStorable a, IStorable b)
		{
			//First look for identity, if that fails, indirect to a deep comparison.
			if (a == b)
				return true;

			ObjectStorage os = new ObjectStorage(ObjectStorageUsage.Equals);

			ObjectStorageContainer acontainer = os.Serialize(a);
			ObjectStorageContainer bcontainer = os.Serialize(b);

			ObjectStorageObjectData[] adatas = acontainer.ReferenceObjectDatas;
			ObjectStorageObjectData[] bdatas = bcontainer.ReferenceObjectDatas;

			//Validate that the set of objects in both containers is the same size.
			if (adatas.Length != bdatas.Length)
				return false;

			//Walk the objects and verify the data payload is the same on both sides.
			for (int i = 0; i < adatas.Length; i++)
			{
				ObjectStorageObjectData aod = adatas[i];
				ObjectStorageObjectData bod = bdatas[i];

				ObjectStorageValue[] avalues = aod.Values;
				ObjectStorageValue[] bvalues = bod.Values;

				//Validation that the value count in both objects are the same.
				if (avalues.Length != bvalues.Length)
					return false;

				for (int j = 0; j < avalues.Length; j++)
				{
					ObjectStorageValue av = avalues[j];
					ObjectStorageValue bv = bvalues[j];

					//Validation that the values in both objects are the same name and type.  This doesn't guarantee they are
					//semantically the same, but we are working with representations.
					if (av.Name != bv.Name || av.ValueType != bv.ValueType)
						return false;

					//Compare (and bail eagerly) based on the type, and semantics of the storage types.
					switch (av.ValueType)
					{
						case ObjectStorageValueType.data:
						case ObjectStorageValueType.oref:
							if (av.Value != bv.Value)
								return false;
							break;
						case ObjectStorageValueType.bytes:
							if(av.ByteValue != bv.ByteValue)
							{
								if (av.ByteValue == null || bv.ByteValue == null)
									return false;

								if (av.ByteValue.Length != bv.ByteValue.Length)
									return false;

								int k = 0;
								for (; k < av.ByteValue.Length; k++)
								{
									if (av.ByteValue[k] != bv.ByteValue[k])
										return false;
								}
							}

							break;
						case ObjectStorageValueType.nil:
							break;
					}
				}
			}

			//Classify as equal.
			return true;
		} 

		private string UpgradeFromV1( string data )
		{
			if( data.Contains( ObjectStorageContainer.SerializationVersionNumberDefault ) )
				return data;
			else
				return UpgradeUtilities.DoAllReplaces( data );
		}

		/// <summary>
		/// De-serialize an object from a stream.
		/// </summary>
		/// <param name="stream">Stream to read objects from.</param>
		/// <returns></returns>
		public IStorable Deserialize(Stream stream)
		{
			try
			{
				FileStream fs = stream as FileStream;
				if(fs != null)
				{
					context.FilePath = fs.Name;
				}
				// The zip reader closes the stream it reads, so the data is read once and each
				// attempt below reads its own copy.
				MemoryStream copy = new MemoryStream();
				using (stream) stream.CopyTo(copy);
				byte[] data = copy.ToArray();
				ZipArchiveMap zip;
				byte [] bytes;
				try 
				{
					zip = new ZipArchiveMap( new MemoryStream( data ) );
					bytes = zip.Get("IStorableObject.xml");
					string strXml = System.Text.Encoding.UTF8.GetString(bytes);
					if( strXml.IndexOf( "brivoro.com" ) != -1 ) // Only do upgrades if detect the key brivoro.com which tells us its an older file
						strXml = UpgradeFromV1( strXml );

					XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer));
					ObjectStorageContainer container = (ObjectStorageContainer)xs.Deserialize(new StringReader(strXml));

					container.dataStorage = zip; // Make sure after deserializing to pull the zip archive back into the map so it can look up the data files as needed
					return Deserialize(container);
				}
				catch(Exception e)
				{
					// If the data is old format xml then it is not encoded zip so just try to deserialize the stream normally
					// this handles the old xml v2 and v1 serialized files.
					try
					{
						using (stream = new MemoryStream( data ))
						{
							string inputString = new StreamReader( stream ).ReadToEnd();
							if( inputString.IndexOf( "brivoro.com" ) != -1 ) // Only do upgrades if detect the key brivoro.com which tells us its an older file
								inputString = UpgradeFromV1( inputString );

							XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer));
							ObjectStorageContainer container = (ObjectStorageContainer)xs.Deserialize(new StringReader(inputString));

							return Deserialize(container);
						}
					}
					catch // Any deserialization error so in these case we can't read the file so return the original exception error
					{
						throw new Exception(Translate.This("Could not read in object "),e);
					}
				}
			}
			finally
			{
				context.FilePath = null;
			}
		}

		/// <summary>
		/// Deserialize an object from a file.
		/// </summary>
		/// <param name="fromFile">the file to read in the object data from</param>
		/// <returns>the object that was read in</returns>
		public IStorable Deserialize(FileInfo fromFile)
		{
			try
			{
				context.FilePath = fromFile.FullName;

				ZipArchiveMap zip;
				byte [] bytes;
				string strXml;
				try 
				{
					zip = new ZipArchiveMap( fromFile );
					bytes = zip.Get("IStorableObject.xml");
					strXml = new StreamReader( new MemoryStream( bytes )).ReadToEnd();

					strXml = UpgradeFromV1( strXml );

					XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer));
					ObjectStorageContainer container = (ObjectStorageContainer)xs.Deserialize(new StringReader(strXml));
					container.dataStorage = zip; // Make sure after deserializing to pull the zip archive back into the map so it can look up the data files as needed
					return Deserialize(container);
				}
				catch(Exception e)
				{
					// If the data is old xml then it is not encoded so just try to deserialize the file normally
					// this handles the old xml files
					try
					{
						Stream strm = fromFile.OpenRead();
						try
						{
							strXml = new StreamReader(strm).ReadToEnd();
							strXml = UpgradeFromV1( strXml );
							XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer));
							ObjectStorageContainer container = (ObjectStorageContainer)xs.Deserialize(new StringReader(strXml));
							return Deserialize(container);
						}
						finally
						{
							if( strm != null )
								strm.Dispose();
						}
					}
					catch
					{
						throw new Exception(Translate.This("Could not read in object "),e);
					}

				}
			}
			finally
			{
				context.FilePath = null;
			}
		}


		
		/// <summary>
		/// Inverse of Serialized meta data and data for the model
		/// from a memory container.
		/// </summary>
		/// <param name="storageContainer"></param>
		/// <returns></returns>
		public IStorable Deserialize(ObjectStorageContainer storageContainer)
		{
			storageContainer.Context = context;

			//Setup the full qualified name of the top level deserialization, use
			//this to spin up the top level instance/
			Type t = LocateType(storageContainer.TopObjectType);

			//test for missing assemblies...
			if (null == t)
			{
				if (null != this.ErrorHandler)
				{
					ErrorHandler.OnTypeNotFound(storageContainer.TopObjectType);
				}
				else
				{
					throw new TypeNotFoundException(storageContainer.TopObjectType);
				}
			}
			
			ObjectStorageObjectData top = storageContainer.FindByID(storageContainer.TopObjectID);

			//this approx loaded all the referenced assemblies...this is needed to use AbstractTypeSelector and the ctor invocation...
			if( storageContainer.ReferencedAssemblies != null )
			{
				foreach (string assemblyName in storageContainer.ReferencedAssemblies)
				{
					try
					{
						Assembly assembly = Loader.AssemblyHandling.TryLoad(assemblyName);
						if( assembly == null )
							log.LogError( this, "Could not load " + assemblyName );
					}
					catch(Exception e)
					{
						log.LogError( this, e, "Could not load " + assemblyName );
					}
				}
			}

			if (top == null)
				throw new Exception(Translate.This("XML data structure was edited by hand and is corrupt.  An object reference exists but object was removed"));

			IStorable ret = (IStorable) Activator.CreateInstance(t);
			top.RealReferenceObject = ret;

			ret.ReadFromStream( new ObjectReadStream( storageContainer, top ) );

			RunSerializationFinalizers(storageContainer);

			return ret;

		}

		/// <summary>
		/// Invokes shareable finalizers on a deserialized object.
		/// </summary>
		/// <param name="storageContainer"></param>
		public static void RunSerializationFinalizers(ObjectStorageContainer storageContainer)
		{
			storageContainer.RunSerializationFinalizers();
		}

		/// <summary>
		/// Serializes an object to a string.
		/// </summary>
		/// <param name="graph">the object we are deconstructing</param>
		/// <returns>a string representation of the serialized object</returns>
		public string SerializeToString (IStorable graph)
		{
			return GetString(Serialize(graph));
		}

		/// <summary>
		/// Deserialize an object from a string.
		/// </summary>
		/// <param name="s">the string to be read in to recreate the object</param>
		/// <returns>the object that was recreated</returns>
		public IStorable DeserializeFromString (string s)
		{
			return Deserialize(GetObjectContainer(s));
		}

		/// <summary>
		/// Serializes an object to a string.
		/// </summary>
		/// <param name="storageContainer">the object we are deconstructing</param>
		/// <returns>a string representation of the serialized object</returns>
		public string GetString(ObjectStorageContainer storageContainer)
		{
			XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer), "http://www.caltavio.com");
			StringWriter sw = new StringWriter();
			xs.Serialize(sw, storageContainer);
			return sw.ToString();
		}

		/// <summary>
		/// Deserialize an object from a string.
		/// </summary>
		/// <param name="s">the string to be read in to recreate the object</param>
		/// <returns>the object that was recreated</returns>
		public ObjectStorageContainer GetObjectContainer (string s)
		{
			XmlSerializer xs = new XmlSerializer(typeof(ObjectStorageContainer), "http://www.caltavio.com");
			if( s.IndexOf( "brivoro.com" ) != -1 ) // Only do upgrades if detect the key brivoro.com which tells us its an older file
				s = UpgradeFromV1( s );

			StringReader sr = new StringReader(s);
			return (ObjectStorageContainer)xs.Deserialize(sr);
		}
		
		/// <summary>
		/// Locate the class object that corresponds with our locator.
		/// </summary>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public static Type LocateType(string typeName)
		{
			return TypeUtilities.FindTypeByFullName(typeName);
		}

		/// <summary>
		/// Determine if a type can be stored in an ObjectStorage construct.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static bool IsStorable(Type type)
		{
			if (type.IsArray)
			{
				type = type.GetElementType();
			}

			return (typeof(IStorable).IsAssignableFrom(type) ||
				type.IsSerializable ||
				(typeof(ISerializable).IsAssignableFrom(type)) ||
				storagePreference.ContainsKey( type )) ||
				ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(type) != null;
		}

		/// <summary>
		/// Determines which method of serialization should be used for a given class type.
		/// </summary>
		/// <param name="type">Type to evaluate.</param>
		/// <returns>Preferred serialization method for the given type.</returns>
		public static SerializationPreferenceType GetStoragePreference(Type type)
		{
			SerializationPreferenceType value;

			if( storagePreference.TryGetValue( type, out value ) )
				return value;

			if(type.IsSerializable || (typeof(ISerializable).IsAssignableFrom(type)))
				return SerializationPreferenceType.Binary;
			else
				throw new Exception(Translate.This("Type") + " " + type.Name + " " + Translate.This("is not storable"));
		}

		/// <summary>
		/// Sets the serialization method to be used for a given class type.
		/// </summary>
		/// <param name="type">Type to set serialization preferences for.</param>
		/// <param name="preference">Serialization method to use for that type.</param>
		public static void SetStoragePreference (Type type, SerializationPreferenceType preference)
		{
			if( log.IsDebugEnabled )
				log.LogDebug( null, "Setting preference for type " + type.Name + " to " + preference );

			storagePreference[type] = preference;
		}

		/// <summary>
		/// Determines if the set of storage preferences has been initialized
		/// for this system.
		/// </summary>
		/// <returns></returns>
		public static bool AreStoragePreferencesInitialized()
		{
			return(storagePreference.Count != 0 );
		}

		private static readonly Log log = new Log("JalteZa.Framework.ObjectStorage");

		private static readonly Dictionary<Type, SerializationPreferenceType> storagePreference = new Dictionary<Type,SerializationPreferenceType>();

		private class ObjectWriteStreamImpl : ObjectWriteStream
		{
			private ObjectStorageContainer _container;
			private ObjectStorageObjectData _containingObjectData;
			private static Log log = new Log("JalteZa.ObjectStorage.WriteStream");

			public ObjectWriteStreamImpl(ObjectStorageContainer storageContainer, ObjectStorageObjectData containingObjectData) 
				: base(storageContainer.Context)
			{
				_container = storageContainer;
				_containingObjectData = containingObjectData;
			}

			/// <summary>
			/// Add an object to the object storage tree we are building.  Object can be any storable type object.
			/// </summary>
			/// <param name="valueName"></param>
			/// <param name="value"></param>
			/// <returns></returns>
			public override string AddValue(string valueName, object value)
			{
				// Cache the default assembly if it hasn't been cached yet. Needed to deserialize objects of
				// dynamic, i.e. overriden, types (e.g. derived dynamic measures)
				if (value != null)
				{
					SetAssemblyName(value.GetType());
				}
				if (value == null)
				{
					_containingObjectData.AddValue(valueName, "", ObjectStorageValueType.nil);
					return null;
				}
				else if (value is IStorable)
				{
					ObjectStorageObjectData newObject = _container.FindByObjReference(value);

					// Found matching existing object.
					// Use existing object by pointing to it and save storage by not re-serializing the object.
					bool found = false;
					if( newObject != null )
					{
						found = true;
					}
					
					//if the object already exists, just add a reference to it that is already in the stream
					if (!found)
					{
						newObject = new ObjectStorageObjectData(_container.NextID());
					}

					if (_container.TopObjectID == null)
					{
						_container.TopObjectID = newObject.ID;
					}

					if (_containingObjectData != null && valueName != null)
					{
						_containingObjectData.AddValue(valueName, newObject.ID, ObjectStorageValueType.oref);
					}

					if (!found)
					{
						newObject.ObjectType = value.GetType().FullName;
						_container.Add(newObject);
						IStorable storableObject = (IStorable) value;

						newObject.RealReferenceObject = storableObject;
						storableObject.WriteToStream(new ObjectWriteStreamImpl(_container, newObject) );
					}

					return newObject.ID;
				}
				//check to see if this is a type we have determined has a custom converter
				else if (ObjectStorageTypeConverterFactory.GetInstance().IsTypeSupported(value.GetType()))
				{
					ObjectStorageTypeConverter converter = ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(value.GetType());

					if (converter is ObjectStorageSimpleTypeConverter)
					{
						ObjectStorageSimpleTypeConverter simpleConverter = (ObjectStorageSimpleTypeConverter) converter;
						_containingObjectData.AddValue(valueName,simpleConverter.ConvertToString( value ), ObjectStorageValueType.data );
						return null;
					}
					else
					{
						ObjectStorageRelationshipTypeConverter c = (ObjectStorageRelationshipTypeConverter)converter;
						ObjectStorageObjectData o = new ObjectStorageObjectData(_container.NextID());
						o.ObjectType = value.GetType().FullName;
						o.RealReferenceObject = value;
						ObjectStorageObjectData newobj = c.AddObject(_container,this,o, valueName,value);
						_container.Add(newobj);
						_containingObjectData.AddValue(valueName,newobj.ID, ObjectStorageValueType.oref );
						return newobj.ID;
					}

				}
				//check to see if this is a type we can serialize in any way that allows us to round trip it.
				//some things can only be deserialized in process, so we attempt to fail on an xml
				//serialization and transparently fail over to binary if possible.  This should
				//be transparent to the callers.  The downside is that diagnostics of the model with xml
				//will not consistently serialize the extension types.
				else if (ObjectStorage.IsStorable(value.GetType()))
				{
					if (ObjectStorage.GetStoragePreference(value.GetType()) == SerializationPreferenceType.XML)
					{
						ObjectStorageObjectData newobj2 = new ObjectStorageObjectData(_container.NextID());
						newobj2.ObjectType = value.GetType().FullName;
						newobj2.RealReferenceObject = value;
                        ObjectStorageObjectData newXmlObject = null;
						try
						{
                           
							newXmlObject = XMLTypeConverter.Instance.AddObject(_container, this, newobj2, valueName, value);
							newXmlObject.OptionalData = "xml";
						}
						catch (Exception e)
						{
							//trap the case where the type has not been defined as xml serializable.  We should catch this structurally
							//somehow, but the .net framework just throws a vanilla exception, so we need to sift through it right now.
							//This goop should be stored somewhere neat!
							if(e.ToString().ToLower().IndexOf("dynamic type") != -1)
							{
								//we are going to fail back to binary
								newXmlObject =  SerializableTypeConverter.Instance.AddObject(_container, this, newobj2, valueName, value);
							}
							else
							{
								throw;
							}
							//mark it as a converter type.
							newXmlObject.OptionalData = "bin";
						}
					   
						_container.Add(newXmlObject);

						// Don't add a reference if the value name is null; an object is being stored with a type converter.
						if(valueName != null)
						{
							_containingObjectData.AddValue(valueName,newXmlObject.ID, ObjectStorageValueType.oref );
						}

                        return newXmlObject.ID;
					}
					else //BINARY SERIALIZED
					{
						ObjectStorageObjectData newobj2 = new ObjectStorageObjectData(_container.NextID());
						newobj2.ObjectType = value.GetType().FullName;
						newobj2.RealReferenceObject = value;
						ObjectStorageObjectData newobj = SerializableTypeConverter.Instance.AddObject(_container,this,newobj2, valueName,value);
						newobj.OptionalData = "bin";
						_container.Add(newobj);
						if (valueName != null)
						{
							_containingObjectData.AddValue(valueName,newobj.ID, ObjectStorageValueType.oref );
						}
						return newobj.ID;
					}
				}	
				else
				{
					throw new Exception(Translate.This("Not serializable"));
				}
			}

			/// <summary>
			/// Assembly needed when deserializing dynamic types, i.e. derived classes that override standard
			/// WorkingTree classes
			/// </summary>
			/// <param name="type"></param>
			private void SetAssemblyName(Type type)
			{
				// The default assembly (name and version) used when deserializing is the first one in
				// the Fully Qualified assembly name. Find it !
				string parsedAssemblyName = type.Assembly.FullName.Split(',')[0];
				if (!_container.ReferencedAssemblies.Contains(parsedAssemblyName))
				{
					_container.ReferencedAssemblies.Add(parsedAssemblyName);
				}
			}



		}


	}
}
