/*
 * Runs attribute-declared hooks before and after each call on context-bound objects, using .NET
 * Remoting contexts. A class marked with JalteZaAspectAttribute makes every instance get a new
 * context. Into that context the attribute puts a JalteZaAspectProperty, which adds a
 * JalteZaAspectServerSink to the server sink chain, and a TargetObjectHolder. BaseAspectObject's
 * constructor stores the new instance in that holder, and the sink reads it back after forwarding
 * a call so it can hand the instance to the hooks. For each method message the sink collects hooks
 * from the method, the matching property and the declaring class. It runs BeforeInvoke on each,
 * forwards the call, then runs AfterInvoke with the elapsed time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Activation;

namespace JalteZa.Framework.AOP
{
    #region "==Attribute Define==" 
    /// <summary>
    /// Context attribute that the Remoting activator consults when it constructs a marked
    /// ContextBoundObject.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class JalteZaAspectAttribute : Attribute, IContextAttribute
    {
        public JalteZaAspectAttribute() { }
        #region "IContextAttribute Members"

        /// <summary>
        /// Both properties are needed: the aspect property supplies the intercepting sink, and the
        /// holder is where the constructor leaves the instance for that sink to find.
        /// </summary>
        public void GetPropertiesForNewContext(IConstructionCallMessage msg)
        {
            JalteZaAspectProperty prop = new JalteZaAspectProperty();
            msg.ContextProperties.Add(prop);
            msg.ContextProperties.Add(new TargetObjectHolder());
        }
        /// <summary>
        /// Returning false means no existing context is ever accepted, so each construction gets a
        /// fresh context and GetPropertiesForNewContext runs for it.
        /// </summary>
        public bool IsContextOK(Context ctx, IConstructionCallMessage msg)
        {
            return false;
        }

        #endregion

    }

    /// <summary>
    /// Per-context slot that carries the constructed object from BaseAspectObject's constructor to
    /// the sink in the same context.
    /// </summary>
    public class TargetObjectHolder : IContextProperty
    {
        private object refObject;
        public object RefObject
        {
            get
            { return refObject; }
            set
            { refObject = value; }
        }

        #region IContextProperty Members

        /// <summary>
        /// Accepts any context, so it never vetoes context creation.
        /// </summary>
        public bool IsNewContextOK(Context newCtx)
        {
            return true;
        }

        public void Freeze(Context newContext)
        {
        }

        /// <summary>
        /// This name sets the holder apart from JalteZaAspectProperty ("JalteZaAOP") in the same
        /// context's property list.
        /// </summary>
        private string name = "ObjectHolder";
        public string Name
        {
            get
            {
                return name;
            }
        }

        #endregion

    }

    // 方法截获器
    public abstract class AspectBeforeMethodAttribute : Attribute
    {
        /// <summary>
        /// methodTarget is null for messages the sink handles before it has found the instance in
        /// the holder, such as the first message it sees.
        /// </summary>
        public abstract void BeforeInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType);
    }

    public abstract class AspectAfterMethodAttribute : Attribute
    {
        /// <summary>
        /// timeTaken starts before the hook lookup and the before-hooks, so it covers them as well
        /// as the forwarded call.
        /// </summary>
        public abstract void AfterInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType, TimeSpan timeTaken);
    }
    #endregion

    #region "JalteZa Aspect Method"
    /// <summary>
    /// 记录方法被调用的截获器
    /// </summary>
    public class LogBeforeMethodAttribute : AspectBeforeMethodAttribute
    {
        /// <summary>
        /// Writes the method name, then one line per argument, pairing each value with its name by
        /// position.
        /// </summary>
        public override void BeforeInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType)
        {
            Console.WriteLine("before " + methodMsg.MethodBase.Name.ToString());
            // Calls with no arguments (null or empty Args) print only the method line.
            if ((methodMsg.Args != null) && (methodMsg.Args.Length > 0))
            {
                // i keeps the argument position in step with the foreach so that GetArgName(i)
                // names the current value.
                int i = 0;
                foreach (object o in methodMsg.Args)
                {
                    if (o == null)
                    {
                        Console.WriteLine("parm " + methodMsg.GetArgName(i) + ": ");
                    }
                    else
                    {
                        Console.WriteLine("parm " + methodMsg.GetArgName(i) + ": " + o.ToString());
                    }
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// 记录方法被调用的截获器
    /// </summary>
    public class LogAfterMethodAttribute : AspectAfterMethodAttribute
    {
        /// <summary>
        /// Same output as the before-hook, but the method line also shows the measured TimeSpan in
        /// parentheses.
        /// </summary>
        public override void AfterInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType, TimeSpan timeTaken)
        {
            Console.WriteLine("after " + methodMsg.MethodBase.Name.ToString() + "(" + timeTaken + ")");
            if ((methodMsg.Args != null) && (methodMsg.Args.Length > 0))
            {
                int i = 0;
                foreach (object o in methodMsg.Args)
                {
                    if (o == null)
                    {
                        Console.WriteLine("parm " + methodMsg.GetArgName(i) + ": ");
                    }
                    else
                    {
                        Console.WriteLine("parm " + methodMsg.GetArgName(i) + ": " + o.ToString());
                    }
                    i++;
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// 属性定义
    /// </summary>
    public class JalteZaAspectProperty : IContextProperty, IContributeServerContextSink
    {
        #region "IContextProperty Members"

        public string Name
        {
            get { return "JalteZaAOP"; }
        }

        public bool IsNewContextOK(Context newCtx)
        {
            return true;
        }

        public void Freeze(Context newContext)
        {
        }

        #endregion

        #region "IContributeServerContextSink Members"
        /// <summary>
        /// The runtime calls this while it builds a context's server sink chain, and each call
        /// wraps nextSink in a new sink, so the sink's cached target belongs to one context.
        /// </summary>
        public IMessageSink GetServerContextSink(IMessageSink nextSink)
        {
            return new JalteZaAspectServerSink(nextSink);
        }

        #endregion
    }

    #region "ContextBoundObject Define"
    /// <summary>
    /// 基线对象
    /// </summary>
    /// 
    [JalteZaAspect]
    public class BaseAspectObject : ContextBoundObject
    {
        /// <summary>
        /// Runs inside the context created for this instance, so the TargetObjectHolder it finds is
        /// this instance's own.
        /// </summary>
        public BaseAspectObject()
        {
            IContextProperty[] props = Thread.CurrentContext.ContextProperties;
            foreach (IContextProperty theProp in props)
            {
                if (theProp is TargetObjectHolder)
                {
                    (theProp as TargetObjectHolder).RefObject = this;
                }
            }
        }
    }

    #endregion

    #region "Message Define"
    /// <summary>
    /// 日志输出信息接收器
    /// </summary>
    public class JalteZaAspectServerSink : IMessageSink
    {
        private IMessageSink next;
        /// <summary>
        /// Starts null and is filled from the TargetObjectHolder after the first forwarded message,
        /// then reused for later calls.
        /// </summary>
        private BaseAspectObject target = null;
        public JalteZaAspectServerSink(IMessageSink next)
        {
            this.next = next;
        }
        #region "IMessageSink Members"

        public IMessage SyncProcessMessage(IMessage msg)
        {
            IMethodMessage methodMsg = msg as IMethodMessage;
            // Taken before the hook lookup and the before-hooks run, so those are included in
            // timeTaken.
            DateTime start = System.DateTime.Now;
            // Stays Method unless the special-name check below recognises a property accessor or
            // constructor.
            MethodType type = MethodType.Method;

            // Messages that are not method messages are forwarded without running any hooks.
            if (methodMsg != null) // 检查
            {
                // call inmethod aspect                
                List<AspectBeforeMethodAttribute> beforeAttributes = new List<AspectBeforeMethodAttribute>();
                // Check the method
                object[] atributos = methodMsg.MethodBase.GetCustomAttributes(typeof(AspectBeforeMethodAttribute), true);
                // Attributes come back with inherit set to true, so hooks placed on an overridden
                // base method are included.
                if (atributos != null)
                {
                    foreach (object o in atributos)
                    {
                        AspectBeforeMethodAttribute att = (AspectBeforeMethodAttribute)o;
                        beforeAttributes.Add(att);
                    }
                }

                // IsSpecialName marks compiler-generated members such as get_/set_ accessors and
                // constructors.
                if (methodMsg.MethodBase.IsSpecialName)
                {
                    // Check if it is a method from a property
                    PropertyInfo PropInfo = methodMsg.MethodBase.DeclaringType.GetProperty(methodMsg.MethodBase.Name.Substring(4));
                    // The property name comes from dropping the first four characters: "set_Title"
                    // gives "Title". For ".ctor" this gives "r", which usually matches no
                    // property, so the call is classed as Constructor.
                    if (PropInfo != null)
                    {
                        atributos = PropInfo.GetCustomAttributes(typeof(AspectBeforeMethodAttribute), true);
                        if (atributos != null)
                        {
                            foreach (object o in atributos)
                            {
                                AspectBeforeMethodAttribute att = (AspectBeforeMethodAttribute)o;
                                beforeAttributes.Add(att);
                            }
                        }
                        // Any accessor whose name does not start with "set_" is treated as a
                        // getter.
                        if (methodMsg.MethodName.StartsWith("set_"))
                        {
                            type = MethodType.PropertySet;
                        }
                        else
                        {
                            type = MethodType.PropertyGet;
                        }
                    }
                    else
                        type = MethodType.Constructor;
                }
                // Check the class
                atributos = methodMsg.MethodBase.DeclaringType.GetCustomAttributes(typeof(AspectBeforeMethodAttribute), true);
                // Class-level hooks go in last, so hooks run in the order method, then property,
                // then class.
                if (atributos != null)
                {
                    foreach (object o in atributos)
                    {
                        AspectBeforeMethodAttribute att = (AspectBeforeMethodAttribute)o;
                        beforeAttributes.Add(att);
                    }
                }
                // Hooks run one after another with no exception handling, so a throwing hook stops
                // the call before it is forwarded.
                foreach (AspectBeforeMethodAttribute theAttribute in beforeAttributes)
                {
                    theAttribute.BeforeInvoke(target, methodMsg, type);
                }
            }

            // The target object, or the next sink, runs here; for a construction message this is
            // when BaseAspectObject's constructor fills the holder.
            IMessage retMsg = next.SyncProcessMessage(msg);

            // The lookup waits until after forwarding because the holder is only filled once the
            // constructor has run inside this context.
            if (target == null)
            {
                IContextProperty[] props = Thread.CurrentContext.ContextProperties;
                foreach (IContextProperty theProp in props)
                {
                    if (theProp is TargetObjectHolder)
                    {
                        // If more than one holder were present, the last one enumerated wins.
                        target = (BaseAspectObject)(theProp as TargetObjectHolder).RefObject;
                    }
                }
            }

            if (methodMsg != null) // 检查
            {
                // Wall-clock difference from DateTime.Now, covering the hook lookup, the
                // before-hooks and the forwarded call.
                TimeSpan timeTaken = System.DateTime.Now.Subtract(start);

                // Check and call after method aspect
                object[] aspectAfterCallAttributes = methodMsg.MethodBase.GetCustomAttributes(typeof(AspectAfterMethodAttribute), true);
                List<AspectAfterMethodAttribute> afterAttributes = new List<AspectAfterMethodAttribute>();
                if (aspectAfterCallAttributes != null)
                {
                    foreach (object o in aspectAfterCallAttributes)
                    {
                        AspectAfterMethodAttribute att = (AspectAfterMethodAttribute)o;
                        afterAttributes.Add(att);
                    }
                }

                // The property lookup is repeated only to collect after-hooks; type was already
                // set in the before phase.
                if (methodMsg.MethodBase.IsSpecialName)
                {
                    PropertyInfo PropInfo = methodMsg.MethodBase.DeclaringType.GetProperty(methodMsg.MethodBase.Name.Substring(4));
                    if (PropInfo != null)
                    {
                        aspectAfterCallAttributes = PropInfo.GetCustomAttributes(typeof(AspectAfterMethodAttribute), true);
                        if (aspectAfterCallAttributes != null)
                        {
                            foreach (object o in aspectAfterCallAttributes)
                            {
                                AspectAfterMethodAttribute att = (AspectAfterMethodAttribute)o;
                                afterAttributes.Add(att);
                            }
                        }
                    }
                }

                // check class
                aspectAfterCallAttributes = methodMsg.MethodBase.DeclaringType.GetCustomAttributes(typeof(AspectAfterMethodAttribute), true);
                if (aspectAfterCallAttributes != null)
                {
                    foreach (object o in aspectAfterCallAttributes)
                    {
                        AspectAfterMethodAttribute att = (AspectAfterMethodAttribute)o;
                        afterAttributes.Add(att);
                    }
                }

                // After-hooks run in the same method, property, class order as the before-hooks.
                foreach (AspectAfterMethodAttribute theAttribute in afterAttributes)
                {
                    theAttribute.AfterInvoke(target, methodMsg, type, timeTaken);
                }
            }

            return retMsg;
        }

        /// <summary>
        /// Lets the Remoting infrastructure walk the chain to the sink this one wraps.
        /// </summary>
        public IMessageSink NextSink
        {
            get { return next; }
        }

        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            return null;
        }

        #endregion
    }
    #endregion
}
