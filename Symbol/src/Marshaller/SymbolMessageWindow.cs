using System;
using Microsoft.WindowsCE.Forms;

namespace Symbol.Marshaller
{
	/// <summary>
	/// A simple class for mesages
	/// </summary>
	public partial class SymbolMessageWindow : MessageWindow
	{	
		/// <summary>
		/// Delegate for event notification
		/// </summary>
		/// <param name="args">args of event</param>
		public delegate void MessageWindowNotify(EventArgs args);


		/// <summary>
		/// For adding to event of message
		/// </summary>
		/// <param name="Event">event to notify on</param>
		/// <param name="Handler">event handler</param>
		public static void AddToEventHandler(ref EventHandler Event, EventHandler Handler) {
			// Adds and removes both lock on SyncObj, so concurrent changes to the same delegate
			// field do not lose handlers.
			lock (SymbolMessageWindow.SyncObj)
			{
				if (Event == null)
				{
					// Each add lowers m_EventCount while it is positive, so the count never drops
					// below 0.
					if (SymbolMessageWindow.m_EventCount > 0) SymbolMessageWindow.m_EventCount--;
					Event = Handler;
				}
				else
				{
					if (SymbolMessageWindow.m_EventCount > 0) SymbolMessageWindow.m_EventCount--;
					Event += Handler;
				}



			}
		}

		/// <summary>
		/// For removing from event of message
		/// </summary>
		/// <param name="Event">event to notify on</param>
		/// <param name="Handler">event handler</param>
		public static void RemoveFromEventHandler(ref EventHandler Event, EventHandler Handler){
			lock (SymbolMessageWindow.SyncObj)
			{
				// Removing a handler that is absent, or removing from a null field, leaves the
				// field unchanged; m_EventCount is not touched.
				Event -= Handler;
			}
		}

		/// <summary>
		/// Handled to send notification
		/// </summary>
		public void DoNotify(object o) {
			// Notifies exactly as a WM_SYMBOL message does; o is ignored, and Notify must be
			// non-null as passed to the constructor.
			Notify(EventArgs.Empty);
		}

		/// <summary>
		/// Handles window messages, notifies on the message of this window
		/// </summary>
		/// <param name="m">window message</param>
		protected override void WndProc(ref Microsoft.WindowsCE.Forms.Message m)
		{
			// Every other message is dropped without reaching the base handler.
			if (m.Msg == WM_SYMBOL)			// IS THIS YOU
			{   
				Notify(EventArgs.Empty);
			}

			return;
		}


		// INSTALL all your data members here...
		private MessageWindowNotify  Notify;

		private static int m_EventCount;

		// lock of AddToEventHandler and RemoveFromEventHandler
		private static readonly object SyncObj = new object();

		/// <summary>
		/// Message number that this window answers (WM_APP).
		/// </summary>
		public const int WM_SYMBOL = 0x8000;


		/// <summary>
		/// Constructor for Message window notify object
		/// </summary>
		/// <param name="p_Notify">delegate to notifiy on</param>
		public SymbolMessageWindow (MessageWindowNotify p_Notify)
		{
			// make the pointers bianary identical, so you can just change a few line when porting
			// from .NET
			Notify = p_Notify;
			return;
		}
    	
	}
}
