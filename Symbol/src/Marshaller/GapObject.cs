using System;
using Symbol.Exceptions;



namespace Symbol.Marshaller
{
	/// <summary>
	/// This object was a SymbolObject, but is now a GapObject
	/// This is used to create space inside of a structure
	/// </summary>
	public partial class GapObject : MarshalObject
	{
		#region constructors
		/// <summary>
		/// This defines a gap
		/// </summary>
		/// <param name="p_GapSize">Size of memory buffer to allocate.</param>
		public GapObject(int p_GapSize) 
		{
			// The size is stored as given; zero or negative values are not rejected here.
			m_gapSize = p_GapSize;
		}
		#endregion

		#region Object manipulation functions
		/// <summary>
		/// A gap carries no value; it only needs its room in the allocated object.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to unmarshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int
			MarshalTo   (IntPtr p_MarshalAddress, int p_Size) {return (p_Size < m_gapSize) ? 1 : 0;}

		/// <summary>
		/// A gap writes nothing; it only needs its room in the allocated object.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to marshal to</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int 
			UnmarshalFrom(IntPtr p_MarshalAddress, int p_Size) {return (p_Size < m_gapSize) ? 1 : 0;}
		#endregion

		// bytes of space inside the structure
		private int m_gapSize;
	}
}
