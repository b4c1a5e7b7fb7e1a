using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;



namespace Symbol
{

	/// <summary>
	/// Summary description for Win32.
	/// </summary>
	public partial class Win32
	{
		#region imports
		/// <summary>
		/// PostMessage queues the message and returns at once without waiting for it to be handled.
		/// </summary>
		[DllImport("CoreDll.dll")]
		public static extern int PostMessage(IntPtr hWnd,
											 int Msg,
											 IntPtr wParam,
											 IntPtr lParam);
		
		/// <summary>
		/// SendMessage blocks until the target window has processed the message.
		/// </summary>
		[DllImport("CoreDll.dll")]
		public static extern int SendMessage(IntPtr hWnd,
											 int Msg,
											 IntPtr wParam,
											 IntPtr lParam);
		#endregion

		#region structures
		/// <summary>
		/// The native handle is closed only when Dispose is called.
		/// </summary>
		public class W32Event
		{
			public W32Event(bool p_ManualReset,
							bool p_Initialized)
			{
				// Null security attributes; an unnamed event cannot be opened by name from
				// elsewhere.
				m_Handle = CreateEvent(
					 IntPtr.Zero,
					 p_ManualReset,
					 p_Initialized,
					 null
					 );
			}

			public W32Event(bool p_ManualReset,
							bool p_Initialized,
							string p_Name)
			{
				// A named event can be opened by other processes using the same name.
				m_Handle = CreateEvent(
					 IntPtr.Zero,
					 p_ManualReset,
					 p_Initialized,
					 p_Name
					 );
			}
          
			public IntPtr 
				Handle {get{ return m_Handle;}}
			public void 
				Dispose()
			{
				CloseHandle(m_Handle);
			}

			private IntPtr m_Handle;
             
		}

		[DllImport("coredll")] 
		private static extern IntPtr CreateEvent( 
			IntPtr lpEventAttributes, 
			bool bManualReset, 
			bool bInitialState,
			string lpName ); 

		
		[DllImport("coredll")]
		private static extern bool CloseHandle(IntPtr ptr);
		#endregion

		#region published members
		/// <summary>
		/// Turn the hourglass cursor on or off
		/// </summary>
		static public bool 
			WaitCursor 
		{
			set
			{
				// MainHelper.FormMain must be non-null when this is set.
				if (value)
					MainHelper.FormMain.Cursor = Cursors.WaitCursor;
				else
					MainHelper.FormMain.Cursor = Cursors.Default ;
			}

		}



		/// <summary>
		/// Determines if we are running on CE or some other platform
		/// </summary>
		static public string 
			PlatformType  {get {if (isCE) return "CE"; else return "Other";}}

		/// <summary>
		/// True only when the program runs on Windows CE.
		/// </summary>
		static private bool 
			isCE {get {return Environment.OSVersion.Platform == PlatformID.WinCE;}}


		#endregion

	}
}
