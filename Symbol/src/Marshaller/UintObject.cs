using System;
using System.Runtime.InteropServices;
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

		/// <summary>
		/// Copies the unsigned value of m_memSize bytes at the memory location into this object.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to unmarshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int
			MarshalTo   (IntPtr p_MarshalAddress, int p_Size)
		{
			if (p_Size < m_memSize)
				return 1;
			switch (m_memSize)
			{
				case 1: m_uint = Marshal.ReadByte(p_MarshalAddress); return 0;
				case 2: m_uint = (ushort)Marshal.ReadInt16(p_MarshalAddress); return 0;
				case 4: m_uint = (uint)Marshal.ReadInt32(p_MarshalAddress); return 0;
			}
			return 1;
		}

		/// <summary>
		/// Copies the value of this object into m_memSize bytes at the memory location; fails
		/// when the value does not fit in them.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to marshal to</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int 
			UnmarshalFrom(IntPtr p_MarshalAddress, int p_Size)
		{
			if (p_Size < m_memSize || (m_memSize < 4 && (m_uint >> (8 * m_memSize)) != 0))
				return 1;
			switch (m_memSize)
			{
				case 1: Marshal.WriteByte(p_MarshalAddress, (byte)m_uint); return 0;
				case 2: Marshal.WriteInt16(p_MarshalAddress, (short)m_uint); return 0;
				case 4: Marshal.WriteInt32(p_MarshalAddress, (int)m_uint); return 0;
			}
			return 1;
		}
		#endregion

		// the value, and the byte size of the underlying unsigned value
		private uint m_uint;
		private int m_memSize = 4;
	}
}
