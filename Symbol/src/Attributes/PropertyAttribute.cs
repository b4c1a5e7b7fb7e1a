using System;
using System.Reflection;
using Symbol.Exceptions;

namespace Symbol.Attributes
{
	/// <summary>
	/// Contains and parses all the attribute information from device class.
	/// This is filled in on the first device initialization.  
	/// This consists of 12 class definitions PropertyAttribute that contains the following:
	/// 
	/// PropertyNameAttribute - the name of the property
	/// HelpTextAttribute - help text that is provided with the device
	/// PropertyTypeAttribute - description of data type, Uint, Int, Enum, Bool, String
	/// PropertyReadOnlyAttrbite - Is this property read only
	/// PropertyRangeAttribute - if the property is numeric, the limits and step
	/// PropertyClassAttribute - further class information, enumerations
	/// PropertyValueAttributes - enumeration values 
	/// 
	/// both the list and the enclosed entity may contain additional user
	/// attributes.
	/// 
	/// </summary>
	public class PropertyAttribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_owner">the API that contains the attribute</param>
		public PropertyAttribute(API p_owner) 
		{
			// save off the API that owns this attribute
			m_owner = p_owner;
			
			// get the property information
			m_PropInfo =  p_owner.GetType().GetProperty(this.GetType().Name);
		}

		#region Property Tag classes

		/// <summary>
		/// Get the attributes for the parent API, perform basic sanity checks
		/// </summary>
		/// <returns>The attributes</returns>
		private object[] 
			GetData()
		{
			// got the attributes
			object[] data = m_PropInfo.GetCustomAttributes(false);

			// should have atleast 4
			if (data.Length < 4) 
			{
				// Owner and property names are logged so that a property lacking its tags can be
				// found.
				Symbol.Debug.WriteLine(m_owner.GetType().Name +":"+ this.GetType().Name);
				throw new OperationFailureException();
			}

			// Attributes are read by position: name, help, type and read-only, then range at 4,
			// class at 5, and enumeration values from 6 on.
			return data;
		}
      

		/// <summary>
		/// Name of the property.
		/// </summary>
		public PropertyNameAttribute 
			Name {get{return (PropertyNameAttribute)GetData()[0];}}

		/// <summary>
		/// Help string of the property.
		/// </summary>
		public HelpTextAttribute 
			Help {get{return (HelpTextAttribute)GetData()[1];}}

		/// <summary>
		/// The type of property
		/// </summary>
		public PropertyTypeAttribute 
			Type {get{return (PropertyTypeAttribute) GetData()[2];}}

		/// <summary>
		/// Is this property read only.
		/// </summary>
		public PropertyReadOnlyAttribute 
			ReadOnly {get{return (PropertyReadOnlyAttribute) GetData()[3];}}
		
		/// <summary>
		/// Definition of value range for numeric properties.
		/// </summary>
		public PropertyRangeAttribute 
			ValueRange {get{return (PropertyRangeAttribute) GetData()[4];}}
		
		/// <summary>
		/// Sub class definition for property. In case of extended enumrations.
		/// </summary>
		public PropertyClassAttribute 
			SubClass {get{return (PropertyClassAttribute) GetData()[5];}}
		
		/// <summary>
		/// List of enumeration values for property.
		/// </summary>
		public PropertyValueAttribute[] 
			ValueList {get{Array data = GetData(); PropertyValueAttribute[] tmpArray = new PropertyValueAttribute[Math.Max(data.Length-6,0)]; Array.Copy(data,Math.Min(data.Length,6),tmpArray,0,tmpArray.Length); return tmpArray;}}
		#endregion

		#region Class access.

		/// <summary>
		/// If this property is an enumerated type, a string representation of each
		/// value will be provided. This is a good way to query valid values for enumerations
		/// as the command origination may determine which values are allowed at a given time.
		/// If possible make dynamic queries of the device. 
		/// </summary>
		public string[] 
			ValueStrings 
		{
			get 
			{
				// Names follow attribute order, so index i here matches ValueList[i] and
				// SetIndex(i).
				string [] tmp = new String[ValueList.Length];
				if (IsEnum)
				{
					// Every ValueList access re-reads the attributes through GetData. With 3
					// values this loop and the sizing line read them 8 times: once for sizing, 4
					// times in the condition and 3 times in the body.
					for (int i=0; i<ValueList.Length;i++)
					{
						tmp[i] = ValueList[i].s;
					}
					return tmp;
				}
				else
				{
					// Non-enumeration properties have no value strings; HasValueStrings can be
					// checked first.
					throw new OperationFailureException();
				}
			}
		}

