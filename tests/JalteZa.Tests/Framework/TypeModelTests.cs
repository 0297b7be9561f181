/*
 * Tests the defined-type model: ContainerType and DefinedEnumType are built by hand or parsed from
 * CodeDom declarations, turned into C# by DefinedTypeCodeGeneration, compiled in memory and
 * inspected by reflection. The same model goes through ObjectStorage and is compared with
 * NodeComparer, which must also notice changes deep in the tree. StatusEnum and OrderType build
 * new trees on every call, so a test can make two equal copies and change just one of them.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using JalteZa.Framework;
using Microsoft.CSharp;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class TypeModelTests
    {
        private static DefinedEnumType StatusEnum()
        {
            DefinedEnumType status = new DefinedEnumType();
            status.EnumName = "OrderStatus";
            status.AddEnumValue(new DefinedEnumValue("Open"));
            DefinedEnumValue closed = new DefinedEnumValue("Closed");
            // The attribute argument is C# source text, hence the inner quotes. It compiles into
            // DescriptionAttribute("done") on Closed.
            closed.AddAttribute(new AttributeInstanceDefinition("System.ComponentModel.Description", "\"done\""));
            status.AddEnumValue(closed);
            return status;
        }

        private static ContainerType OrderType(DefinedEnumType status, ContainerType customer)
        {
            ContainerType order = new ContainerType();
            order.DefinedTypeName = "Order";
            // CustomToString on Order and IncludeInToString on Number make the generated ToString
            // print the type line and Number only, as asserted later.
            order.AddAttribute("CustomToString");
            order.AddProperty("Number", typeof(int)).AddAttribute("IncludeInToString");
            order.AddProperty("Lines", typeof(string[]));
            order.AddProperty("Status", status, false);
            order.AddProperty("Customers", customer, true);
            ReferencedType tags = new ReferencedType("System.Collections.Generic.List");
            // The true flag on the generic argument makes it an array, so Tags compiles as
            // List<string[]>.
            tags.GenericArguments.Add(new ReferencedTypeGenericArgument(new ReferencedType("System.String"), true));
            order.AddProperty("Tags", tags, false);
            return order;
        }

        private static Assembly Compile(string source)
        {
            CompilerParameters cp = new CompilerParameters();
            cp.GenerateInMemory = true;
            cp.ReferencedAssemblies.Add("System.dll");
            // The generated code uses framework types, so the assembly that holds ContainerType is
            // referenced.
            cp.ReferencedAssemblies.Add(typeof(ContainerType).Assembly.Location);
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(cp,
                "using System;\nusing JalteZa.Framework;\nnamespace Generated {\n" + source + "\n}");
            // Shows the first compiler error as the failure message.
            Assert.AreEqual(0, results.Errors.Count, results.Errors.Count > 0 ? results.Errors[0].ToString() : "");
            return results.CompiledAssembly;
        }

        [Test]
        public void DefinedTypesBecomeCompilableCode()
        {
            // A class as CodeDom gives it: public members become properties.
            CodeTypeDeclaration customerDecl = new CodeTypeDeclaration("Customer");
            customerDecl.IsClass = true;
            customerDecl.BaseTypes.Add(new CodeTypeReference(typeof(object)));
            customerDecl.Members.Add(new CodeMemberField(typeof(string), "Name") { Attributes = MemberAttributes.Public });
            ContainerType customer = CodeDomParser.ParseClass(customerDecl);
            // A generic superclass keeps its type arguments, as interfaces do.
            CodeTypeDeclaration namesDecl = new CodeTypeDeclaration("Names") { IsClass = true };
            namesDecl.BaseTypes.Add(new CodeTypeReference(typeof(System.Collections.Generic.List<string>)));
            Assert.AreEqual("System.Collections.Generic.List<System.String>", CodeDomParser.ParseClass(namesDecl).SuperClass.TypeName);

            DefinedEnumType status = StatusEnum();
            ContainerType order = OrderType(status, customer);
            // With Initialize set, a new instance starts with Number equal to InitValue, 7.
            order.GetProperty("Number").Initialize = true;
            order.GetProperty("Number").InitValue = 7;

            // All three types go into one compilation, because Order refers to both OrderStatus
            // and Customer.
            string source = DefinedTypeCodeGeneration.GetTypeCode(status, false, false)
                + DefinedTypeCodeGeneration.GetTypeCode(customer, false, false)
                + DefinedTypeCodeGeneration.GetTypeCode(order, false, false, true);
            Assembly asm = Compile(source);

            Type orderType = asm.GetType("Generated.Order");
            Assert.AreEqual(asm.GetType("Generated.OrderStatus"), orderType.GetProperty("Status").PropertyType);
            Assert.AreEqual(typeof(System.Collections.Generic.List<string[]>), orderType.GetProperty("Tags").PropertyType);
            Assert.AreEqual(typeof(string[]), orderType.GetProperty("Lines").PropertyType);
            object o = Activator.CreateInstance(orderType);
            Assert.AreEqual(7, orderType.GetProperty("Number").GetValue(o, null));
            // Only Number appears after the type line, because it is the only property marked
            // IncludeInToString.
            Assert.AreEqual("Type: Order" + Environment.NewLine + "Number: 7", o.ToString());
            FieldInfo closed = asm.GetType("Generated.OrderStatus").GetField("Closed");
            Assert.AreEqual("done", ((System.ComponentModel.DescriptionAttribute)closed.GetCustomAttributes(false)[0]).Description);

            // The model is stored and read back equal, the init value with its type.
            ObjectStorage storage = new ObjectStorage();
            ContainerType copy = (ContainerType)storage.DeserializeFromString(storage.SerializeToString(order));
            Assert.IsTrue(new NodeComparer().Compare(order, copy));
            // AreEqual against the int 7 passes only if the value came back as an int rather than,
            // for example, a string.
            Assert.AreEqual(7, copy.GetProperty("Number").InitValue);
            Assert.AreEqual("System.Collections.Generic.List<System.String[]>", copy.GetProperty("Tags").TypeDef.TypeName);
        }

        [Test]
        public void EnumParsedFromCodeDomKeepsValuesAndAttributes()
        {
            CodeTypeDeclaration decl = new CodeTypeDeclaration("Color");
            decl.IsEnum = true;
            decl.CustomAttributes.Add(new CodeAttributeDeclaration("Flags"));
            decl.Members.Add(new CodeMemberField("Color", "Red"));
            decl.Members.Add(new CodeMemberField("Color", "Blue"));
            DefinedEnumType color = CodeDomParser.ParseEnum(decl);
            Assert.IsTrue(color.ContainsEnumValue("Blue"));
            Assert.IsTrue(color.ContainsAttribute("Flags"));
            // The Flags attribute on the declaration is written back as "[Flags()]".
            StringAssert.Contains("[Flags()]", DefinedTypeCodeGeneration.GetTypeCode(color, false, false));

            // A class declaration is refused, and so is a jagged array.
            Assert.Throws<ArgumentException>(delegate { CodeDomParser.ParseEnum(new CodeTypeDeclaration("C") { IsClass = true }); });
            // Needed only as the out argument of ParseTypeReference.
            bool isArray;
            Assert.Throws<ArgumentException>(delegate { CodeDomParser.ParseTypeReference(new CodeTypeReference(typeof(int[][])), out isArray); });
        }

        [Test]
        public void ChangedTreesCompareUnequal()
        {
            ContainerType customer = new ContainerType();
            customer.DefinedTypeName = "Customer";
            customer.AddProperty("Name", typeof(string));
            ContainerType customer2 = new ContainerType();
            customer2.DefinedTypeName = "Customer";
            customer2.AddProperty("Name", typeof(string));

            ContainerType a = OrderType(StatusEnum(), customer);
            ContainerType b = OrderType(StatusEnum(), customer2);
            NodeComparer comparer = new NodeComparer();
            // Two trees built separately from equal parts compare equal.
            Assert.IsTrue(comparer.Compare(a, b));

            // A change deep in the tree (the customer's property type) makes the trees differ.
            customer2.RemoveProperty("Name");
            customer2.AddProperty("Name", typeof(int));
            // The cache is cleared because the tree changed after this comparer's previous
            // Compare.
            comparer.ResetCache();
            Assert.IsFalse(comparer.Compare(a, b));

            // So does an attribute argument of an enum value.
            DefinedEnumType s1 = StatusEnum();
            DefinedEnumType s2 = StatusEnum();
            // Values[1] is Closed and Attributes[0] is its Description, so only the argument text
            // differs between s1 and s2.
            s2.Values[1].Attributes[0].Args = new string[] { "\"closed\"" };
            Assert.IsFalse(comparer.Compare(s1, s2));

            // A property name that already exists is refused with ArgumentException, even with a
            // different type.
            Assert.Throws<ArgumentException>(delegate { a.AddProperty("Number", typeof(long)); });
        }
    }
}
