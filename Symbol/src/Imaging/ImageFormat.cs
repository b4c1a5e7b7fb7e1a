using System.Drawing;

namespace Symbol.Imaging
{
	/// <summary>
	/// Format of acquired images.
	/// </summary>
	public class ImageFormat
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public ImageFormat(Imager p_Imager) {}

		/// <summary>
		/// File format
		/// </summary>
		public FileFormats 
			FileFormat {set {}}

		/// <summary>
		/// JPEG quality
		/// </summary>
		public int 
			JPEGQuality {set {}}

		/// <summary>
		/// JPEG size
		/// </summary>
		public int 
			JPEGSize {set {}}

		/// <summary>
		/// Crop rectangle
		/// </summary>
		public Rectangle 
			CropRect {set {}}

		/// <summary>
		/// Match viewfinder cropping
		/// </summary>
		public bool 
			MatchVFCrop {set {}}

		/// <summary>
		/// Flip on horizontal axis
		/// </summary>
		public bool 
			FlipHorizontal {set {}}

		/// <summary>
		/// Flip on vertical axis
		/// </summary>
		public bool 
			FlipVertical {set {}}

		/// <summary>
		/// Rotation in degrees
		/// </summary>
		public int 
			Rotate {set {}}

		/// <summary>
		/// Negative image
		/// </summary>
		public bool 
			Negative {set {}}
	}
}
