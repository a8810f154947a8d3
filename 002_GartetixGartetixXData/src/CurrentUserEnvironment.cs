using System;
using System.IO;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The user the program works for, and the log it writes to.
	/// </summary>
	public class CurrentUserEnvironment
	{
		private readonly TextWriter _logWriter;

		/// <summary>
		/// Creates the environment of aCurrentUser. The log goes to aLogWriter, or to the
		/// standard error stream when none is given.
		/// </summary>
		public CurrentUserEnvironment(User aCurrentUser, TextWriter aLogWriter = null)
		{
			CurrentUser = aCurrentUser;
			_logWriter = aLogWriter ?? Console.Error;
		}

		#region Current user

		/// <summary>
		/// The user the program works for.
		/// </summary>
		public User CurrentUser { get; }

		/// <summary>
		/// The UserID of the current user, the value of the creation and modification stamps.
		/// </summary>
		public int CurrentUserId => CurrentUser.UserID;

		#endregion

		#region Log

		/// <summary>
		/// Writes one line to the log: time, level, source, message and, when given, the
		/// exception's type and message.
		/// </summary>
		public void Log(ErrorLogLevel aLevel, string aSource, string aMessage, Exception aException = null)
		{
			var lLine = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {aLevel} {aSource}: {aMessage}";
			if (aException != null)
			{
				lLine += $" ({aException.GetType().Name}: {aException.Message})";
			}
			_logWriter.WriteLine(lLine.Replace(Environment.NewLine, " "));
		}

		#endregion
	}
}
