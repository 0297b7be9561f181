/*
 * Drives the global ExceptionHandler singleton and checks which dialog it opens and what that
 * dialog shows. Handle starts a WinForms timer and then calls HandleException, which does not
 * return while the dialog is open. The timer's Tick runs on the dialog's message loop, records the
 * dialog in a Seen object, can press Submit, and closes the form so the call returns. The
 * handler's ShuttingDown flag is shared by all tests: one test sets and restores it, and the
 * teardown leaves it true.
 */
using System;
using System.Net;
using System.Windows.Forms;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class ExceptionDialogTests
    {
        /// <summary>
        /// The handler now catches the whole test process's unhandled exceptions; later errors
        /// are only logged, as at exit, so no dialog waits for a user.
        /// </summary>
        [TestFixtureTearDown]
        public void OnlyLogFromNowOn()
        {
            ExceptionHandler.GetInstance().ShuttingDown = true;
        }

        /// <summary>
        /// A snapshot of one dialog, taken during the tick while the form is still open, because
        /// the form is closed right afterwards.
        /// </summary>
        private class Seen
        {
            public Type FormType;
            public string Caption;
            public string Text;
            public bool SubmitVisible;
            public bool UIShowing;
        }

        /// <summary>
        /// Hands the exception to the global handler; a timer on the dialog's message loop reads
        /// the open dialog, presses Submit if asked, and closes it.
        /// </summary>
        private static Seen Handle(Exception e, bool pressSubmit)
        {
            Seen seen = null;
            Timer timer = new Timer();
            // Polls every 100 ms until one of the two dialog types appears among
            // Application.OpenForms.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is UnexpectedExceptionUI || form is ExpectedExceptionHandlerForm))
                        continue;
                    // The timer is stopped first so a later tick cannot record a second form or
                    // read one that is closing.
                    timer.Stop();
                    seen = new Seen();
                    seen.FormType = form.GetType();
                    seen.Caption = form.Text;
                    // Find with false searches only the form's direct children, and [0] expects
                    // the message box to be one of them.
                    seen.Text = form.Controls.Find("txtMess", false)[0].Text;
                    Control[] submit = form.Controls.Find("btnSubmit", false);
                    // The Submit button may be missing or hidden, so both cases are checked.
                    // pressSubmit is only passed as true where the button exists, because the cast
                    // below uses submit[0].
                    seen.SubmitVisible = submit.Length > 0 && submit[0].Visible;
                    // The flag is read while the dialog is open. The test then checks that it is
                    // false once the dialog has closed.
                    seen.UIShowing = UnexpectedExceptionUI.UIShowing;
                    if (pressSubmit)
                        ((Button)submit[0]).PerformClick();
                    form.Close();
                    return;
                }
            };
            timer.Start();
            try
            {
                ExceptionHandler.GetInstance().HandleException(e);
            }
            finally
            {
                // Stopped and disposed in finally, so a handler that throws does not leave the
                // timer ticking into the next test.
                timer.Stop();
                timer.Dispose();
            }
            // seen stays null when no dialog appeared, which is what the shutdown test expects.
            return seen;
        }

        [Test]
        public void DialogsShowTheExceptionAndClose()
        {
            string submitted = null;
            // Joins message and exception text with '|' so that one assertion can check both
            // values passed to SubmitException.
            ExceptionHandler.SubmitExceptionDelegate submit = delegate(string message, string exceptionString) { submitted = message + "|" + exceptionString; };
            ExceptionHandler.GetInstance().SubmitException += submit;
            try
            {
                // An unexpected error: every message of the chain, and Submit hands them on.
                Seen unexpected = Handle(new Exception("Save failed", new InvalidOperationException("disk full")), true);
                Assert.AreEqual(typeof(UnexpectedExceptionUI), unexpected.FormType);
                Assert.AreEqual("Unexpected Exception", unexpected.Caption);
                // Line breaks are normalised to Environment.NewLine, so the check holds whichever
                // break style the text box uses.
                Assert.AreEqual("Save failed" + Environment.NewLine + "disk full", unexpected.Text.Replace("\r", "").Replace("\n", Environment.NewLine));
                Assert.IsTrue(unexpected.SubmitVisible);
                Assert.IsTrue(unexpected.UIShowing);
                Assert.IsFalse(UnexpectedExceptionUI.UIShowing);
                StringAssert.StartsWith("Save failed" + Environment.NewLine + "disk full|System.Exception: Save failed", submitted);
            }
            finally
            {
                // Unsubscribed in finally because the handler is a process-wide singleton.
                ExceptionHandler.GetInstance().SubmitException -= submit;
            }

            // A broken business rule is expected: its own dialog, no Submit.
            Seen expected = Handle(new BusinessRuleException("The order is closed"), false);
            Assert.AreEqual(typeof(ExpectedExceptionHandlerForm), expected.FormType);
            Assert.AreEqual("The order is closed", expected.Text);

            // A failed connection names the cause.
            Seen connection = Handle(new Exception("call failed", new WebException("The remote server returned an error: (401) Unauthorized.")), false);
            Assert.AreEqual(typeof(UnexpectedExceptionUI), connection.FormType);
            Assert.AreEqual("Connection failed", connection.Caption);
            StringAssert.StartsWith("Cannot connect to server. Check User Name and Password.", connection.Text);
            // A WebException built from a message alone has Status UnknownError, and the dialog
            // text reports that status.
            StringAssert.Contains("Status: UnknownError", connection.Text);
            Assert.IsFalse(connection.SubmitVisible);
        }

        [Test]
        public void NoDialogWhileShuttingDown()
        {
            // While ShuttingDown is true the handler only logs, so Handle's timer never finds a
            // dialog.
            ExceptionHandler.GetInstance().ShuttingDown = true;
            try
            {
                Assert.IsNull(Handle(new Exception("late error"), false));
            }
            finally
            {
                // Reset so that later tests in the fixture still get dialogs.
                ExceptionHandler.GetInstance().ShuttingDown = false;
            }
        }
    }
}
