namespace Symbol.Imaging
{
	/// <summary>
	/// Device parameters of an imager.
	/// </summary>
	public class DeviceParams
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public DeviceParams(Imager p_Imager) {}

		/// <summary>
		/// Power mode
		/// </summary>
		public PowerModes 
			PowerMode {set {}}

		/// <summary>
		/// Native horizontal resolution
		/// </summary>
		public int 
			XNativeResolution {get {return 0;}}

		/// <summary>
		/// Native vertical resolution
		/// </summary>
		public int 
			YNativeResolution {get {return 0;}}

		/// <summary>
		/// Color format
		/// </summary>
		public ColorFormats 
			ColorFormat {get {return default(ColorFormats);}}

		/// <summary>
		/// Bit order
		/// </summary>
		public BitOrders 
			BitOrder {get {return default(BitOrders);}}

		/// <summary>
		/// Color data format
		/// </summary>
		public ColorDataFormats 
			ColorDataFormat {get {return default(ColorDataFormats);}}

		/// <summary>
		/// Light source
		/// </summary>
		public LightSources 
			LightSource {get {return default(LightSources);}}

		/// <summary>
		/// Timeout for getting an image
		/// </summary>
		public int 
			GetImageTimeout {set {}}
	}
}
