/*
 * Event argument types that carry login, email and password validation outcomes to handlers; each
 * is a plain holder filled by its constructor and still writable later. The two login outcome
 * types with a title share one base, so one handler typed on that base can show either, while the
 * message-only failure type stands apart.
 */
using System;

namespace RALNONO.FundRaising.Models
{
	public class EmailValidationFailedEventArgs : EventArgs
	{
		public EmailValidationFailedEventArgs(string errorMessage)
		{
			ErrorMessage = errorMessage;
		}

		public string ErrorMessage { get; set; }
	}

	public class LoginEventArgs : EventArgs
	{
		public LoginEventArgs(string title, string message)
		{
			Message = message;
			Title = title;
		}

		public string Title { get; set; }

		public string Message { get; set; }
	}

	public class LoginUnsuccessfulEventArgs : LoginEventArgs
	{
		public LoginUnsuccessfulEventArgs(string title, string message) : base(title, message)
		{
		}
	}

	public class LoginSuccessfulEventArgs : LoginEventArgs
	{
		/// <summary>
		/// Successful logins that need no dialog text use this overload, which leaves Title and
		/// Message as empty strings rather than null.
		/// </summary>
		public LoginSuccessfulEventArgs() : base(string.Empty, string.Empty)
		{
		}

		public LoginSuccessfulEventArgs(string title, string message) : base(title, message)
		{
		}
	}

	public class LoginFailedEventArgs : EventArgs
	{
		public LoginFailedEventArgs(string message)
		{
			Message = message;
		}

		public string Message { get; set; }
	}

	public class MigrationInfoWasValidEventArgs : EventArgs
	{
		public MigrationInfoWasValidEventArgs(string email, string password)
		{
			Email = email;
			Password = password;
		}

		public string Email { get; set; }

		public string Password { get; set; }
	}

	public class PasswordWasNotValidEventArgs : EventArgs
	{
		public PasswordWasNotValidEventArgs(string reasonInvalidMessage)
		{
			ReasonInvalidMessage = reasonInvalidMessage;
		}

		public string ReasonInvalidMessage { get; set; }
	}
}
