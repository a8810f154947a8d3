using System.Threading;

namespace Gartetix.GartetixX.Message
{
	/// <summary>
	/// The progress of the running job, which a progress display reads.
	/// </summary>
	public static class MessageProgress
	{
		private static int _currentStep;

		/// <summary>
		/// The number of steps done so far.
		/// </summary>
		public static int CurrentStep => _currentStep;

		/// <summary>
		/// Marks one more step as done.
		/// </summary>
		public static void Step()
		{
			Interlocked.Increment(ref _currentStep);
		}
	}
}
