namespace JalteZa.Core.Messaging {
	/// <summary>
	/// How a mail target puts the message into the mail.
	/// </summary>
	public enum MailSendType {
		MessageAsFile,
		PayloadAsFile,
		PayLoadText
	}
}
