using System.Windows.Forms;

namespace Symbol
{
	/// <summary>
	/// Holds the main form of the program, which the program sets.
	/// </summary>
	public class MainHelper
	{
		/// <summary>
		/// Main form of the program
		/// </summary>
		static public Form 
			FormMain {get{return m_FormMain;} set{m_FormMain = value;}}

		private static Form m_FormMain;
	}
}
