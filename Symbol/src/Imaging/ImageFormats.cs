using System.ComponentModel;

namespace Imaging
{
	/// <summary>
	/// A wrapper class for the AKImageCapture object
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))] 
	public partial class ImageFormats
	{
		/// <summary>
		/// The parameterless constructor lets the designer create this object, and
		/// ExpandableObjectConverter shows its options as a nested group.
		/// </summary>
		public ImageFormats() { }

		/// <summary>
		/// Gets or sets the file format to encapsulate image data in."
		/// </summary>
		[Description("Gets or sets the file format to encapsulate image data in.\"")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public Symbol.Imaging.FileFormats FileFormat
		{
			// Every option in this class is write-only and stored without validation.
			set
			{
				m_fileFormat = value;
			}
		}

		/// <summary>
		/// Gets or sets the desired JPEG image quality as a percentage. 
		/// </summary>
		[Description("Gets or sets the desired JPEG image quality as a percentage. ")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public int JPEGQuality 	
		{
			set
			{
				// A percentage is expected, but the range is not checked here.
				m_jpegQuality = value;
			}
		}	

		/// <summary>
		/// Gets or sets the desired size for a JPEG image in Kilo bytes. 
		/// </summary>
		[Description("Gets or sets the desired size for a JPEG image in Kilo bytes. ")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public int JPEGSize 	
		{
			set
			{
				// Target size in kilobytes, stored unchecked.
				m_jpegSize = value;
			}
		}




		/// <summary>
		/// Gets or sets a boolean flag indicating if acquired image should be flipped on the horizontal axis. 
		/// </summary>
		/// <remarks>A flipped image has all its pixels reflected on the horizontal axis</remarks>
		[Description("Gets or sets a boolean flag indicating if acquired image should be flipped on the horizontal axis. ")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public bool FlipHorizontal	
		{
			set
			{
				m_flipHorizontal =value;
			}
		}
		
		/// <summary>
		/// Gets or sets a boolean flag indicating if acquired image should be flipped on the vertical axis. 
		/// </summary>
		/// <remarks>A flipped image has all its pixels reflected on the vertical axis</remarks>
		[Description("Gets or sets a boolean flag indicating if acquired image should be flipped on the vertical axis. ")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public bool FlipVertical
		{
			set
			{
				m_flipVertical = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the degree by which the acquired image should be rotated.
		/// </summary>
		/// <remarks>Valid degrees are 0, 90, 180 and 270.</remarks>
		[Description("Gets or sets the degree by which the acquired image should be rotated.")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public int Rotate 
		{
			set
			{
				// Values other than 0, 90, 180 and 270 are stored as given; no check is made here.
				m_rotate	  = value;
			}
		}	
	
	
		/// <summary>
		/// Gets or sets a boolean flag indicating if the bits in the acquired image should be negated.
		/// </summary>
		/// <remarks>All pixels are negated for a negative image.</remarks>
		[Description("Gets or sets a boolean flag indicating if the bits in the acquired image should be negated.")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] 
		public bool Negative  
		{
			set
			{
				m_negative	  = value;
			}
		}

		// the format settings, which CaptureInterface hands on to the imager
		internal Symbol.Imaging.FileFormats m_fileFormat;
		internal int m_jpegQuality;
		internal int m_jpegSize;
		internal bool m_flipHorizontal;
		internal bool m_flipVertical;
		internal int m_rotate;
		internal bool m_negative;
	}
}
