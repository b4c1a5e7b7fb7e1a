using System;
using Symbol.Exceptions;

namespace Symbol.Marshaller
{
 	#region Auto access classes
	/// <summary>
	///Accessor class Base
	/// </summary>
	public abstract partial class Accessor
	{
		/// <summary>
		/// Constructor for Accessor Object
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public Accessor(int p_Index) {m_Index = p_Index;}
		/// <summary>
		/// Provides the index of accessor object.
		/// </summary>
		public virtual int 
			i {get{return m_Index;}}

		private int m_Index;
	}

	/// <summary>
	/// Accessor of a uint field
	/// </summary>
	public class UintAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public UintAccessor(int p_Index) : base(p_Index) {}
	}

	/// <summary>
	/// Accessor of a bool field
	/// </summary>
	public class BoolAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public BoolAccessor(int p_Index) : base(p_Index) {}
	}

	/// <summary>
	/// Accessor of an object field
	/// </summary>
	public class ObjectAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public ObjectAccessor(int p_Index) : base(p_Index) {}
	}

	/// <summary>
	/// Accessor of a UintObject field
	/// </summary>
	public class UintObjectAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public UintObjectAccessor(int p_Index) : base(p_Index) {}
	}

	/// <summary>
	/// Accessor of a StringObject field
	/// </summary>
	public class StringObjectAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public StringObjectAccessor(int p_Index) : base(p_Index) {}
	}

	/// <summary>
	/// Accessor of a FloatObject field
	/// </summary>
	public class FloatObjectAccessor : Accessor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Index">array index of object</param>
		public FloatObjectAccessor(int p_Index) : base(p_Index) {}
	}

	#endregion
	#region Abstract Base classes
	/// <summary>
	/// base class for 
	/// </summary>
	public abstract class Accessable : MarshalObject
	{
		#region constructors
		/// <summary>
		/// Abstract object for marshalling and unmarshalling classes
		/// </summary>
		public Accessable () {}

		/// <summary>
		/// Constructor for array of uint.
		/// </summary>
		/// <param name="p_Count">Number of items in array </param>
		public Accessable (int p_Count){}

		/// <summary>
		/// Constructor for array of uint of specific memory size.
		/// </summary>
		/// <param name="p_Count">Number of items in array</param>
		/// <param name="p_MemorySize">Memory size of each object</param>
		public Accessable (int p_Count, int p_MemorySize){}

		/// <summary>
		/// Explicit constructor of MarshalObjects.
		/// </summary>
		/// <param name="p_Count">Number of items in array</param>
		/// <param name="p_MarshalObjects">Object array being marshaled</param>
		public Accessable (int p_Count, object[] p_MarshalObjects){}
 
		/// <summary>
		/// Explicit constructor of MarshalObjects.
		/// </summary>
		/// <param name="p_Count">Number of items in array</param>
		/// <param name="p_MemorySize">Memory size of each object</param>
		/// <param name="p_MarshalObjects">Object array being marshaled</param>
		public Accessable (int p_Count, int p_MemorySize, object[] p_MarshalObjects){}
 
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Accessable"></param>
		public Accessable (Accessable p_Accessable){}
 
		#endregion

		#region Object type
		/// <summary>
		/// Total number of objects in array
		/// </summary>
		public abstract int
			Count{get;}

		/// <summary>
		/// Has object been modified, only applies to accessable objects, and prevents setting of already set fields.
		/// true if user has successfully modified values in field.
		/// </summary>
		public virtual bool 
			Modified {set {}}
		#endregion

		#region Interface setter methods
		/// <summary>
		/// Set a field value of object to be marshalled from object array.
		/// </summary>
		public object[]
			Objects {set{}}

		/// <summary>
		/// Unsigned interface methods, to used to set a field to be marshalled from uint list.
		/// </summary>
		public uint []
			Uints {set{}}


		/// <summary>
		/// Set a field value of uint to be marshalled from a uint list.
		/// </summary>
		public virtual uint 
			this [int p_index]					{set{}}
		/// <summary>
		/// Set a field value of uint to be marshalled
		/// </summary>
		public virtual uint 
			this [UintAccessor p_index] 			{set{}}

		/// <summary>
		/// Set a field value
		/// </summary>
		public virtual bool
			this [BoolAccessor p_index] 			{set{}}

		/// <summary>
		/// Set a field value
		/// </summary>
		public virtual object
			this [ObjectAccessor p_index] 			{set{}}
		/// <summary>
		/// Set a field value of object marshal to object array
		/// </summary>
		public virtual uint 
			this [UintObjectAccessor p_index] 		{set{}}
		/// <summary>
		/// Set a field value of object marshal to string
		/// </summary>
		public virtual string 
			this [StringObjectAccessor p_index] 	{set{}}
		/// <summary>
		/// Set a field value of object id to float
		/// </summary>
		public virtual float 
			this [FloatObjectAccessor p_index] 	    {set{}}

		#endregion
	}
	#endregion


}
