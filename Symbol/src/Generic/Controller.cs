using System.Windows.Forms;
using Microsoft.Win32;
using Symbol.Attributes;
using Symbol.Exceptions;

namespace Symbol.Generic
{
	/// <summary>
	/// This is the main definition of a device, it provides all of the API needed to control device.
	/// </summary>
	public abstract partial class Controller : Symbol.API
	{
		#region published members
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Device">Specifies device to use</param>
		public Controller (Device p_Device)
		{
			// The device is stored as given, without a null check.
			m_Device = p_Device;
		}

		/// <summary>
		///Dispose controller
		/// </summary>
		public abstract void 
			Dispose();
		
		#endregion

		#region Support methods
		/// <summary>
		/// Overridden from Symbol.API.
		/// </summary>
		/// <remarks>Do not call, useful for future features.</remarks>
		/// <param name="p_SaveInfo">class information to restore</param>
		protected override void 
			Restore(object p_SaveInfo)
		{
			// Does nothing, so InfoChanges.Restore on a controller only records the snapshots.
			return;
		}
		#endregion

		// the device that this controller uses
		protected Device m_Device;
	}
}
