using System;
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
		#endregion
	}
}
