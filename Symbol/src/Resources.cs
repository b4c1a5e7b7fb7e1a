namespace Symbol
{
	/// <summary>
	/// Summary description for Symbol.Resources.
	/// </summary>
	public class Resources
	{
		/// <summary>
		/// Holds no state; the Path setter discards its value.
		/// </summary>
		public Resources()	{}

		#region properties
		/// <summary>
		/// Set path to xml resources on Mobile device.
		/// </summary>
		static public string			
			Path {set{}}
		#endregion
	}
}