		/// <summary>
		/// True if property is an uint
		/// </summary>
		public bool 
			IsUint {get{return this.Type.IsUint;}}
		/// <summary>
		/// True if property is an int
		/// </summary>
		public bool 
			IsInt {get{return this.Type.IsInt;}}
		/// <summary>
		/// True if property is an enumeration
		/// </summary>
		public bool 
			IsEnum {get{return this.Type.IsEnum;}}
		/// <summary>
		/// True if this property is a bool
		/// </summary>
		public bool 
			IsBool {get{return this.Type.IsBool;}}
		/// <summary>
		/// True if this property is a string
		/// </summary>
		public bool 
			IsString {get{return this.Type.IsString;}}
		/// <summary>
		/// True if this attribute is read only
		/// </summary>
		public bool 
			IsReadOnly  {get{return this.ReadOnly.IsReadOnly;}}
		/// <summary>
		/// True if this attribute is an integer value
		/// </summary>
		public bool 
			IsValue  {get{return this.Type.IsValue ;}}
		/// <summary>
		/// True if this attribute is a class, in extended enumeration cases.
		/// </summary>
		public bool 
			IsClass  {get{return this.SubClass.i != 0;}}
		/// <summary>
		/// True if there is help for attribute, not all attributes have help
		/// </summary>
		public bool 
			HasHelp  {get{return this.Help != null;}}
		
		/// <summary>
		/// True if there is a "string representation for each enumeration value, functionally equivalent to value list"
		/// </summary>
		public bool 
			HasValueStrings {get{return IsEnum;}}
		/// <summary>
		/// True if there is a string representation for enumerations. Return enumration values as strings
		/// </summary>
		public bool 
			HasValueList {get{return ValueList.Length > 0;}}
		
		#endregion

		#region public acessor methods
		/// Get and Set Value
		/// <summary>
		/// Sets the attribute from an index that corresponds to "string representation for each enumeration value, functionally equivalent to value list"
		/// </summary>
		/// <param name="iValue">index for given enumerated property</param>
		public void SetIndex(int iValue)
		{
			if (!IsEnum)
			{
				throw new OperationFailureException();
			}
			// Valid indexes run from 0 to ValueStrings.Length - 1; with 3 values, 0 to 2 are
			// accepted and 3 throws.
			if (iValue < 0 || iValue >= this.ValueStrings.Length )
			{
				throw new OperationFailureException();
			}

	
			// The value written is the enumeration value's object form, not the index itself.
			SetValue(this.ValueList[iValue].o);
		}

		/// <summary>
		/// Sets an array item of property from index, that corresponds to 
		/// "string representation for each enumeration value, functionally equivalent to value list"
		/// </summary>
		/// <param name="obj">object we are setting value in</param>
		/// <param name="iValue">current index</param>
		public void 
			SetIndex(API obj, int iValue)
		{
			// Same checks as SetIndex(int), but the value goes to obj instead of the owner; obj
			// must be of a type that has this property, or reflection throws.
			if (!IsEnum)
			{
				throw new OperationFailureException();
			}
			if (iValue < 0 || iValue >= this.ValueStrings.Length )
			{
				throw new OperationFailureException();

			}

	
			SetValue(obj,this.ValueList[iValue].o);
		}
		
		/// <summary>
		/// Sets an value from an object.
		/// </summary>
		/// <param name="v">object holding value</param>
		public void 
			SetValue(object v)			{m_PropInfo.SetValue(m_owner,v,null);}
		/// <summary>
		/// Sets an array item value from an object.
		/// </summary>
		/// <param name="obj">object we are setting value in</param>
		/// <param name="v">object holding value</param>
		public void 
			SetValue(API obj,object v)	{m_PropInfo.SetValue(obj,v,null);}
		#endregion


		#region class members
		// the API that owns this attribute
		private API m_owner = null;

		// the static info for this member
		private System.Reflection.PropertyInfo	m_PropInfo = null;

		/// <summary>
		/// Owner of attributes
		/// </summary>
		public API Owner {get{return m_owner;}}

		/// <summary>
		/// the reflected info for this API
		/// </summary>
		public System.Reflection.PropertyInfo PropInfo {get{return m_PropInfo;}}

