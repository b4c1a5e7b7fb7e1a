namespace Symbol.Imaging
{
	/// <summary>
	/// Capabilities that an imager may support, one for each setting of its parameters.
	/// </summary>
	public enum CapIDs
	{
		POWER_MODE,
		FOCUS_LENGTH,
		AUTO_EXPOSURE,
		EXPOSURE_TIME,
		ANALOG_GAIN,
		DIGITAL_GAIN,
		LAMP,
		AIMING,
		FILE_FORMAT,
		JPEG_QUALITY,
		JPEG_SIZE,
		CROP_RECT,
		FLIP_HORIZONTAL,
		FLIP_VERTICAL,
		ROTATE,
		NEGATIVE
	}

	/// <summary>
	/// Power modes of an imager.
	/// </summary>
	public enum PowerModes
	{
		LOW,
		FULL
	}

	/// <summary>
	/// Color formats of the imager's sensor.
	/// </summary>
	public enum ColorFormats
	{
		MONOCHROME,
		COLOR
	}

	/// <summary>
	/// Order of the bits in image data.
	/// </summary>
	public enum BitOrders
	{
		LSB_FIRST,
		MSB_FIRST
	}

	/// <summary>
	/// Layouts of color image data.
	/// </summary>
	public enum ColorDataFormats
	{
		GRAYSCALE,
		RGB
	}

	/// <summary>
	/// Light sources of an imager.
	/// </summary>
	public enum LightSources
	{
		NONE,
		INTERNAL,
		EXTERNAL
	}

	/// <summary>
	/// File formats of acquired images.
	/// </summary>
	public enum FileFormats
	{
		JPEG,
		BMP
	}

	/// <summary>
	/// How the viewfinder fits the image into its control.
	/// </summary>
	public enum CropStyles
	{
		NONE,
		CROP,
		STRETCH
	}
}
