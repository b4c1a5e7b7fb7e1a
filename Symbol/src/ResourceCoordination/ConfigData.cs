/*
 * Presents terminal configuration as named integer properties; every getter here returns 0 and the
 * class keeps no state, so all instances report identical values.
 */
namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// Configuration data of the terminal.
	/// </summary>
	public class ConfigData
	{
		/// <summary>
		/// Sets nothing, as the class has no fields to initialize.
		/// </summary>
		public ConfigData() {}

		public int 
			SCANNER {get {return 0;}}
		public int 
			DISPLAY {get {return 0;}}
		public int 
			KEYBOARD {get {return 0;}}
		public int 
			UART {get {return 0;}}
		public int 
			TERMINAL {get {return 0;}}
		public int 
			TRIGGER {get {return 0;}}
		public int 
			AUDIO {get {return 0;}}
		public int 
			TOUCH {get {return 0;}}
		public int 
			BLUETOOTH {get {return 0;}}
		public int 
			USB {get {return 0;}}
		public int 
			DSP {get {return 0;}}
		public int 
			S24 {get {return 0;}}
		public int 
			CCD {get {return 0;}}
		public int 
			WAN {get {return 0;}}
		/// <summary>
		/// FLASHSIZE and RAMSIZE also return a fixed 0.
		/// </summary>
		public int 
			FLASHSIZE {get {return 0;}}
		public int 
			RAMSIZE {get {return 0;}}
	}
}
