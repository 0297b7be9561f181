/*
 * Shows an unexpected exception with a short message, a collapsible details box with the full
 * exception text, and OK, Details and Submit buttons. The parameterless constructor builds and
 * translates the controls and then runs the Details handler once; since collapsed starts false,
 * that call takes the collapse branch and leaves the form collapsed. Submit passes Message and
 * ExceptionString to ExceptionHandler.DoSubmitException and is hidden when no submit handler is
 * registered. The static UIShowing flag is set while a dialog is shown, and ExceptionHandler reads
 * it to avoid opening a second one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Framework.Translation;
using JalteZa.Tool.EnsembleIntegration;
using System.Web.Services.Protocols;

namespace JalteZa.Framework
{
	/// <summary>
	/// Summary description for UnexpectedExceptionUI.
	/// </summary>
	public class UnexpectedExceptionUI : Form
	{
		private string exceptionString;

		/// <summary>
		/// Tracks which branch btnDetails_Click takes next; false until the constructor's initial
		/// call collapses the form.
		/// </summary>
		private bool collapsed;
		private PictureBox imgError;
		private TextBox txtDetails;
		private Button btnDetails;
		private Button btnSubmit;
		private TextBox txtMess;
		private Button btnOK;

        /// <summary>
        /// Shared by all instances: set in OnShown and cleared in OnFormClosing.
        /// </summary>
        public static bool UIShowing = false;

	    private string message = string.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UnexpectedExceptionUI()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Translation runs before the initial collapse, which sets the Details caption again
			// through Translate.This.
			Translate.TranslateControls(new Control[] { btnDetails, btnSubmit, btnOK, this });

			// Support for collapsing the form
			btnDetails_Click(btnDetails, EventArgs.Empty);
		}

        public UnexpectedExceptionUI(string message, string exceptionString, MessageType msgType)
            : this()
        {
            this.Message = message;
            this.ExceptionString = exceptionString;

            // Splits on '\n', so "A\nB" shows as two lines.
            this.txtMess.Lines = message.Split('\n');
            this.txtDetails.Text = exceptionString;

            if (!ExceptionHandler.GetInstance().IsSubmitExceptionHandlerRegistered())
                this.btnSubmit.Visible = false;

            SetIcon(msgType);
        }

		public UnexpectedExceptionUI(Exception ex) : this()
		{
			string messageText = ex.Message.ToString();
			Exception _e = ex.InnerException;
			while(_e != null)
			{
				messageText += System.Environment.NewLine + _e.Message;
				_e = _e.InnerException;
			}

            this.message = messageText;
			this.exceptionString = ex.ToString();

		    // For SOAP faults the box shows the text from
		    // EnsembleFriendlyMessage.GetUserFriendlyMessage, built from the top message only,
		    // while Message still holds the full chain for Submit.
		    if (ex is SoapException)
		    {
		        this.txtMess.Lines =
		            EnsembleFriendlyMessage.GetUserFriendlyMessage(ex.Message).Split('\n');
		    }
		    else
		    {
		        this.txtMess.Lines = messageText.Split('\n');
		    }

			this.txtDetails.Text = ex.ToString();

            if (!ExceptionHandler.GetInstance().IsSubmitExceptionHandlerRegistered())
                this.btnSubmit.Visible = false;

            SetIcon(MessageType.Invalid);
		}

        /// <summary>
        /// A MessageType outside these three cases leaves the picture box empty.
        /// </summary>
        private void SetIcon(MessageType msgType)
        {
            switch (msgType)
            {
                case MessageType.Invalid:
                    imgError.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageType.Warning:
                    imgError.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageType.None:
                    imgError.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        public string ExceptionString
        {
            get { return exceptionString; }
            set { exceptionString = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtMess = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.imgError = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDetails
            // 
            this.txtDetails.BackColor = System.Drawing.SystemColors.Control;
            this.txtDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetails.Location = new System.Drawing.Point(12, 64);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetails.Size = new System.Drawing.Size(32, 96);
            this.txtDetails.TabIndex = 4;
            this.txtDetails.TabStop = false;
            this.txtDetails.Visible = false;
            this.txtDetails.WordWrap = false;
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDetails.Location = new System.Drawing.Point(322, 166);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(80, 24);
            this.btnDetails.TabIndex = 1;
            this.btnDetails.Text = "&Details >>";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new System.Drawing.Point(12, 166);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 24);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "&Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtMess
            // 
            this.txtMess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMess.BackColor = System.Drawing.SystemColors.Control;
            this.txtMess.Location = new System.Drawing.Point(50, 12);
            this.txtMess.Multiline = true;
            this.txtMess.Name = "txtMess";
            this.txtMess.ReadOnly = true;
            this.txtMess.Size = new System.Drawing.Size(438, 148);
            this.txtMess.TabIndex = 0;
            this.txtMess.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(408, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // imgError
            // 
            this.imgError.Location = new System.Drawing.Point(12, 12);
            this.imgError.Name = "imgError";
            this.imgError.Size = new System.Drawing.Size(32, 32);
            this.imgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgError.TabIndex = 0;
            this.imgError.TabStop = false;
            // 
            // UnexpectedExceptionUI
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(500, 202);
            this.Controls.Add(this.imgError);
            this.Controls.Add(this.txtMess);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnSubmit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 180);
            this.Name = "UnexpectedExceptionUI";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unexpected Exception";
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Submitting does not close the dialog and can be repeated.
		/// </summary>
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			ExceptionHandler.GetInstance().DoSubmitException(this.Message, this.ExceptionString);
		}

		/// <summary>
		/// Expanding adds 200 to the height and places the details box 12 below the Submit button,
		/// spanning from Submit's left edge to the message box's right edge. With a 500-wide
		/// client, Submit at 12 and the message box ending at 488, the width is 476 and the bottom
		/// margin is (500 - 476) / 2 = 12, matching the side gaps. The anchors are swapped so that
		/// the details box takes up resizing while expanded, and the message box does while
		/// collapsed.
		/// </summary>
		private void btnDetails_Click(object sender, EventArgs e)
		{
			this.SuspendLayout();

			if(collapsed)
			{
				// Calculate the rectangle where the txtDetails will fit

				this.Height += 200;

				Rectangle r = new Rectangle(btnSubmit.Left, btnSubmit.Bottom + 12, txtMess.Right - btnSubmit.Left, 0);

				// Leaves a bottom margin equal to half the horizontal space left beside the
				// details box.
				r.Height = ClientSize.Height - r.Top - (ClientSize.Width - r.Width) /2;

				txtDetails.Bounds = r;

				// Update anchor properties

				txtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                txtMess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btnSubmit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
				btnOK.Anchor = btnDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;

				// Set minimumsize
				base.MinimumSize = new Size(MinimumSize.Width, r.Top + 150);

				// Set visibility
				txtDetails.Visible = true;
                btnDetails.Text = Translate.This("&Details <<");

				// collapsed is now false
				collapsed = false;

			}
			else
			{
				// Adjust height
				base.MinimumSize = new Size(MinimumSize.Width, 180);

				// Shrinks the form so the client area ends 12 below the Details button.
				Height = Height - (ClientSize.Height - btnDetails.Bottom - 12);

				// Set anchor properties

				txtMess.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
				btnOK.Anchor = btnDetails.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

				// Set visibility
				txtDetails.Visible = false;
				btnDetails.Text = Translate.This("&Details >>");

				// Collapsed is now true;
				collapsed = true;

			}

			// Layout was suspended so the size, bounds and anchor changes are applied together
			// here.
			this.ResumeLayout(true);
		}

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            UIShowing = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cleared when closing starts, so the next unexpected exception can open a new dialog.
            UIShowing = false;
        }
	}
}
