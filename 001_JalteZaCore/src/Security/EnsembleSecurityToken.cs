/*
 * Records who is signed in to a session. Given a session ID, the constructor asks the user manager
 * for that user's details and keeps the email, a display name and the user ID.
 */
using System;
using JalteZa.Core.Ensemble.UserMan;

namespace JalteZa.Core.Security
{
	[Serializable]
	public class EnsembleSecurityToken
	{
		public EnsembleSecurityToken(string sessionID, Userman userman)
		{
			// A null or empty session ID leaves every field null, just like the parameterless
			// constructor.
			if (string.IsNullOrEmpty(sessionID))
				return;

			UserInfo userInfo = userman.GetUserInfo(sessionID);
			this.sessionID = sessionID;
			email = userInfo.PrimaryEmail;
			// The display name joins first and last name with a space, e.g. "First" and "Last"
			// give "First Last". With no first name, only the last name is used.
			name = string.IsNullOrEmpty(userInfo.FirstName) ? userInfo.LastName :
				userInfo.FirstName + (string.IsNullOrEmpty(userInfo.LastName) ? "": " " + userInfo.LastName);
			UserID = userInfo.UserID;
		}

		public EnsembleSecurityToken() { }

		private string email;
		public string Email
		{
			get { return email; }
			set { email = value; }
		}

		private string sessionID;
		public string SessionID
		{
			get { return sessionID; }
			set { sessionID = value; }
		}

		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private string userID;
		public string UserID
		{
			get { return userID; }
			set { userID = value; }
		}

		public override string ToString() { return "EnsembleSecurityToken " + email; }
	}
}