		#endregion

	}
	#region Attribute classes
	// Name of Property Attribute
    /// <summary>
	/// Name of Property Attribute
	/// </summary>
	public partial class PropertyNameAttribute : Attribute
	{
		/// <summary>
		/// Name a property that must be implemented.
		/// </summary>
		/// <param name="p_name">name of the property</param>
		public PropertyNameAttribute(string p_name) : this(p_name, false) {}

		/// <summary>
		/// Name a property.
		/// </summary>
		/// <param name="p_name">name of the property</param>
		/// <param name="p_optional">true when the property doesn't have to be implemented</param>
		public PropertyNameAttribute(string p_name, bool p_optional) {m_name = p_name; m_optional = p_optional;}

		private string m_name;
		private bool m_optional;

		/// <summary>
		/// The Name of the Property
		/// </summary>
		public string s 
		{get { return m_name; }}

		/// <summary>
		/// The Property name is optional and doesn't have to be implemented.
		/// </summary>
		public bool 
			IsOptional {get {return m_optional;}}
	};
	// Help Attribute
	/// <summary>
	/// Help for Property Attribute
	/// </summary>
	public partial class HelpTextAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_help">help text of the property</param>
		public HelpTextAttribute(string p_help) {m_help = p_help;}

		private string m_help;

		/// <summary>
		/// Help text of Property
		/// </summary>
		public string s {get { return m_help; }}
	};

	// Type Attribute
	/// <summary>
	/// Type Attribute
	/// </summary>
	public partial class PropertyTypeAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_type">type of the property</param>
		/// <param name="p_strType">type as string: enum, uint16_t, uint32_t, int, bool or string</param>
		public PropertyTypeAttribute(Type p_type, string p_strType) {m_type = p_type; m_strType = p_strType;}

		private Type m_type;
		private string m_strType;

		/// <summary>
		/// Type, uint, int, bool, string
		/// </summary>
		public Type t {get{return m_type;}}
	
		/// <summary>
		/// Type as string
		/// </summary>
		public string s {get {return m_strType;}}
		
		/// <summary>
		/// Type is an enumeration
		/// </summary>
		public bool IsEnum {get{return s == "enum";}}
		
		/// <summary>
		/// Type is an uint
		/// </summary>
		public bool IsUint {get{return s == "uint16_t" || s == "uint32_t";}}
	
		/// <summary>
		/// Type is an int
		/// </summary>
		public bool IsInt {get{return s == "int";}}
		
		/// <summary>
		/// Type is an bool
		/// </summary>
		public bool IsBool {get{return s == "bool";}}
		
		/// <summary>
		/// Type is an string
		/// </summary>
		public bool IsString {get{return s == "string";}}
		
		/// <summary>
		/// Is a numeric Type
		/// </summary>
		public bool IsValue{get{return IsUint || IsInt;}}
	
	};

	// Access Attribute
	/// <summary>
	/// Does attribute allow for user access
	/// </summary>
	public partial class PropertyReadOnlyAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_readOnly">true for a read only property</param>
		public PropertyReadOnlyAttribute(bool p_readOnly) {m_readOnly = p_readOnly;}

		private bool m_readOnly;

		/// <summary>
		/// Is this a read only attribute.
		/// </summary>
		public bool IsReadOnly {get{return m_readOnly;}}
	};
	/// <summary>
	/// Property Range Attribute
	/// </summary>
	public partial class PropertyRangeAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_min">minimum value</param>
		/// <param name="p_max">maximum value</param>
		/// <param name="p_inc">incremental step</param>
		public PropertyRangeAttribute(int p_min, int p_max, int p_inc) {m_min = p_min; m_max = p_max; m_inc = p_inc;}

		private int m_min;
		private int m_max;
		private int m_inc;

		/// <summary>
		/// Minimum value for this attribute
		/// </summary>
		public int min {get{return m_min;}}
		/// <summary>
		/// Maximum value for this attribute
		/// </summary>
		public int max  {get{return m_max;}}
		/// <summary>
		/// Incremental step for attribute value
		/// </summary>
		public int inc {get{return m_inc;}}
	};

	/// <summary>
	/// Property Class Attribute
	/// </summary>
	public partial class PropertyClassAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_type">type of class</param>
		/// <param name="p_className">name of subclass</param>
		/// <param name="p_classCode">attribute code of subclass, 0 for none</param>
		public PropertyClassAttribute(Type p_type, string p_className, int p_classCode) {m_type = p_type; m_className = p_className; m_classCode = p_classCode;}

		private Type m_type;
		private string m_className;
		private int m_classCode;

		/// <summary>
		/// Type of class, this could be enumerated, extended enumeration control or
		/// a numeric 
		/// </summary>
		public Type t {get{return m_type;}}
		/// <summary>
		/// string name of subclass
		/// </summary>
		public string s {get{return m_className;}}
		/// <summary>
		/// attrtibute code of subclass
		/// </summary>
		public int i {get{return m_classCode;}}

	};

	/// <summary>
	/// Enumeration value; a property carries one for each of its values.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public partial class PropertyValueAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_s">name of value</param>
		/// <param name="p_n">numeric code of value</param>
		/// <param name="p_obj">object representation of value</param>
		public PropertyValueAttribute(string p_s, int p_n, object p_obj) {m_s = p_s; m_n = p_n; m_obj = p_obj;}

		private string m_s;
		private int m_n;
		private object m_obj;

		/// <summary>
		/// string name of value
		/// </summary>
		public string s {get{return m_s;}}
		/// <summary>
		/// numeric code of value
		/// </summary>
		public int n {get{return m_n;}}
		/// <summary>
		/// object representation of value
		/// </summary>
		public object o  {get{return m_obj;}}
	};	
	#endregion
										

}
