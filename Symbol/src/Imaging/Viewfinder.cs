using System.Drawing;
using System.Windows.Forms;

namespace Symbol.Imaging
{
	/// <summary>
	/// Viewfinder of an imager.
	/// </summary>
	public class Viewfinder
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public Viewfinder(Imager p_Imager) {}

		/// <summary>
		/// Crop rectangle
		/// </summary>
		public Rectangle 
			CropRect {set {}}

		/// <summary>
		/// Crop style
		/// </summary>
		public CropStyles 
			CropStyle {set {}}

		/// <summary>
		/// Fix aspect ratio
		/// </summary>
		public bool 
			FixAspectRatio {set {}}

		/// <summary>
		/// Frame rate
		/// </summary>
		public int 
			FrameRate {get {return 0;}}

		/// <summary>
		/// Is viewfinder started
		/// </summary>
		public bool 
			IsStarted {get {return false;}}

		/// <summary>
		/// Start viewfinder in a control
		/// </summary>
		/// <param name="p_Control">control receiving video</param>
		public void 
			Start(Control p_Control) {}

		/// <summary>
		/// Stop viewfinder
		/// </summary>
		public void 
			Stop() {}
	}
}
