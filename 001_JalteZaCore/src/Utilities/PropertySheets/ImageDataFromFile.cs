/*
 * Edits a byte array property that holds image file data, laid out like the icon editor but
 * accepting any format the installed GDI+ decoders can read. Browse reads the chosen file's raw
 * bytes into the property, and clear sets it to null. Each then raises PropertyChanged and
 * refreshes through PropertyChangedOutsideEditor, which updates the byte-count text and discards
 * the cached thumbnail. OnPaint rebuilds that thumbnail on demand from the property and draws it
 * in the square at the left edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using JalteZa.Framework.Translation;
using System.Runtime.CompilerServices;
using JalteZa.Framework;

namespace JalteZa.Core.Utilities.PropertySheets
{
	public class ImageDataFromFile : System.Windows.Forms.UserControl, global::JalteZa.Core.PropertySheets.IEditor
	{
		private Image cachedImage;
		private object instance;
		private System.Reflection.PropertyInfo propertyInfo;
		private System.Windows.Forms.TextBox tbText;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnClear;
		private System.ComponentModel.Container components = null;

		public ImageDataFromFile()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();

					if (cachedImage != null)
						cachedImage.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbText = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbText
			// 
			this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tbText.Location = new System.Drawing.Point(33, 2);
			this.tbText.Name = "tbText";
			this.tbText.ReadOnly = true;
			this.tbText.Size = new System.Drawing.Size(264, 20);
			this.tbText.TabIndex = 0;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBrowse.Image = global::JalteZa.Core.Properties.Resources.BrowseDots;
			this.btnBrowse.Location = new System.Drawing.Point(303, 1);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(22, 22);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClear.Image = global::JalteZa.Core.Properties.Resources.Delete;
			this.btnClear.Location = new System.Drawing.Point(329, 1);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(22, 22);
			this.btnClear.TabIndex = 2;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// ImageDataFromFile
			// 
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.tbText);
			this.Name = "ImageDataFromFile";
			this.Size = new System.Drawing.Size(352, 24);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        public bool HandlesUITypeEditors
		{
			get
			{
				return true;
			}
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;

			if(propertyInfo.PropertyType != typeof(Byte[]))
				throw new Exception(Translate.This("You cannot use ImageDataFromFile with a property that is not of byte[] type."));

			PropertyChangedOutsideEditor();
		}

		public System.Windows.Forms.Control EditorControl
		{
			get
			{
				return this;
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public void PropertyChangedOutsideEditor()
		{
			byte[] bytes = (byte[]) propertyInfo.GetValue(instance, null);
			if(bytes != null)
				tbText.Text = String.Format(Translate.This("Byte") + "[{0}]", bytes.Length);
			else
				tbText.Text = Translate.This("No data");

			if(cachedImage != null)
				cachedImage.Dispose();
			cachedImage = null;
			Invalidate(ImageRectangle);
		}

		private Rectangle ImageRectangle
		{
			get
			{
				Rectangle rect = ClientRectangle;
				rect.Width = rect.Height;
				rect.Inflate(-1, -1);

				return rect;
			}
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			using(OpenFileDialog dlg = new OpenFileDialog())
			{
				// Builds one image entry whose label lists every decoder's extensions in
				// parentheses and whose pattern repeats them separated by semicolons, followed by
				// an all-files entry; for two decoders reporting *.BMP and *.PNG, the pattern part
				// is *.BMP;*.PNG; .
				ImageCodecInfo[] decoders = ImageCodecInfo.GetImageDecoders();
				string combFilter = Translate.This("Image Files") + "(";
				foreach(ImageCodecInfo decoder in decoders)
				{
					combFilter += decoder.FilenameExtension + ";";
				}
				combFilter += ")|";

				foreach(ImageCodecInfo decoder in decoders)
				{
					combFilter += decoder.FilenameExtension + ";";
				}

				combFilter += "|" + Translate.This("All files") + "(*.*)|*.*";

				dlg.Filter = combFilter;
				dlg.FilterIndex = 0;
				if(dlg.ShowDialog(this) == DialogResult.OK)
				{
					// The file is stored exactly as read, without re-encoding, so the property
					// holds the bytes of the original format.
					byte[] bytes = File.ReadAllBytes(dlg.FileName);
					propertyInfo.SetValue(instance, bytes, null);

					if(PropertyChanged != null)
					{
						PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
					}

					PropertyChangedOutsideEditor();
				}
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			propertyInfo.SetValue(instance, null, null);

			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
			}

			PropertyChangedOutsideEditor();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			if(instance == null || propertyInfo == null)
				return;

			if(cachedImage == null)
			{
				byte[] imageInBytes = (byte[]) propertyInfo.GetValue(instance, null);
				if(imageInBytes != null && imageInBytes.Length > 0)
				{
					MemoryStream stream = new MemoryStream(imageInBytes);
					// The thumbnail is sized to ImageRectangle (22 by 22 for a 24-pixel-high
					// control), so the full decoded image can be disposed at once and only the
					// small copy is kept. Data that no decoder accepts is swallowed, and nothing
					// is drawn.
					try
					{
						using(Image img = Image.FromStream(stream))
						{
							cachedImage = img.GetThumbnailImage(ImageRectangle.Width, ImageRectangle.Height, null, IntPtr.Zero);
						}
					}
					catch
					{
					}
				}
			}

			if(cachedImage == null)
				return;

			// The whole cached image is drawn scaled into the square; because the thumbnail was
			// made at that size, this is a one-to-one copy unless the control has been resized
			// since caching.
			e.Graphics.DrawImage(cachedImage, ImageRectangle, 0, 0, cachedImage.Width, cachedImage.Height, GraphicsUnit.Pixel);
		}
	}
}
