namespace Gartetix.GartetixX.Log
{
	/// <summary>
	/// How serious a logged error is.
	/// </summary>
	public enum ErrorLogLevel
	{
		/// <summary>
		/// An error the program goes on after.
		/// </summary>
		Error,

		/// <summary>
		/// A fault that stops the job it happened in.
		/// </summary>
		Fault
	}
}
