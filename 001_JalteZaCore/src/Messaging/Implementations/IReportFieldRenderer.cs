/*
 * Contract for turning a report field value into text and an alignment, plus a storable base class
 * that adds a field name and an identifier; validation passes only when the field name is set.
 */
using System;
using System.Web.UI.WebControls;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
	public interface IReportFieldRenderer
	{
		string RenderField(object value);
		HorizontalAlign GetJustification(object value);
		bool IsRendererApplied(Type dataType);
	}

	public abstract class AbstractReportFieldRenderer: AbstractValidationObject, IReportFieldRenderer, IStorable
	{
		/// <summary>
		/// Each instance gets a fresh GUID; ReadFromStream replaces it with the stored one, or with
		/// another fresh GUID if none was stored.
		/// </summary>
		private string id = Guid.NewGuid().ToString();
		public string ID { get { return this.id; } }

		private string fieldName;
		[System.ComponentModel.Browsable(false)]
		public string FieldName
		{
			get { return this.fieldName; }
			set { this.fieldName = value; }
		}
			
		#region IReportFieldRenderer Members

		public abstract string RenderField(object value);

		public abstract HorizontalAlign GetJustification(object value);

		public abstract bool IsRendererApplied(Type dataType);

		#endregion

		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			// A missing FieldName reads back as empty, which RunValidation reports as a trappable
			// break.
			this.FieldName = stream.GetValue<string>("FieldName",string.Empty);
			this.id = stream.GetValue<string>("ID", Guid.NewGuid().ToString());
		}

		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("FieldName", this.FieldName);
			stream.AddValue("ID", this.id);
		}
		protected override InvalidReason[] RunValidation()
		{
			return !string.IsNullOrEmpty(this.FieldName) ? new InvalidReason[0] : new[] { new InvalidReason(this, "FieldName is not set", BreakLevel.TrappableRuleBroken, new []{"FieldName"}) };
		}
	}
}
