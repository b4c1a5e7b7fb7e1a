using System;
using Symbol.Exceptions;



namespace Symbol.Marshaller
{
	/// <summary>
	/// This object was a SymbolObject, but is now an UintObject
	/// This is used to represent one of the types of one of the real
	/// fields (Int32, VecN<Int32>, Uint8, VecN<Uint8>, bool, StringObject,  SymbolObject).
	/// This was originally called SymbolObject  but was later changed to better fit the function.
	/// </summary>
	public partial class UintObject : MarshalObject
	{
		#region constructors
		/// <summary>
		/// This creates the symbolic constant for UintObject with a null value.
		/// </summary>
		/// <remarks>The value must be set later before being used.</remarks>
		public UintObject()
		{
		}

		/// <summary>
		/// This creates the symbolic constant for UintObject with one value.
		/// </summary>
		/// <param name="p_uint">Uint value for field.</param>
		/// <remarks>Used for readlonly fields.</remarks>
		public UintObject(uint p_uint) 
		{
			// m_memSize keeps its default here; only the two-argument constructor sets it.
			m_uint = p_uint;
		}

		/// <summary>
		/// This creates the symbolic constant for UintObject with one value.
		/// </summary>
		/// <param name="p_uint">Uint value for field.</param>
		/// <param name="p_size">Size of underlying Uint.</param>
		/// <remarks>Used for readlonly fields.</remarks>
		public UintObject(uint p_uint, int p_size) 
		{
			m_uint = p_uint;
			// The size is stored without checking it against p_uint.
			m_memSize = p_size;
		}
		#endregion

		#region Object manipulation functions
		/// <summary>
		/// Set a field value to be marshalled.
		/// </summary>
		public uint 
			u				{set{m_uint = value;}}
		#endregion
	}
}
