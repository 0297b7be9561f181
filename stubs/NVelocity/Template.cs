// Stand-in for NVelocity (template engine): a parsed template and its merge. Supports the constructs the
// project's templates use: $ref, $!ref, ${ref}, $a.b.c, $a.m(args), #set, #if/#elseif/#else/#end,
// #foreach($x in ...) with $velocityCount/$velocityHasNext, ## and #* *# comments, and \$ escapes.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using NVelocity.Context;

namespace NVelocity
{
    /// <summary>A template read by VelocityEngine.GetTemplate.</summary>
    public class Template
    {
        private readonly string name;
        private readonly ArrayList nodes;

        public Template(string name, string text)
        {
            this.name = name;
            Parser parser = new Parser(text, name);
            nodes = parser.ParseBlock(false);
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>Renders the template with the context's values into the writer.</summary>
        public void Merge(IContext context, TextWriter writer)
        {
            Scope scope = new Scope(context);
            Renderer.RenderNodes(nodes, scope, writer);
            writer.Flush();
        }

        // ---------------------------------------------------------------- nodes

        internal abstract class Node { }

        internal class TextNode : Node
        {
            public string Text;
        }

        internal class RefNode : Node
        {
            public Expr Ref;
            public bool Quiet;
            public string Source;
        }

        internal class SetNode : Node
        {
            public string Name;
            public Expr Value;
        }

        internal class IfNode : Node
        {
            public ArrayList Conditions = new ArrayList();
            public ArrayList Blocks = new ArrayList();
            public ArrayList ElseBlock;
        }

        internal class ForeachNode : Node
        {
            public string Var;
            public Expr Source;
            public ArrayList Body;
        }

        // ---------------------------------------------------------------- expressions

        internal abstract class Expr
        {
            public abstract object Eval(Scope scope);
        }

        internal class LiteralExpr : Expr
        {
            public object Value;
            public override object Eval(Scope scope) { return Value; }
        }

        internal class InterpolatedExpr : Expr
        {
            public ArrayList Parts;
            public override object Eval(Scope scope)
            {
                StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);
                Renderer.RenderNodes(Parts, scope, sw);
                return sw.ToString();
            }
        }

        internal class ListExpr : Expr
        {
            public ArrayList Items = new ArrayList();
            public Expr RangeEnd;
            public override object Eval(Scope scope)
            {
                ArrayList list = new ArrayList();
                if (RangeEnd != null)
                {
                    int from = Convert.ToInt32(((Expr)Items[0]).Eval(scope));
                    int to = Convert.ToInt32(RangeEnd.Eval(scope));
                    int step = from <= to ? 1 : -1;
                    for (int i = from; ; i += step) { list.Add(i); if (i == to) break; }
                    return list;
                }
                foreach (Expr e in Items) list.Add(e.Eval(scope));
                return list;
            }
        }

        internal class ChainExpr : Expr
        {
            public string Root;
            public ArrayList Steps = new ArrayList();
            public override object Eval(Scope scope)
            {
                object value = scope.Get(Root);
                foreach (Step step in Steps)
                {
                    if (value == null) return null;
                    value = step.Args == null ? Reflect.GetMember(value, step.Name) : Reflect.Call(value, step.Name, EvalArgs(step.Args, scope));
                }
                return value;
            }

            private static object[] EvalArgs(ArrayList args, Scope scope)
            {
                object[] values = new object[args.Count];
                for (int i = 0; i < args.Count; i++) values[i] = ((Expr)args[i]).Eval(scope);
                return values;
            }
        }

        internal class Step
        {
            public string Name;
            public ArrayList Args;
        }

        internal class UnaryExpr : Expr
        {
            public string Op;
            public Expr Operand;
            public override object Eval(Scope scope)
            {
                object v = Operand.Eval(scope);
                if (Op == "!") return !Renderer.IsTrue(v);
                return Arith("-", 0, v);
            }
        }

