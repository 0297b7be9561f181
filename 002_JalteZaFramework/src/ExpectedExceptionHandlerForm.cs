/*
 * Shows an expected exception to the user: the exception's message and every inner exception's
 * message, one per line, in a read-only box with an icon chosen by MessageType and an OK button
 * that closes the dialog with DialogResult.OK. The parameterless constructor builds and translates
 * the controls, and the other constructors chain to it before filling in the text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Summary description for ExpectedExceptionHandlerForm.
	/// </summary>
	public class ExpectedExceptionHandlerForm : Form
	{
		private Exception _ex;

		private System.Windows.Forms.TextBox txtMess;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.PictureBox imgError;

        private string message = string.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ExpectedExceptionHandlerForm ()
		{
			InitializeComponent ();
			Translate.TranslateControls (new Control[] { this.btnOK, this });
			
		}

		/// <summary>
		/// Defaults to MessageType.Invalid, which selects the error icon.
		/// </summary>
		public ExpectedExceptionHandlerForm(Exception exception) : this(exception, MessageType.Invalid)
		{
		}

		public ExpectedExceptionHandlerForm(Exception exception, MessageType msgType): this()
		{
			_ex = exception;
				
			string messageText = exception.Message.ToString();

			// Send any inner exceptions as well

			Exception _e = exception.InnerException;
			// For "Save failed" wrapping "Disk full", the text becomes "Save failed" and "Disk
			// full" on two lines.
			while(_e != null)
			{
				messageText += System.Environment.NewLine + _e.Message;
				_e = _e.InnerException;
			}

			this.txtMess.Text = messageText;
            // Message keeps the same combined text the box shows.
            this.message = messageText;
 
			// A MessageType other than these three leaves the picture box empty.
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

		public Exception ex
		{
			get { return _ex; }
			set { _ex = value; }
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
				if( components != null )
					components.Dispose();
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
            this.btnOK = new System.Windows.Forms.Button();
            this.txtMess = new System.Windows.Forms.TextBox();
            this.imgError = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(540, 218);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // txtMess
            // 
            this.txtMess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMess.BackColor = System.Drawing.SystemColors.Control;
            this.txtMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMess.Location = new System.Drawing.Point(50, 12);
            this.txtMess.Multiline = true;
            this.txtMess.Name = "txtMess";
            this.txtMess.ReadOnly = true;
            this.txtMess.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMess.Size = new System.Drawing.Size(570, 200);
            this.txtMess.TabIndex = 0;
            this.txtMess.TabStop = false;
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
            // ExpectedExceptionHandlerForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(632, 254);
            this.Controls.Add(this.imgError);
            this.Controls.Add(this.txtMess);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 180);
            this.Name = "ExpectedExceptionHandlerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brareza Workflow Notification";
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
	}
