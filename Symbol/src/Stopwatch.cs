namespace Symbol
{
	/// <summary>
	/// Summary description for Stopwatch.
	/// </summary>
	public class Stopwatch
	{
		/// <summary>
		/// start records nothing, so this class provides no timing.
		/// </summary>
		public Stopwatch()
		{
		}
		#region Timing functions
		/// <summary>
		/// Start timer
		/// </summary>
		public void 
			start()
		{
		}
		#endregion

	}
}
