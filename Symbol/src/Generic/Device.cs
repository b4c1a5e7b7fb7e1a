using Symbol.Exceptions;


namespace Symbol.Generic
{
	/// <summary>
	/// The attributes of a device
	/// </summary>
	public partial class Device
	{
		#region constructors
		/// <summary>
		/// Basic device constructor
		/// </summary>
		public Device() {}

		/// <summary>
		/// Save of device name in constructor
		/// </summary>
		/// <param name="deviceName">This is name specific mumble: SYMBOL_WSBT_READER = "RDR1"
		/// </param>
		/// <param name="friendlyName">This name is more generic used in showing user devices: BT Reader 1
		/// </param>
		public Device(string deviceName,string friendlyName)
		{
			// Text joins the two names with a dot; "IMAGER_1" and "Imager 1" give "IMAGER_1.Imager
			// 1". With the default constructor both stay null and Text is just ".".
			m_deviceName = deviceName;
			m_friendlyName = friendlyName;
		}
		#endregion

		#region published members
		/// <summary>
		/// Device name
		/// </summary>
		public string 
			DeviceName {set{m_deviceName = value;}}
		
		/// <summary>
		/// Device friendly name
		/// </summary>
		public string 
			FriendlyName {set{m_friendlyName = value;}}
		
		/// <summary>
		/// string representation of device
		/// </summary>
		public string 
			Text {get{return m_deviceName + "." + m_friendlyName;}}
		
		#endregion

		#region constants
		// these are symbolic constants
		/// <summary>
		/// Symbolic constant namr for Simulate device
		/// </summary>
		public static string 
			SIMULATE {get {return "SIMULATE";}}
		#endregion

		private string m_deviceName;
		private string m_friendlyName;
	}
}
