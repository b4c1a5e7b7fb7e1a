namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// Status of the smart battery.
	/// </summary>
	public class SmartBatteryStatus
	{
		/// <summary>
		/// Both numbers are null and both counters 0; Refresh changes nothing, so repeated reads
		/// give the same values.
		/// </summary>
		public SmartBatteryStatus() {}

		/// <summary>
		/// Serial number of the battery
		/// </summary>
		public string 
			BatterySerialNumber {get {return null;}}

		/// <summary>
		/// Part number of the battery
		/// </summary>
		public string 
			BatteryPartNumber {get {return null;}}

		/// <summary>
		/// Number of charge cycles
		/// </summary>
		public short 
			ChargeCycles {get {return 0;}}

		/// <summary>
		/// Rated capacity
		/// </summary>
		public short 
			RatedCapacity {get {return 0;}}

		/// <summary>
		/// Manufacture date of the battery
		/// </summary>
		public MfgDate 
			BatteryMfgDate {get {return new MfgDate();}}

		/// <summary>
		/// Refresh battery status
		/// </summary>
		public void 
			Refresh() {}
	}

	/// <summary>
	/// Manufacture date.
	/// </summary>
	public struct MfgDate
	{
		/// <summary>
		/// All parts read 0, so passing them to a DateTime constructor throws for being out of
		/// range.
		/// </summary>
		public byte 
			Month {get {return 0;}}
		public byte 
			Day {get {return 0;}}
		public short 
			Year {get {return 0;}}
	}
}
