using System.Collections;

namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// Device class for BT Trigger
	/// </summary>
	public class TriggerDevice : Symbol.Generic.Device
	{
		#region Construction
		/// <summary>
		/// TriggerDevice Constructor
		/// </summary>
		/// <param name="p_ID">ID of Device</param>
		/// <param name="p_AvailableStages">Supported Triggers</param>
		public TriggerDevice(TriggerID p_ID, TriggerState [] p_AvailableStages){}

		/// <summary>
		/// Same as above but with ArrayList as an input
		/// </summary>
		/// <param name="p_ID">ID of Device</param>
		/// <param name="p_AvailableStages">Supported Triggers</param>
		public TriggerDevice(TriggerID p_ID, ArrayList p_AvailableStages){}
		#endregion

		#region Public Methods
		/// <summary>
		/// Id of Device
		/// </summary>
		public TriggerID 
			ID {get{return TriggerID.UNSUPPORTED;}}

		/// <summary>
		/// Supported trigger stages
		/// </summary>
		public TriggerState[] 
			AvailableStages {get{return new TriggerState[]{};}}

		/// <summary>
		/// List off all available Triggers
		/// </summary>
		public static TriggerDevice[]
			AvailableTriggers {get {return new TriggerDevice[]{};}}

		#endregion

	}
}