        internal class BinaryExpr : Expr
        {
            public string Op;
            public Expr Left, Right;
            public override object Eval(Scope scope)
            {
                if (Op == "&&") return Renderer.IsTrue(Left.Eval(scope)) && Renderer.IsTrue(Right.Eval(scope));
                if (Op == "||") return Renderer.IsTrue(Left.Eval(scope)) || Renderer.IsTrue(Right.Eval(scope));
                object l = Left.Eval(scope), r = Right.Eval(scope);
                switch (Op)
                {
                    case "==": return AreEqual(l, r);
                    case "!=": return !AreEqual(l, r);
                    case "<": return Compare(l, r) < 0;
                    case ">": return Compare(l, r) > 0;
                    case "<=": return Compare(l, r) <= 0;
                    case ">=": return Compare(l, r) >= 0;
                }
                if (Op == "+" && (l is string || r is string)) return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
                return Arith(Op, l, r);
            }
        }

        internal static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal;
        }

        internal static bool AreEqual(object l, object r)
        {
            if (l == null || r == null) return l == null && r == null;
            if (IsNumber(l) && IsNumber(r)) return Convert.ToDecimal(l) == Convert.ToDecimal(r);
            if (l.GetType() == r.GetType()) return l.Equals(r);
            return Convert.ToString(l, CultureInfo.InvariantCulture) == Convert.ToString(r, CultureInfo.InvariantCulture);
        }

        internal static int Compare(object l, object r)
        {
            if (IsNumber(l) && IsNumber(r)) return Convert.ToDecimal(l).CompareTo(Convert.ToDecimal(r));
            if (l is IComparable && r != null && l.GetType() == r.GetType()) return ((IComparable)l).CompareTo(r);
            // Values that are not both numbers and not of one comparable type make this stub
            // throw, unlike Velocity, which logs the problem and treats the comparison as false.
            throw new InvalidOperationException("Cannot compare " + l + " and " + r);
        }

        internal static object Arith(string op, object l, object r)
        {
            if (!IsNumber(l) || !IsNumber(r)) return null;
            bool integral = !(l is double || l is float || l is decimal || r is double || r is float || r is decimal);
            if (integral)
            {
                long a = Convert.ToInt64(l), b = Convert.ToInt64(r);
                long res;
                switch (op)
                {
                    case "+": res = a + b; break;
                    case "-": res = a - b; break;
                    case "*": res = a * b; break;
                    case "/": if (b == 0) return null; res = a / b; break;
                    default: if (b == 0) return null; res = a % b; break;
                }
                if (res >= int.MinValue && res <= int.MaxValue) return (int)res;
                return res;
            }
            decimal x = Convert.ToDecimal(l), y = Convert.ToDecimal(r);
            switch (op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                case "/": return y == 0 ? (object)null : x / y;
                default: return y == 0 ? (object)null : x % y;
            }
        }

        // ---------------------------------------------------------------- scope and rendering

        internal class Scope
        {
            private readonly IContext context;
            private readonly Hashtable locals = new Hashtable();

            public Scope(IContext context)
            {
                this.context = context;
            }

            public object Get(string key)
            {
                if (locals.ContainsKey(key)) return locals[key];
                return context == null ? null : context.Get(key);
            }

            public void Set(string key, object value)
            {
                if (locals.ContainsKey(key)) locals[key] = value;
                else if (context != null) context.Put(key, value);
                else locals[key] = value;
            }

            public bool HasLocal(string key) { return locals.ContainsKey(key); }
            public object GetLocal(string key) { return locals[key]; }
            public void SetLocal(string key, object value) { locals[key] = value; }
            public void RemoveLocal(string key) { locals.Remove(key); }
        }

        internal static class Renderer
        {
            public static bool IsTrue(object v)
            {
                if (v == null) return false;
                if (v is bool) return (bool)v;
                return true;
            }

            public static void RenderNodes(ArrayList nodes, Scope scope, TextWriter writer)
            {
                foreach (Node node in nodes) Render(node, scope, writer);
            }

            private static void Render(Node node, Scope scope, TextWriter writer)
            {
                if (node is TextNode)
                {
                    writer.Write(((TextNode)node).Text);
                }
                else if (node is RefNode)
                {
                    RefNode r = (RefNode)node;
                    object value = r.Ref.Eval(scope);
                    if (value != null) writer.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
                    else if (!r.Quiet) writer.Write(r.Source);
                }
                else if (node is SetNode)
                {
                    SetNode s = (SetNode)node;
                    // A #set whose right side evaluates to null still stores the null here, unlike
                    // Velocity, which leaves the variable as it was when the value is null.
                    scope.Set(s.Name, s.Value.Eval(scope));
                }
                else if (node is IfNode)
                {
                    IfNode i = (IfNode)node;
                    for (int c = 0; c < i.Conditions.Count; c++)
                    {
                        if (IsTrue(((Expr)i.Conditions[c]).Eval(scope)))
                        {
                            RenderNodes((ArrayList)i.Blocks[c], scope, writer);
                            return;
                        }
                    }
                    if (i.ElseBlock != null) RenderNodes(i.ElseBlock, scope, writer);
                }
                else if (node is ForeachNode)
                {
                    RenderForeach((ForeachNode)node, scope, writer);
                }
            }

