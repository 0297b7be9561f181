/*
 * Bundles three byte arrays (a form file, an execution context and an image of the form) and
 * stores them through ObjectStorage under the keys image, executionContext and formFile. Save and
 * Read move the whole object to and from a file.
 */
using System;

using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog.WinFormEngine
{
	public class FormExecutionDataType : IStorable
	{
		private Byte[] formFile;
		private Byte[] executionContext;
		private Byte[] imageOfForm;
		
		public Byte[] FormFile
		{
			get
			{
				return formFile;
			}
			set
			{
				formFile = value;
			}
		}

		public Byte[] ExecutionContext
		{
			get
			{
				return executionContext;
			}
			set
			{
				executionContext = value;
			}
		}
		public Byte[] ImageOfForm
		{
			get
			{
				return imageOfForm;
			}
			set
			{
				imageOfForm = value;
			}
		}

		#region IStorable Members

		/// <summary>
		/// These keys have to match the ones WriteToStream uses.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			this.imageOfForm = (byte[])stream.GetValue("image", typeof(byte[]));
			this.executionContext = (byte[])stream.GetValue("executionContext", typeof(byte[]));
			this.formFile = (byte[])stream.GetValue ("formFile", typeof(byte[]));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue (	"image",			this.imageOfForm);
			stream.AddValue (	"executionContext",	this.executionContext);
			stream.AddValue(	"formFile",			this.formFile);
		}

		public void Save (string toFile)
		{
			ObjectStorage store = new ObjectStorage();
			store.Serialize (this, new System.IO.FileInfo (toFile));
		}

		/// <summary>
		/// Throws an InvalidCastException if the file holds some other stored type.
		/// </summary>
		public static FormExecutionDataType Read (string fromFile)
		{
			ObjectStorage store = new ObjectStorage();
			return (FormExecutionDataType)store.Deserialize (new System.IO.FileInfo(fromFile));
		}
		#endregion
	}
}
