/*
 * Checks that FormLayoutPersistence records a registered form's position and size and writes them
 * to a Layout.dat file in the user's Layout configuration folder. A second instance, built through
 * the non-public constructor with the name "Default", reads that file back as a new run of the
 * application would. ResetSettings then clears the stored layout and deletes the file. Active is
 * switched on for the test and off again in finally, because Default is shared across the process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class FormLayoutTests
    {
        private static Form NewForm()
        {
            Form form = new Form();
            // Every form built here has the same Name, so the layout saved for the first form can
            // be applied to the later ones.
            form.Name = "LayoutTestForm";
            return form;
        }

        [Test]
        public void WindowLayoutIsRememberedAndReset()
        {
            FormLayoutPersistence layout = FormLayoutPersistence.Default;
            layout.Active = true;
            // The expected file name is the executable's name without extension plus "Layout.dat".
            string file = Path.Combine(UserConfigurationPaths.Default.GetConfigurationPath("Layout"),
                Path.GetFileNameWithoutExtension(Application.ExecutablePath) + "Layout.dat");
            try
            {
                using (Form form = NewForm())
                {
                    layout.RegisterForm(form);
                    form.Show();
                    // Location and Size are set after Show, and the form is closed while still
                    // registered, before it is disposed.
                    form.Location = new Point(40, 50);
                    form.Size = new Size(300, 200);
                    form.Close();
                }
                layout.Save();
                Assert.IsTrue(File.Exists(file));

                // The next start of the application reads the layout back from its file.
                FormLayoutPersistence nextRun = (FormLayoutPersistence)Activator.CreateInstance(typeof(FormLayoutPersistence),
                    BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { "Default" }, null);
                nextRun.Active = true;
                using (Form form = NewForm())
                {
                    nextRun.RegisterForm(form);
                    // Manual start position means the stored location is used rather than one
                    // chosen by Windows.
                    Assert.AreEqual(FormStartPosition.Manual, form.StartPosition);
                    Assert.AreEqual(new Point(40, 50), form.Location);
                    Assert.AreEqual(new Size(300, 200), form.Size);
                    nextRun.UnregisterForm(form);
                }

                // Reset forgets the layout and deletes its file.
                layout.ResetSettings();
                Assert.IsFalse(File.Exists(file));
                using (Form form = NewForm())
                {
                    layout.RegisterForm(form);
                    // With nothing stored, the form keeps WindowsDefaultLocation.
                    Assert.AreEqual(FormStartPosition.WindowsDefaultLocation, form.StartPosition);
                    layout.UnregisterForm(form);
                }
            }
            finally
            {
                layout.Active = false;
            }
        }
    }
}
