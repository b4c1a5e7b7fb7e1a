namespace Symbol.Imaging
{
	/// <summary>
	/// Parameters for image acquisition.
	/// </summary>
	public class AcquisitionParams
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public AcquisitionParams(Imager p_Imager) {}

		/// <summary>
		/// Focus length
		/// </summary>
		public int 
			FocusLength {set {}}

		/// <summary>
		/// Auto exposure on or off
		/// </summary>
		public bool 
			AutoExposure {set {}}

		/// <summary>
		/// Auto exposure settings
		/// </summary>
		public AutoExposureSettings 
			AutoExposureSettings {get {return null;}}

		/// <summary>
		/// Exposure time
		/// </summary>
		public int 
			ExposureTime {set {}}

		/// <summary>
		/// Analog gain
		/// </summary>
		public int 
			AnalogGain {set {}}

		/// <summary>
		/// Digital gain
		/// </summary>
		public int 
			DigitalGain {set {}}

		/// <summary>
		/// Lamp on or off
		/// </summary>
		public bool 
			LampOn {set {}}

		/// <summary>
		/// Aiming on or off
		/// </summary>
		public bool 
			Aiming {set {}}
	}

	/// <summary>
	/// Settings for auto exposure.
	/// </summary>
	public class AutoExposureSettings
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public AutoExposureSettings(Imager p_Imager) {}

		/// <summary>
		/// Frames to skip
		/// </summary>
		public int 
			FrameSkip {set {}}

		/// <summary>
		/// Brightness
		/// </summary>
		public int 
			Brightness {set {}}

		/// <summary>
		/// Settle
		/// </summary>
		public int 
			Settle {set {}}
	}
}
