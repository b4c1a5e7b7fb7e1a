// Stand-in for the Compact Framework's Microsoft.WindowsCE.Forms.MessageWindow, which no
// registry serves: a window that hands the messages sent to it to WndProc. Only the members
// that the library calls are here.
namespace Microsoft.WindowsCE.Forms
{
	/// <summary>
	/// A window message.
	/// </summary>
	public struct Message
	{
		/// <summary>
		/// Message number
		/// </summary>
		public int 
			Msg {get; set;}
	}

	/// <summary>
	/// Receives window messages in WndProc.
	/// </summary>
	public class MessageWindow
	{
		/// <summary>
		/// Handles a window message; the base handles none.
		/// </summary>
		/// <param name="m">window message</param>
		protected virtual void WndProc(ref Message m) {}
	}
}
