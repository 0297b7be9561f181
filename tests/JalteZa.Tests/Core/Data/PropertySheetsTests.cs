/*
 * Tests editing objects through PropertySheets and the schedule type editor in live Windows Forms
 * controls. A DayOfMonthPattern is edited through its MonthDaysChooserEditor, found by searching
 * the control tree, and a tick on the day-5 box must reach the pattern. Switching the display type
 * must dispose the replaced view while keeping the editors, and a new selected object must dispose
 * both. DeliveryPlan gives ScheduleTypeEditor a property to edit, EditingContext supplies the
 * services it asks for, and a timer confirms its modal dialog so the call returns.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    /// <summary>
    /// The Editor attribute on Schedule is what lets TypeDescriptor hand back a ScheduleTypeEditor
    /// for this property.
    /// </summary>
    public class DeliveryPlan
    {
        private ScheduleDataType schedule = new ScheduleDataType();

        [Editor(typeof(ScheduleTypeEditor), typeof(UITypeEditor))]
        public ScheduleDataType Schedule { get { return schedule; } set { schedule = value; } }
    }

    [TestFixture]
    public class PropertySheetsTests
    {
        /// <summary>
        /// Depth-first search over child controls: it returns the first T met in pre-order, or null
        /// if none; parent itself is never tested.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) return (T)c;
                T inner = Find<T>(c);
                if (inner != null) return inner;
            }
            return null;
        }

        [Test]
        public void PropertiesAreEditedInTheirInPlaceEditors()
        {
            DayOfMonthPattern pattern = new DayOfMonthPattern();
            using (PropertySheetsEditor editor = new PropertySheetsEditor(PropertySheetsDisplayType.Panel, "Pattern", pattern))
            {
                editor.Show();
                // DoEvents lets the shown editor handle pending messages before its controls are
                // searched.
                Application.DoEvents();

                MonthDaysChooserEditor days = Find<MonthDaysChooserEditor>(editor);
                Assert.IsNotNull(days, "the Days property is shown in its own editor");
                CheckBox fifth = null;
                // The chooser's first child is taken to be a TableLayoutPanel whose check boxes
                // are captioned with day numbers.
                foreach (CheckBox box in ((TableLayoutPanel)days.Controls[0]).Controls)
                    if (box.Text == "5") fifth = box;
                // If no box is captioned "5", fifth stays null and this line throws.
                fifth.Checked = true;
                Application.DoEvents();

                // Day 5 is stored at index 4, the days array being zero-based.
                Assert.IsTrue(pattern.Days[4]);
                // With only day 5 ticked, 5 March must be a run date.
                Assert.IsTrue(pattern.RunOnDate(new DateTime(2007, 3, 5)));
                editor.Close();
            }
        }

        [Test]
        public void ANewViewDisposesThePreviousOneAndKeepsTheEditors()
        {
            DayOfMonthPattern pattern = new DayOfMonthPattern();
            using (Form form = new Form())
            {
                PropertySheets sheets = new PropertySheets(PropertySheetsDisplayType.Panel);
                form.Controls.Add(sheets);
                sheets.SelectedObject = pattern;
                form.Show();
                Application.DoEvents();

                // Tree and back again: the old view goes, the editors come along.
                Control panelView = sheets.Controls[0];
                // Each change of display type puts a new view control at Controls[0].
                sheets.DisplayType = PropertySheetsDisplayType.Tree;
                Control treeView = sheets.Controls[0];
                sheets.DisplayType = PropertySheetsDisplayType.Panel;
                Application.DoEvents();
                // After Tree and back to Panel, both earlier views must be disposed; the panel now
                // shown is a third view.
                Assert.IsTrue(panelView.IsDisposed && treeView.IsDisposed, "the previous views are disposed");

                // The editor found after the two switches is checked below to still write to the
                // same pattern.
                MonthDaysChooserEditor days = Find<MonthDaysChooserEditor>(sheets);
                foreach (CheckBox box in ((TableLayoutPanel)days.Controls[0]).Controls)
                    if (box.Text == "5") box.Checked = true;
                Assert.IsTrue(pattern.Days[4], "the kept editor still edits");

                // A new object's view replaces the old one, with its editors.
                panelView = sheets.Controls[0];
                // Selecting another object replaces the view again, this time along with its
                // editors.
                sheets.SelectedObject = new DayOfMonthPattern();
                // days was found before the switch, so its disposal shows the old object's editors
                // went with the view.
                Assert.IsTrue(panelView.IsDisposed && days.IsDisposed, "the old object's view and editors are disposed");
                Assert.IsNotNull(Find<MonthDaysChooserEditor>(sheets));
            }
        }

        /// <summary>
        /// One object acts as both the descriptor context and the editor service: GetService
        /// returns itself only for IWindowsFormsEditorService and null for every other service, and
        /// drop-down calls do nothing.
        /// </summary>
        private class EditingContext : ITypeDescriptorContext, IWindowsFormsEditorService
        {
            private readonly object instance;
            private readonly PropertyDescriptor property;

            public EditingContext(object instance, PropertyDescriptor property)
            {
                this.instance = instance;
                this.property = property;
            }

            public IContainer Container { get { return null; } }
            public object Instance { get { return instance; } }
            public PropertyDescriptor PropertyDescriptor { get { return property; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
            public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            /// <summary>
            /// The dialog is shown modally, so this call blocks until something sets its
            /// DialogResult; the timer in the test does that.
            /// </summary>
            public DialogResult ShowDialog(Form dialog) { return dialog.ShowDialog(); }
        }

        [Test]
        public void TheScheduleEditorEditsACopyInItsDialog()
        {
            DeliveryPlan plan = new DeliveryPlan();
            ScheduleDataType original = plan.Schedule;
            PropertyDescriptor property = TypeDescriptor.GetProperties(plan)["Schedule"];
            // The editor comes from the Editor attribute on DeliveryPlan.Schedule.
            UITypeEditor editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));
            Assert.IsInstanceOf<ScheduleTypeEditor>(editor);

            Form shown = null;
            // A Windows Forms timer ticks on the UI thread, so its ticks still run while the modal
            // dialog pumps messages.
            using (Timer timer = new Timer())
            {
                // Confirms the dialog as soon as it is up.
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is ScheduleTypeEditorForm) shown = f;
                    // Setting DialogResult on a modal form closes it, which lets EditValue return.
                    if (shown != null && shown.Visible) shown.DialogResult = DialogResult.OK;
                };
                timer.Start();
                EditingContext context = new EditingContext(plan, property);
                // Blocks until the dialog is closed by the timer.
                object result = editor.EditValue(context, context, original);
                timer.Stop();

                Assert.IsInstanceOf<ScheduleTypeEditorForm>(shown);
                Assert.IsInstanceOf<ScheduleDataType>(result);
                // A result other than the original instance shows the dialog edited a copy.
                Assert.AreNotSame(original, result);
            }
        }
    }
}
