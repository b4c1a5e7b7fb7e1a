using System;

namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// Information on the terminal.
	/// </summary>
	public class TerminalInfo
	{
		/// <summary>
		/// ResCoordVersion, ConfigData, ESN and SmartBatteryStatus all return null, and
		/// UniqueUnitID returns an empty array, so callers must handle both.
		/// </summary>
		public TerminalInfo() {}

		/// <summary>
		/// Unique unit ID
		/// </summary>
		public byte[] 
			UniqueUnitID {get {return new byte[]{};}}

		/// <summary>
		/// Version information
		/// </summary>
		public Version 
			ResCoordVersion {get {return null;}}

		/// <summary>
		/// Configuration data
		/// </summary>
		public ConfigData 
			ConfigData {get {return null;}}

		/// <summary>
		/// Electronic serial number
		/// </summary>
		public string 
			ESN {get {return null;}}

		/// <summary>
		/// Smart battery status
		/// </summary>
		public SmartBatteryStatus 
			SmartBatteryStatus {get {return null;}}
	}

	/// <summary>
	/// Version information.
	/// </summary>
	public class Version
	{
		/// <summary>
		/// All four version strings return null.
		/// </summary>
		public Version() {}

		/// <summary>
		/// C API version
		/// </summary>
		public string 
			CAPIVersion {get {return null;}}

		/// <summary>
		/// Assembly version
		/// </summary>
		public string 
			AssemblyVersion {get {return null;}}

		/// <summary>
		/// Resource coordination version
		/// </summary>
		public string 
			ResCoordVersion {get {return null;}}

		/// <summary>
		/// Unique unit ID version
		/// </summary>
		public string 
			UUIDVersion {get {return null;}}
	}
}
