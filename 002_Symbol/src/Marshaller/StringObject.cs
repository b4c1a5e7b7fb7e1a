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
	public partial class StringObject : MarshalObject
	{
		#region constructors
		/// <summary>
		/// This creates a null string
		/// </summary>
		public StringObject() 
		{
			// A null m_native means IsAscii is false and the s setter writes m_utf8; Length
			// dereferences m_native and throws on such an object.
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
		/// This creates a null strings, specifying string type.
		/// </summary>
		/// <remarks>The value must be set later before being used.</remarks>
		public StringObject(bool p_ascii) 
		{
			if (p_ascii)			
				m_native = null;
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
		#endregion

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
			Length{get {return m_native.Length;}}
		#endregion
	}
}
