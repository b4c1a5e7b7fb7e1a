using System;
using System.Windows.Forms;
using Symbol.Exceptions;



namespace Symbol.Marshaller
{
	/// <summary>
	/// Base class for marshalled objects.
	/// </summary>
	
        
	public abstract class MarshalObject 
	{
		
		/// <summary>
		/// Base for fields laid out in native memory. MarshalTo and UnmarshalFrom return 0 on
		/// success and nonzero on failure. MarshalSize of -1 means the size is not given, and
		/// FloatObject reports 0 when it holds float.MaxValue.
		/// </summary>
		public MarshalObject() {}

		
		#region published members
		/// <summary>
		/// Function to marshal data to this object, copies the contents of the input
		/// memory location into the calling method.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to un/marshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public abstract int
			MarshalTo   (IntPtr p_MarshalAddress, int p_Size);
		
		/// <summary>
		/// Function to marshal data from this object, copies the contents of the calling method
		/// into the input memory location.
		/// </summary>
		/// <param name="p_MarshalAddress">The allocated memory location to un/marshal from</param>
		/// <param name="p_Size">The total size of allocated object</param>
		/// <returns>status 0 - success, !=0 failed</returns>
		public abstract int 
			UnmarshalFrom(IntPtr p_MarshalAddress, int p_Size);

	
		/// <summary>
		/// Provides the unmarshalled size of the object.
		/// </summary>
		/// <remarks>Not all objects have a marshal size</remarks>
		public virtual int 
			MarshalSize {get { return -1;}}

		/// <summary>
		/// If this indicates that this object contains structured information.
		/// </summary>
		/// <remarks>Not all objects have the capacity to have structured info</remarks>
		public virtual bool 
			HasStructInfo {get { return false;}}

		/// <summary>
		/// Frees marshalled memory pointer for this instance.
		/// </summary>
		/// <param name="p_Ptr">The allocated memory location to free</param>
		public virtual void 
			FreeMarshalPtr(System.IntPtr p_Ptr) {}
		#endregion


	}

  

}
