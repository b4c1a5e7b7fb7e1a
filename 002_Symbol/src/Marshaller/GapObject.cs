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
	}
}
