/*
 * Round-trips an object graph through ObjectStorage to a file, a stream, a string and a deep
 * clone, and checks DeepEquals. StoredNode holds strings, an int, an array, a Hashtable, a custom
 * Temperature and a parent back-reference that makes a cycle. Temperature is stored as text
 * through TemperatureConverter, and RawBytes is stored as one bytes value through
 * RawBytesConverter. The fixture registers both converters once with the singleton factory before
 * any test runs, so every test here depends on that registration.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    public class StoredNode : IStorable
    {
        public string Name;
        public int Count;
        public string[] Tags;
        public Hashtable Values;
        public StoredNode Child;
        public StoredNode Parent;
        public Temperature Reading;

        /// <summary>
        /// Each value is written under a name, and ReadFromStream must ask for the same names to
        /// get them back.
        /// </summary>
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("Name", Name);
            stream.AddValue("Count", Count);
            stream.AddValue("Tags", Tags);
            stream.AddValue("Values", Values);
            stream.AddValue("Child", Child);
            stream.AddValue("Parent", Parent);
            stream.AddValue("Reading", Reading);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            Name = stream.GetString("Name");
            Count = stream.GetInt32("Count");
            // Arrays, the Hashtable and nested nodes are read back through the generic GetValue
            // with their declared types.
            Tags = stream.GetValue<string[]>("Tags");
            Values = stream.GetValue<Hashtable>("Values");
            Child = stream.GetValue<StoredNode>("Child");
            Parent = stream.GetValue<StoredNode>("Parent");
            Reading = stream.GetValue<Temperature>("Reading");
        }

        public static StoredNode MakeGraph()
        {
            StoredNode root = new StoredNode();
            root.Name = "root";
            root.Count = 3;
            root.Tags = new string[] { "a", "b c" };
            root.Values = new Hashtable();
            root.Values["key"] = "value";
            root.Reading = new Temperature(21.5m);
            root.Child = new StoredNode();
            root.Child.Name = "child";
            // The child points back at the root, making a cycle. AssertIsGraph checks AreSame, so
            // reading must restore the same root instance, not a second copy.
            root.Child.Parent = root;
            return root;
        }

        public static void AssertIsGraph(StoredNode node)
        {
            Assert.AreEqual("root", node.Name);
            Assert.AreEqual(3, node.Count);
            Assert.AreEqual(new string[] { "a", "b c" }, node.Tags);
            Assert.AreEqual("value", node.Values["key"]);
            Assert.AreEqual(21.5m, node.Reading.Degrees);
            Assert.AreEqual("child", node.Child.Name);
            Assert.AreSame(node, node.Child.Parent);
        }
    }

    /// <summary>A type ObjectStorage knows nothing about, stored through its own converter.</summary>
    public class Temperature
    {
        public readonly decimal Degrees;
        public Temperature(decimal degrees) { Degrees = degrees; }
    }

    public class TemperatureConverter : ObjectStorageSimpleTypeConverter
    {
        public string ConvertToString(object o)
        {
            // Invariant culture keeps the decimal point as "." whatever the thread culture, so
            // 21.5 becomes "21.5C".
            return ((Temperature)o).Degrees.ToString(System.Globalization.CultureInfo.InvariantCulture) + "C";
        }

        public object ConvertFromString(string value, Type t)
        {
            // TrimEnd removes the trailing C before parsing, so "21.5C" becomes 21.5.
            return new Temperature(decimal.Parse(value.TrimEnd('C'), System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Raw bytes that <see cref="RawBytesConverter"/> stores as one bytes value, null when there are none.</summary>
    public class RawBytes
    {
        public readonly byte[] Data;
        public RawBytes(byte[] data) { Data = data; }
    }

    public class RawBytesConverter : ObjectStorageRelationshipTypeConverter
    {
        /// <summary>
        /// Adds a single value named "value", of type bytes, to the owner's data holder and returns
        /// that same holder instead of creating a nested object.
        /// </summary>
        public ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
                                                 ObjectStorageObjectData dataHolder, string name, object value)
        {
            ObjectStorageValue v = new ObjectStorageValue();
            v.Name = "value";
            v.ValueType = ObjectStorageValueType.bytes;
            // Data may be null, as RawBytesHolder(null) in the DeepEquals test shows.
            v.ByteValue = ((RawBytes)value).Data;
            dataHolder.AddValue(v);
            return dataHolder;
        }

        public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType,
                                ObjectStorageErrorHandler errorHandler)
        {
            // Reads the value back under the same name "value" used when writing.
            return new RawBytes(values.GetValueByName("value").ByteValue);
        }
    }

    public class RawBytesHolder : IStorable
    {
        public RawBytes Bytes;
        public RawBytesHolder(byte[] data) { Bytes = new RawBytes(data); }
        public void WriteToStream(ObjectWriteStream stream) { stream.AddValue("Bytes", Bytes); }
        public void ReadFromStream(ObjectReadStream stream) { Bytes = stream.GetValue<RawBytes>("Bytes"); }
    }

    [TestFixture]
    public class ObjectStorageTests
    {
        /// <summary>
        /// Runs once before the fixture. The factory is a singleton, so the registrations also
        /// apply to any later code in the same run.
        /// </summary>
        [TestFixtureSetUp]
        public void RegisterConverter()
        {
            ObjectStorageTypeConverterFactory.GetInstance().RegisterTypeConverter(typeof(Temperature), new TemperatureConverter());
            ObjectStorageTypeConverterFactory.GetInstance().RegisterTypeConverter(typeof(RawBytes), new RawBytesConverter());
        }

        [Test]
        public void GraphIsStoredToFileStreamAndStringAndReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jz-os-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                FileInfo file = new FileInfo(Path.Combine(dir, "graph.store"));
                new ObjectStorage().Serialize(StoredNode.MakeGraph(), file);
                StoredNode.AssertIsGraph((StoredNode)new ObjectStorage().Deserialize(new FileInfo(file.FullName)));

                MemoryStream stream = new MemoryStream();
                new ObjectStorage().Serialize(StoredNode.MakeGraph(), stream);
                StoredNode.AssertIsGraph((StoredNode)new ObjectStorage().Deserialize(new MemoryStream(stream.ToArray())));

                string text = new ObjectStorage().SerializeToString(StoredNode.MakeGraph());
                // The stored text contains the converter's form of the Temperature, not a nested
                // object.
                StringAssert.Contains("21.5C", text);
                StoredNode.AssertIsGraph((StoredNode)new ObjectStorage().DeserializeFromString(text));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Test]
        public void DeepCloneIsDeepAndEqual()
        {
            StoredNode original = StoredNode.MakeGraph();
            StoredNode clone = ObjectStorage.DeepClone(original);
            // Different Child instances show the clone is deep. Changing the clone's child name
            // then makes DeepEquals false.
            Assert.AreNotSame(original.Child, clone.Child);
            StoredNode.AssertIsGraph(clone);
            Assert.IsTrue(ObjectStorage.DeepEquals(original, clone));
            clone.Child.Name = "other";
            Assert.IsFalse(ObjectStorage.DeepEquals(original, clone));
        }

        [Test]
        public void DeepEqualsTellsBytesFromNoBytes()
        {
            RawBytesHolder some = new RawBytesHolder(new byte[] { 1, 2 });
            Assert.IsTrue(ObjectStorage.DeepEquals(some, new RawBytesHolder(new byte[] { 1, 2 })));
            // Bytes against null must differ in both directions, so the check is run both ways.
            Assert.IsFalse(ObjectStorage.DeepEquals(some, new RawBytesHolder(null)));
            Assert.IsFalse(ObjectStorage.DeepEquals(new RawBytesHolder(null), some));
        }

        [Test]
        public void SavingTwiceToTheSameFileInfoReplacesTheFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jz-os-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                FileInfo file = new FileInfo(Path.Combine(dir, "graph.store"));
                StoredNode graph = StoredNode.MakeGraph();
                new ObjectStorage().Serialize(graph, file);
                graph.Count = 4;
                new ObjectStorage().Serialize(graph, file);
                Assert.AreEqual(4, ((StoredNode)new ObjectStorage().Deserialize(new FileInfo(file.FullName))).Count);
                // A second save to the same path replaces the file, and no extra file with
                // ".store" appended is left beside it.
                Assert.IsFalse(File.Exists(file.FullName + ".store"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Test]
        public void PlainXmlStreamIsReadWhenItIsNoZip()
        {
            ObjectStorage storage = new ObjectStorage();
            // The one-argument Serialize returns the container itself. XmlSerializer writes it as
            // plain XML, which Deserialize must accept when the stream is not a zip.
            ObjectStorageContainer container = storage.Serialize(StoredNode.MakeGraph());
            MemoryStream xml = new MemoryStream();
            new XmlSerializer(typeof(ObjectStorageContainer)).Serialize(xml, container);

            StoredNode.AssertIsGraph((StoredNode)new ObjectStorage().Deserialize(new MemoryStream(xml.ToArray())));
        }

        [Test]
        public void ListsWithANullFirstItemAreStoredAndReadBack()
        {
            StoredNode node = new StoredNode();
            node.Values = new Hashtable();
            // A null first item means the element type cannot be taken from the first entry.
            node.Values["numbers"] = new int?[] { null, 5 };
            node.Values["list"] = new ArrayList(new object[] { null, "x" });

            StoredNode read = (StoredNode)new ObjectStorage().DeserializeFromString(new ObjectStorage().SerializeToString(node));

            Assert.AreEqual(new int?[] { null, 5 }, read.Values["numbers"]);
            Assert.AreEqual(new object[] { null, "x" }, ((ArrayList)read.Values["list"]).ToArray());
        }

        [Test]
        public void ConverterIsFoundForAnInterfaceType()
        {
            // IDictionary is an interface, and the factory still returns IDictionaryTypeConverter
            // for it.
            Assert.IsInstanceOf(typeof(IDictionaryTypeConverter),
                ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(typeof(IDictionary)));
        }
    }
}
