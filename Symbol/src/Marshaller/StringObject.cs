using System;
using System.Runtime.InteropServices;
using System.Text;
using Symbol.Exceptions;



namespace Symbol.Marshaller
{
	/// <summary>
	/// This object was a SymbolObject, but is now an UintObject
	/// This is used to represent one of the types of one of the real
	/// fields (Int32, VecN<Int32>, Uint8, VecN<Uint8>, bool, StringObject,  SymbolObject).
	/// This was originally called SymbolObject  but was later changed to better fit the function.
	/// </summary>
	public partial class StringObject : MarshalObject
	{
		#region constructors
		/// <summary>
		/// This creates a null string
		/// </summary>
		public StringObject() 
		{
			// A null m_native means IsAscii is false and the s setter writes m_utf8; Length is 0
			// until a value is set.
			m_native = null;
		}

		/// <summary>
		/// Create a string object providing string value.
		/// </summary>
		/// <param name="p_s">value to marshal</param>
		public StringObject(string p_s) 
		{
			// A null p_s leaves the same non-ASCII state as the parameterless constructor.
			m_native = p_s;
		}

		/// <summary>
		/// This creates an empty string with a predefined length.
		/// </summary>
		/// <param name="p_length">Length of string object.</param>
		public StringObject(int p_length) 
		{
			// Filled with p_length NUL characters, so Length equals p_length and IsAscii is true.
			// A length of 0 gives an empty but non-null string, and a negative length throws.
			m_native = new string('\0',p_length);
		}

		/// <summary>
		/// This creates an empty ASCII string or a null UTF-8 string, specifying string type.
		/// </summary>
		/// <remarks>The value must be set later before being used.</remarks>
		public StringObject(bool p_ascii) 
		{
			if (p_ascii)			
				m_native = "";
			else
				m_utf8 = null;
			return;
		}

		/// <summary>
		/// Create a string object providing string value and length.
		/// </summary>
		/// <param name="p_s">value to marshal</param>
		/// <param name="p_length">Length of string object.</param>
		public StringObject(string p_s, int p_length) 
		{
		}

		/// <summary>
		/// This creates an empty string with a predefined length, specifying string type.
		/// </summary>
		/// <param name="p_length">Length of string object.</param>
		/// <param name="p_ascii">true for ascii string</param>
		public StringObject(int p_length, bool p_ascii) 
		{
		}

		/// <summary>
		/// Create a string object providing string value, length and string type.
		/// </summary>
		/// <param name="p_s">value to marshal</param>
		/// <param name="p_length">Length of string object.</param>
		/// <param name="p_ascii">true for ascii string</param>
		public StringObject(string p_s, int p_length, bool p_ascii) 
		{
		}
		#endregion

		#region Object manipulation functions
		/// <summary>
		/// Set a field value to be marshalled.
		/// </summary>
		public string 
			s {set{if (m_native != null) m_native = value ;else m_utf8 = value;}}

		/// <summary>
		/// Copies the zero terminated string at the memory location into this object, as ASCII
		/// or UTF-8 by the type of this string; fails when no terminator lies within p_Size.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to unmarshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int
			MarshalTo   (IntPtr p_MarshalAddress, int p_Size)
		{
			int length = 0;
			while (length < p_Size && Marshal.ReadByte(p_MarshalAddress, length) != 0)
				length++;
			if (length >= p_Size)
				return 1;
			byte[] bytes = new byte[length];
			Marshal.Copy(p_MarshalAddress, bytes, 0, length);
			if (IsAscii)
				m_native = Encoding.ASCII.GetString(bytes);
			else
				m_utf8 = Encoding.UTF8.GetString(bytes);
			return 0;
		}

		/// <summary>
		/// Copies the string of this object, zero terminated, into the memory location; fails
		/// when it does not fit in p_Size bytes.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to marshal to</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int 
			UnmarshalFrom(IntPtr p_MarshalAddress, int p_Size)
		{
			byte[] bytes = IsAscii ? Encoding.ASCII.GetBytes(m_native) : Encoding.UTF8.GetBytes(m_utf8 ?? "");
			if (bytes.Length + 1 > p_Size)
				return 1;
			Marshal.Copy(bytes, 0, p_MarshalAddress, bytes.Length);
			Marshal.WriteByte(p_MarshalAddress, bytes.Length, 0);
			return 0;
		}
		#endregion

		// the string when ASCII, else the UTF-8 string
		private string m_native;
		private string m_utf8;

		#region String propeties
		/// <summary>
		/// If this string is in utf8 or ascii format.
		/// </summary>
		public bool 
			IsAscii {get{return (m_native != null);}}
		/// <summary>
		/// Length of string
		/// </summary>
		public int 
			Length{get {return IsAscii ? m_native.Length : (m_utf8 ?? "").Length;}}
		#endregion
	}
}
