namespace Imaging
{
	/// <summary>
	/// Status codes that the Imaging component reports through OnStatus.
	/// </summary>
	public enum IMAGING_STATUSCODES
	{
		/// <summary>
		/// Before acquiring the image
		/// </summary>
		CALLING_AKQ_GETIMAGE,
		/// <summary>
		/// After acquiring the image
		/// </summary>
		AKQ_GETIMAGE_DONE,
		/// <summary>
		/// After saving the image
		/// </summary>
		IMAGE_SAVED,
		/// <summary>
		/// An operation of the capture failed
		/// </summary>
		IMAGE_CAPTURE_OP_FAILED
	}

	/// <summary>
	/// Triggers that the Imaging component can use.
	/// </summary>
	public enum TRIGGER_ID
	{
		TRIGGER_DEVICE_ID_INTERNAL_1,
		TRIGGER_DEVICE_ID_INTERNAL_2,
		TRIGGER_DEVICE_ID_EXTERNAL_1
	}
}
