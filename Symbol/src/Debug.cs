namespace Symbol
{
	/// <summary>
	/// Debug output of the library.
	/// </summary>
	public class Debug
	{
		/// <summary>
		/// Write a line to the debug output.
		/// </summary>
		/// <param name="p_Text">line to write</param>
		static public void 
			WriteLine(string p_Text) {System.Diagnostics.Debug.WriteLine(p_Text);}
	}
}
