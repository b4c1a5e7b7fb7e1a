using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Symbol.Exceptions;
using Symbol.Diag;



namespace Symbol.Marshaller
{
	/// <summary>
	/// This object was a SymbolObject, but is now an FloatObject
	/// This is used to represent one of the types of one of the real
	/// fields (Int32, VecN<Int32>, Uint8, VecN<Uint8>, bool, StringObject,  SymbolObject).
	/// This was originally called SymbolObject  but was later changed to better fit the function.
	/// </summary>
	public partial class FloatObject : MarshalObject
	{
		#region constructors
		/// <summary>
		/// This creates the symbolic constant for Symbol with a null value.
		/// </summary>
		/// <remarks>The value must be set later before being used.</remarks>
		public FloatObject()
		{
		}

		/// <summary>
		/// This creates the symbolic constant for SymbolObject with one value.
		/// </summary>
		/// <param name="p_float">Float value for field.</param>
		/// <remarks>Used for readlonly fields.</remarks>
		public FloatObject(float p_float) 
		{
			// When float.MaxValue is stored, MarshalSize reports 0. Any other value reports
			// base.MarshalSize, which is -1 unless a base override changes it.
			m_float = p_float;
		}
		#endregion

		#region Object manipulation functions
		/// <summary>
		/// Get marshalled size of this object.
		/// </summary>
		public override int 
			MarshalSize	 {get{if (m_float == float.MaxValue) return (0); else return (base.MarshalSize);}}

		/// <summary>
		/// Set a float value to be marshalled.
		/// </summary>
		public float 
			f				{set{m_float = value;}}

		/// <summary>
		/// Copies the float at the memory location into this object.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to unmarshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int
			MarshalTo   (IntPtr p_MarshalAddress, int p_Size)
		{
			if (p_Size < sizeof(float))
				return 1;
			float[] value = new float[1];
			Marshal.Copy(p_MarshalAddress, value, 0, 1);
			m_float = value[0];
			return 0;
		}

		/// <summary>
		/// Copies the float of this object into the memory location.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to marshal to</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public override int 
			UnmarshalFrom(IntPtr p_MarshalAddress, int p_Size)
		{
			if (p_Size < sizeof(float))
				return 1;
			Marshal.Copy(new float[]{m_float}, 0, p_MarshalAddress, 1);
			return 0;
		}
		#endregion

		private float m_float;
	}
}
