/*
 * Shows a control in a borderless pop-up placed below or above an owner control, and blocks the
 * caller until the pop-up is hidden. ShowDropDown makes the owner's form the Owner, swaps in the
 * control and shows the form, then pumps messages in a polling loop until Visible turns false.
 * Return, F4 or Escape without modifiers, losing activation, or CloseDropDown each hide it and so
 * end the loop. The form resizes and repositions itself whenever the hosted control resizes.
 */
namespace JalteZa.Core.PropertySheets.Internals
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    internal class DropDownForm : Form
    {
        public DropDownForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.Manual;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Visible = false;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle bounds = this.ClientRectangle;
            // One-pixel border in the client area; subtracting 1 from width and height keeps the
            // right and bottom edges visible.
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        public void ShowDropDown(Control control, Control owner)
        {
            this.owner = owner;
            // find the form of this control (if any) - so it has a parent
            Form form = owner.FindForm();
            if (form != null)
                this.Owner = form;
            this.SetControl(control);
            this.Show();
            this.DoModalLoop();
        }

        public void CloseDropDown()
        {
            this.Hide();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & (Keys.Shift | Keys.Control | Keys.Alt)) != 0)
                return base.ProcessDialogKey(keyData);

            switch (keyData & Keys.KeyCode)
            {
                case Keys.Return:
                case Keys.F4:
                case Keys.Escape:
                    this.Hide();
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // Owner is cleared before hiding so the pop-up detaches from the owner form.
            Owner = null;
            base.OnDeactivate(e);
            this.Hide();
        }

        private void editor_Resize(object sender, EventArgs e)
        {
            this.SetSize();
        }

        private void SetControl(Control control)
        {
            // A previous control is unhooked, removed and disposed before the new one is shown.
            if (this.currentControl != null)
            {
                this.currentControl.Resize -= new EventHandler(this.editor_Resize);
                this.Controls.Remove(this.currentControl);
                this.currentControl.Dispose();
                this.currentControl = null;
            }

            this.currentControl = control;
            this.currentControl.Location = new Point(2, 2);
            this.SetSize();
            this.currentControl.Resize += new EventHandler(this.editor_Resize);
            this.Controls.Add(this.currentControl);
        }

        private void SetSize()
        {
            // size of control + 2 pix for spacing of control & client area + 1 pix border 
            Size size = this.currentControl.Size;

            // The control sits at (2, 2), so each dimension grows by 4; for example a 100 by 50
            // control gives a 104 by 54 form.
            size.Width += 4;
            size.Height += 4;

            this.Size = size;

            this.SetLocation();
        }

        private void SetLocation()
        {
            // looks like the best position is underneath on the right edge of the editor.
            Point location = owner.PointToScreen(Point.Empty);
            Rectangle screen = Screen.FromControl(owner).WorkingArea;

            // Right edges are aligned, then the form is clamped horizontally to the working area
            // and opens above the owner when there is no room below.
            location.X += owner.Width - this.Width;

            // make sure it all shows on screen.
            if (location.X < screen.X) location.X = screen.X;
            else if (location.X + this.Width  > screen.Right) location.X = screen.Right - this.Width;

            if (location.Y + owner.Height + this.Height > screen.Bottom)
                location.Y -= this.Height;
            else
                location.Y += owner.Height;

            this.Location = location;
        }

        /// <summary>
        /// Handles pending messages, then sleeps about 5 ms, so the loop does not spin at full CPU
        /// while the pop-up is visible.
        /// </summary>
        private void DoModalLoop()
        {
            while (this.Visible)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(0.005));
            }
        }

        private Control currentControl;
        private Control owner;
    }
}
