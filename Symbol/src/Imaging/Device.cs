using Symbol.Exceptions;
using Symbol.Diag;

namespace Symbol.Imaging
{
	/// <summary>
	/// The attributes of a device
	/// </summary>
	public class Device : Symbol.Generic.Device
	{
		#region constructors
		/// <summary>
		/// Basic default device, fills in device name: MIOT, friendly name Imager.
		/// </summary>
		public Device() {}
		/// <summary>
		/// Device is defined by it's string name and friendly name.
		/// </summary>
		/// <param name="deviceName">This is name specific to mumble: "IMAGER_1"</param>
		public Device(string deviceName):base(deviceName,deviceName) {}

		/// <summary>
	
		/// Device is defined by it's string name and friendly name.
		/// </summary>
		/// <param name="deviceName">This is name specific to mumble: "IMAGER_1"</param>
		/// <param name="friendlyName">This name is more generic used in showing user devices: Imager 1</param>
		public Device(string deviceName,string friendlyName):base(deviceName,friendlyName) 
		{
		}
		#endregion

		#region Static method to obtain description of device
		/// <summary>
		/// Description of device, provided from driver.
		/// </summary>
		public static string 
			Title	 	{get{return Capabilities.GetChipSet();}}

		/// <summary>
		/// Obtain available devices from xml file.
		/// </summary>
		public static Device[] 
			AvailableDevices
		{
			get
			{
				// Each call builds a new array of two new devices, with "SOFTIMAGER_1" first. The
				// one-name constructor reuses the name as the friendly name, so Text gives
				// "IMAGER_1.IMAGER_1".
				return new Device[2]{new Device("SOFTIMAGER_1"), new Device("IMAGER_1")};
			}
		}

		/// <summary>
		/// The xml file containing device information.
		/// </summary>
		public string
			RegistryBasePath {get{return "";}}

		#endregion
	}
}