            private static void RenderForeach(ForeachNode f, Scope scope, TextWriter writer)
            {
                object source = f.Source.Eval(scope);
                IEnumerable items = source as IEnumerable;
                if (source == null || source is string) return;
                string[] keys = { f.Var, "velocityCount", "velocityHasNext" };
                object[] saved = new object[keys.Length];
                bool[] had = new bool[keys.Length];
                for (int k = 0; k < keys.Length; k++) { had[k] = scope.HasLocal(keys[k]); saved[k] = scope.GetLocal(keys[k]); }
                try
                {
                    IEnumerator e = items.GetEnumerator();
                    int count = 0;
                    bool more = e.MoveNext();
                    while (more)
                    {
                        object current = e.Current;
                        more = e.MoveNext();
                        count++;
                        scope.SetLocal(f.Var, current);
                        scope.SetLocal("velocityCount", count);
                        scope.SetLocal("velocityHasNext", more);
                        RenderNodes(f.Body, scope, writer);
                    }
                }
                finally
                {
                    for (int k = 0; k < keys.Length; k++)
                    {
                        if (had[k]) scope.SetLocal(keys[k], saved[k]);
                        else scope.RemoveLocal(keys[k]);
                    }
                }
            }
        }

        // ---------------------------------------------------------------- reflection

        internal static class Reflect
        {
            private const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

            public static object GetMember(object target, string name)
            {
                if (target is IDictionary)
                {
                    IDictionary d = (IDictionary)target;
                    if (d.Contains(name)) return d[name];
                }
                Type t = target.GetType();
                string upper = name.Length > 0 ? char.ToUpperInvariant(name[0]) + name.Substring(1) : name;
                foreach (string n in new string[] { name, upper })
                {
                    PropertyInfo p = FindProperty(t, n);
                    if (p != null) return p.GetValue(target, null);
                    FieldInfo fi = t.GetField(n, Flags);
                    if (fi != null) return fi.GetValue(target);
                }
                MethodInfo getter = t.GetMethod("get" + upper, Flags, null, Type.EmptyTypes, null)
                    ?? t.GetMethod("Get" + upper, Flags, null, Type.EmptyTypes, null);
                if (getter != null) return getter.Invoke(target, null);
                MethodInfo byKey = t.GetMethod("Get", Flags, null, new Type[] { typeof(string) }, null);
                if (byKey != null) return byKey.Invoke(target, new object[] { name });
                return null;
            }

            private static PropertyInfo FindProperty(Type t, string name)
            {
                foreach (PropertyInfo p in t.GetProperties(Flags))
                    if (p.Name == name && p.GetIndexParameters().Length == 0) return p;
                return null;
            }

            public static object Call(object target, string name, object[] args)
            {
                Type t = target.GetType();
                foreach (MethodInfo m in t.GetMethods(Flags))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != args.Length) continue;
                    object[] converted = new object[args.Length];
                    bool ok = true;
                    for (int i = 0; i < ps.Length && ok; i++)
                        ok = TryConvert(args[i], ps[i].ParameterType, out converted[i]);
                    // An exception from the invoked method comes out wrapped in
                    // TargetInvocationException, unlike Velocity, which wraps it in its
                    // MethodInvocationException.
                    if (ok) return m.Invoke(target, converted);
                }
                return null;
            }

            private static bool TryConvert(object value, Type type, out object result)
            {
                result = value;
                if (value == null) return !type.IsValueType;
                if (type.IsInstanceOfType(value)) return true;
                try
                {
                    if (type.IsEnum) { result = Enum.Parse(type, value.ToString()); return true; }
                    result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (InvalidCastException) { return false; }
                catch (FormatException) { return false; }
                catch (OverflowException) { return false; }
            }
        }
    }
}
