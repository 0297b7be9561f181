/*
 * Shows a modal popup beside an owner control with HTML content in a WebBrowser: either an invalid
 * reason's details or a property's help sections. The popup is placed at a point given in owner
 * coordinates and kept inside the working area of the owner's screen. A Close link closes it. An
 * External Help link, shown only when help supplies a link, opens that link through the shell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// This is in its own class because it is a popup window and interacts poorly with the PropertySheets view.
	/// </summary>
	internal class PropertySheetPropertyHelp : Form
	{
		private LinkLabel lnkClose;
		private LinkLabel lnkHelp;
		private WebBrowser htmlView;

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Translation runs after InitializeComponent because it needs the created controls.
		/// </summary>
		internal PropertySheetPropertyHelp()
		{
			InitializeComponent();
			JalteZa.Framework.Translation.Translate.TranslateControls( new Control[ ] { lnkClose, lnkHelp, this } );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.lnkClose = new System.Windows.Forms.LinkLabel();
			this.lnkHelp = new System.Windows.Forms.LinkLabel();
			this.htmlView = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// lnkClose
			// 
			this.lnkClose.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lnkClose.Location = new System.Drawing.Point( 342, 243 );
			this.lnkClose.Name = "lnkClose";
			this.lnkClose.Size = new System.Drawing.Size( 43, 16 );
			this.lnkClose.TabIndex = 2;
			this.lnkClose.TabStop = true;
			this.lnkClose.Text = "Close";
			this.lnkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkClose_LinkClicked );
			// 
			// lnkHelp
			// 
			this.lnkHelp.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lnkHelp.Location = new System.Drawing.Point( 264, 243 );
			this.lnkHelp.Name = "lnkHelp";
			this.lnkHelp.Size = new System.Drawing.Size( 72, 16 );
			this.lnkHelp.TabIndex = 1;
			this.lnkHelp.TabStop = true;
			this.lnkHelp.Text = "External Help";
			this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkHelp_LinkClicked );
			// 
			// htmlView
			// 
			this.htmlView.AllowNavigation = false;
			this.htmlView.AllowWebBrowserDrop = false;
			this.htmlView.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				| System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.htmlView.IsWebBrowserContextMenuEnabled = false;
			this.htmlView.Location = new System.Drawing.Point( 0, 0 );
			this.htmlView.MinimumSize = new System.Drawing.Size( 20, 20 );
			this.htmlView.Name = "help";
			this.htmlView.Size = new System.Drawing.Size( 401, 231 );
			this.htmlView.TabIndex = 0;
			this.htmlView.WebBrowserShortcutsEnabled = false;
			// 
			// PropertySheetPropertyHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 14 );
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size( 401, 265 );
			this.Controls.Add( this.htmlView );
			this.Controls.Add( this.lnkHelp );
			this.Controls.Add( this.lnkClose );
			this.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropertySheetPropertyHelp";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Info: [property name]";
			this.ResumeLayout( false );

		}
		#endregion

		/// <summary>
		/// Converts the owner-relative point to screen coordinates and clamps it into the working
		/// area. With a right edge of 1920 and a form 401 wide, X = 1700 becomes 1519. The left and
		/// top checks run last, so a form larger than the area aligns to its left or top edge.
		/// </summary>
		private void SetLocation( Control owner, Point location )
		{
			// Without a manual start position, ShowDialog would not use the Location set below.
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Point ownerScreen = owner.PointToScreen( location );
			Rectangle workingArea = Screen.FromControl( owner ).WorkingArea;
			if( ownerScreen.X + this.Width > workingArea.Right )
				ownerScreen.X = workingArea.Right - this.Width;
			if( ownerScreen.X < workingArea.Left )
				ownerScreen.X = workingArea.Left;
			if( ownerScreen.Y + this.Height > workingArea.Bottom )
				ownerScreen.Y = workingArea.Bottom - this.Height;
			if( ownerScreen.Y < workingArea.Top )
				ownerScreen.Y = workingArea.Top;
			Location = ownerScreen;
		}

		public void ShowPopup( Control owner, Point location, InvalidReasonItem item )
		{
			SetLocation( owner, location );
			// Reason details are shown as given, and the external help link is hidden because it
			// does not apply.
			Text = Translate.This( "Invalid Reason Details" );
			htmlView.DocumentText = item.Reason.Details;
			lnkHelp.Visible = false;
			ShowDialog( owner );
		}

		public void ShowPopup( Control owner, Point location, PropertyItem item )
		{
			SetLocation( owner, location );
			Text = string.Format( "{0} " + Translate.This( "Help" ), item.DisplayName );
			BuildRtfText( item );

			PropertyHelp help = item.Help;
			// The link target travels in the Tag and is read back when the link is clicked.
			if( help == null || string.IsNullOrEmpty( help.ExternalHelpLink ) )
				lnkHelp.Visible = false;
			else
				lnkHelp.Tag = help.ExternalHelpLink;

			ShowDialog( owner );
		}

		private void BuildRtfText( PropertyItem item )
		{
			// Fixed page header with styles for headings and indented content. Each section below
			// is appended only for a non-empty help field, so with no help the body is empty.
			string text = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n" +
				"<title>Help</title>\n" +
				"<style type=\"text/css\">\n" +
				"<!--\n" +
				".heading {\n" +
				"	font-family: Verdana, Arial, Helvetica, sans-serif;\n" +
				"	font-size: 11px;\n" +
				"	font-weight: bold;\n" +
				"	margin: 0px;\n" +
				"}\n" +
				".content {\n" +
				"	font-size: 11px;\n" +
				"	font-family: Verdana, Arial, Helvetica, sans-serif;\n" +
				"	margin-top: 0px;\n" +
				"	margin-right: 0px;\n" +
				"	margin-bottom: 0px;\n" +
				"	margin-left: 15px;\n" +
				"}\n" +
				"body {\n" +
				"	margin-top: 5px;\n" +
				"}\n" +
				"-->\n" +
				"</style></head>\n<body scroll=\"auto\">";

			PropertyHelp help = item.Help;

			if( help != null && !string.IsNullOrEmpty( help.Help ) )
			{
				text += string.Format("<p class=\"heading\">Help</p><p class=\"content\">{0}</p>", help.Help);
			}

			if( help != null && !string.IsNullOrEmpty( help.Usage ) )
			{
				text += string.Format("<p class=\"heading\">Usage</p><p class=\"content\">{0}</p>", help.Usage);
			}

			if( help != null && !string.IsNullOrEmpty( help.Description ) )
			{
				text += string.Format("<p class=\"heading\">Description</p><p class=\"content\">{0}</p>", help.Description);
			}

			if( help != null && !string.IsNullOrEmpty( help.Examples ) )
			{
				text += string.Format("<p class=\"heading\">Example</p><p class=\"content\">{0}</p>", help.Examples);
			}

			text += "</body></html>";
			htmlView.DocumentText = text;
		}

		private void lnkClose_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			Close();
		}

		private void lnkHelp_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			// Tag holds a string only when the link was made visible. UseShellExecute lets the
			// shell open it with its associated handler, so a web address opens in the default
			// browser.
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo.UseShellExecute = true;
			process.StartInfo.FileName = (string) lnkHelp.Tag;
			process.Start();
		}
	}
}
