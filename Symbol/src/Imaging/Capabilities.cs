using System;

namespace Symbol.Imaging
{
	/// <summary>
	/// Capabilities of an imager.
	/// </summary>
	public partial class Capabilities
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		public Capabilities(Imager p_Imager) {}

		/// <summary>
		/// Supported capabilities
		/// </summary>
		public CapIDs[] 
			SupportedCaps {get {return new CapIDs[]{};}}

		/// <summary>
		/// Information on a capability
		/// </summary>
		public CapabilityInfo 
			this [CapIDs p_CapID] {get {return default(CapabilityInfo);}}

		/// <summary>
		/// Chip set of the imager, from the driver; a desktop has no driver.
		/// </summary>
		public static string 
			GetChipSet() {return null;}
	}

	/// <summary>
	/// Information on one capability.
	/// </summary>
	public struct CapabilityInfo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Imager">owning imager</param>
		/// <param name="p_CapID">capability</param>
		public CapabilityInfo(Imager p_Imager, CapIDs p_CapID) {}

		/// <summary>
		/// Capability ID
		/// </summary>
		public CapIDs 
			CapID {get {return default(CapIDs);}}

		/// <summary>
		/// Is capability supported
		/// </summary>
		public bool 
			IsSupported {get {return false;}}

		/// <summary>
		/// Type of the value
		/// </summary>
		public Type 
			ValueType {get {return null;}}

		/// <summary>
		/// Allowed values
		/// </summary>
		public Array 
			AllowedValues {get {return null;}}

		/// <summary>
		/// Allowed range of values
		/// </summary>
		public Range 
			AllowedValueRange {get {return new Range();}}

		/// <summary>
		/// Default value
		/// </summary>
		public object 
			DefaultValue {get {return null;}}
	}

	/// <summary>
	/// Range of values.
	/// </summary>
	public struct Range
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Min">minimum</param>
		/// <param name="p_Max">maximum</param>
		/// <param name="p_Step">step</param>
		public Range(int p_Min, int p_Max, int p_Step) {}

		/// <summary>
		/// Minimum
		/// </summary>
		public int 
			Min {set {}}

		/// <summary>
		/// Maximum
		/// </summary>
		public int 
			Max {set {}}

		/// <summary>
		/// Step
		/// </summary>
		public int 
			Step {set {}}

		/// <summary>
		/// Is range empty
		/// </summary>
		public bool 
			IsEmpty {get {return false;}}
	}

	/// <summary>
	/// Capability ID attribute.
	/// </summary>
	public class CapIDAttribute : Attribute
	{
		/// <summary>
		/// Capability ID
		/// </summary>
		public CapIDs 
			CapID {get {return default(CapIDs);}}
	}
}
