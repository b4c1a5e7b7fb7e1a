using System;

namespace Symbol.Imaging
{
	/// <summary>
	/// Controls an imager device.
	/// </summary>
	public class Imager
	{
		/// <summary>
		/// Create an imager for a device.
		/// </summary>
		/// <param name="p_Device">Device to use</param>
		public Imager(Symbol.Generic.Device p_Device) {}

		/// <summary>
		/// Viewfinder of the imager.
		/// </summary>
		public Viewfinder 
			Viewfinder {get {return null;}}

		/// <summary>
		/// Format of the acquired images.
		/// </summary>
		public ImageFormat 
			ImageFormat {get {return null;}}

		/// <summary>
		/// Device parameters.
		/// </summary>
		public DeviceParams 
			DevParams {get {return null;}}

		/// <summary>
		/// Acquisition parameters.
		/// </summary>
		public AcquisitionParams 
			AcqParams {get {return null;}}

		/// <summary>
		/// Capabilities of the imager.
		/// </summary>
		public Capabilities 
			Capabilities {get {return null;}}

		/// <summary>
		/// Version information.
		/// </summary>
		public Version 
			Version {get {return null;}}

		/// <summary>
		/// Is acquisition started.
		/// </summary>
		public bool 
			IsStarted {get {return false;}}

		/// <summary>
		/// Start acquisition
		/// </summary>
		public void 
			StartAcquisition() {}

		/// <summary>
		/// Stop acquisition
		/// </summary>
		public void 
			StopAcquisition() {}

		/// <summary>
		/// Lock the imager
		/// </summary>
		public void 
			Lock() {}

		/// <summary>
		/// Unlock the imager
		/// </summary>
		public void 
			Unlock() {}

		/// <summary>
		/// Dispose imager
		/// </summary>
		/// <param name="p_Disposing">true when called from Dispose</param>
		protected virtual void 
			Dispose(bool p_Disposing) {}

		/// <summary>
		/// Dispose imager
		/// </summary>
		public void 
			Dispose() {}
	}
}
