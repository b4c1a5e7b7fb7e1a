namespace Symbol
{
	/// <summary>
	/// Summary description for Symbol.Options.
	/// </summary>
	public class Options
	{
		/// <summary>
		/// Holds no state; the DebugMode setter discards its value.
		/// </summary>
		public Options()
		{
		}

		#region properties
		/// <summary>
		/// Specifies to use debugger for break point debug debugging, must debug on desktop,
		/// can not attach to mobile device.
		/// </summary>
		static public bool 
			DebugMode {set{}}
		#endregion
	}
}
