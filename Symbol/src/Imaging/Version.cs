using System;

namespace Symbol.Imaging
{
	/// <summary>
	/// Version information of an imager.
	/// </summary>
	public class Version
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public Version(Imager p_Imager) {}

		/// <summary>
		/// C API version
		/// </summary>
		public string 
			CAPIVersion {get {return null;}}

		/// <summary>
		/// MDD version
		/// </summary>
		public string 
			MDDVersion {get {return null;}}

		/// <summary>
		/// PDD version
		/// </summary>
		public string 
			PDDVersion {get {return null;}}

		/// <summary>
		/// Hardware version
		/// </summary>
		public string 
			HardwareVersion {get {return null;}}

		/// <summary>
		/// JPEG library version
		/// </summary>
		public string 
			JPEGLibVersion {get {return null;}}

		/// <summary>
		/// Assembly version
		/// </summary>
		public string 
			AssemblyVersion {get {return null;}}
	}
}
