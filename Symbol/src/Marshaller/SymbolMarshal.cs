using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Symbol.Exceptions;



namespace Symbol.Marshaller
{
	
        
	/// <summary> Symbol Marshaling System.
	///  This system allows for marshaling of Coredll APIs.  
	/// </summary>
	public class SymbolMarshal
	{
		#region Memory manipulation functions
		/// <summary>
		/// Counts how many allocations have been made.
		/// </summary>
		/// <returns>How many are outstanding</returns>
		static public int 
			StructInfoSize
		{
			// Always 0; no count of allocations is kept.
			get{return 0;}
		}

		/// <summary>
		/// End of GlobalAlloc managment.
		/// </summary>
		static public void 
			FreeHGlobal(IntPtr ptr)
		{

				// A zero pointer is ignored, so callers may free without checking first.
				if (ptr == IntPtr.Zero) 
					return;
				Marshal.FreeHGlobal(ptr);
				return;
		}
		#endregion
	}
}
