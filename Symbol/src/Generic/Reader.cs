using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Symbol.Attributes;
using Symbol.Exceptions;

namespace Symbol.Generic
{
	/// <summary>
	/// This is the main definition of a reader, it provides all of the API needed to control a reader.
	/// </summary>
	public abstract partial class Reader  : Symbol.API
	{
		#region Actions
		/// <summary>
		/// Reader actions, these methods involve firing the reader, retrieving data, etc.
		/// </summary>
		public Actions
			Actions {get{return m_actions;}}
		#endregion
		#region Events
		/// <summary>
		/// Read Complete Event.
		/// </summary>
		/// <remarks>
		/// This event is fired when the reader has completed, the reader must be enabled for this event
		/// to be fired. Some readers also provide partial data notifications, if so, they are provided
		/// using derived events. To distinguish between nofication types, the EventArgs class is used.
		/// </remarks>
		public abstract event EventHandler ReadNotify;
		#endregion
		#region Published methods
		///<summary>
		///dispose
		///</summary>
		///<remarks>dispose</remarks>
		public abstract void 
			Dispose();
		#endregion

		// the actions of this reader, which the reader sets
		protected Actions m_actions;
	}
}
