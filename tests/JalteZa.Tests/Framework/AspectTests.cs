/*
 * Checks that the AOP attributes intercept an object's constructor, property setter and method
 * calls in the order they are made. RecordBeforeAttribute and RecordAfterAttribute append lines to
 * one shared static list. LogBeforeMethod and LogAfterMethod write to the console, which the test
 * captures and restores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using JalteZa.Framework.AOP;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    public class RecordBeforeAttribute : AspectBeforeMethodAttribute
    {
        /// <summary>
        /// Shared with RecordAfterAttribute so that before and after entries land in one ordered
        /// list. The test clears it first.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        public override void BeforeInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType)
        {
            // Arguments go through Convert.ToString and are joined by commas, so Deposit(5) gives
            // "before Method Deposit(5)".
            Calls.Add("before " + methodType + " " + methodMsg.MethodName + "(" + string.Join(",", Array.ConvertAll(methodMsg.Args, delegate(object o) { return Convert.ToString(o); })) + ")");
        }
    }

    public class RecordAfterAttribute : AspectAfterMethodAttribute
    {
        public override void AfterInvoke(BaseAspectObject methodTarget, IMethodMessage methodMsg, MethodType methodType, TimeSpan timeTaken)
        {
            RecordBeforeAttribute.Calls.Add("after " + methodType + " " + methodMsg.MethodName + " on " + (methodTarget == null ? "null" : methodTarget.GetType().Name));
        }
    }

    /// <summary>
    /// RecordAfter sits on the class, so it also covers the constructor. RecordBefore sits only on
    /// the members, which is why the constructor has an after entry but no before entry.
    /// </summary>
    [RecordAfter]
    public class Account : BaseAspectObject
    {
        private int balance;

        [RecordBefore]
        public int Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        [RecordBefore]
        [LogBeforeMethod]
        [LogAfterMethod]
        public int Deposit(int amount)
        {
            balance += amount;
            return balance;
        }
    }

    [TestFixture]
    public class AspectTests
    {
        [Test]
        public void CallsAreInterceptedBeforeAndAfter()
        {
            RecordBeforeAttribute.Calls.Clear();
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Captures what the logging attributes write; the finally block restores the console
            // even if an assertion fails.
            Console.SetOut(output);
            try
            {
                Account account = new Account();
                account.Balance = 10;
                Assert.AreEqual(15, account.Deposit(5));
            }
            finally
            {
                Console.SetOut(console);
            }

            CollectionAssert.AreEqual(new string[] {
                "after Constructor .ctor on Account",
                "before PropertySet set_Balance(10)",
                "after PropertySet set_Balance on Account",
                "before Method Deposit(5)",
                "after Method Deposit on Account" }, RecordBeforeAttribute.Calls);
            StringAssert.StartsWith("before Deposit" + Environment.NewLine + "parm amount: 5" + Environment.NewLine + "after Deposit(", output.ToString());
        }
    }
}
