using System.Windows.Forms;
using Symbol.ResourceCoordination;
using Symbol.Exceptions;
using Symbol.StandardForms;
using Symbol.Marshaller;

namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// Used for trigger contrl.
	/// </summary>
	public class Trigger
	{
		/// <summary>
		/// Default Trigger
		/// </summary>
		public Trigger() 
		{
		}

		/// <summary>
		/// Specify a Trigger
		/// </summary>
		/// <param name="p_Device">Device to use</param>
		public Trigger(TriggerDevice p_Device) 
		{
		}

		/// <summary>
		/// Current State of trigger.
		/// </summary>
		public TriggerState 
			State {get {return TriggerState.UNSUPPORTED;}}

		/// <summary>
		/// ID of trigger
		/// </summary>
		public TriggerID 
			ID {get {return TriggerID.UNSUPPORTED;}}

		/// <summary>
		/// Available Triggers
		/// </summary>
		public TriggerState[] 
			AvailableStages {get {return new TriggerState[]{};}}

		/// <summary>
		/// Does this trigger support primary stage trigger
		/// </summary>
		public bool 
			IsStage1Supported {get {return false;}}

		/// <summary>
		/// Does this trigger have a a secondary trigger
		/// </summary>
		public bool 
			IsStage2Supported {get {return false;}}
		
		/// <summary>
		/// Is this trigger being used.
		/// </summary>
		public bool 
			IsStage1InUse {get {return false;}}

		/// <summary>
		/// Is this trigger being used
		/// </summary>
		public bool 
			IsStage2InUse {get {return false;}}

		/// <summary>
		/// Is this trigger a system trigger, or just listening
		/// </summary>
		public bool 
			IsExclusive {set {}}

		/// <summary>
		///  Event handler type
		/// </summary>
		/// <param name="sender">trigger</param>
		/// <param name="eventArgs">event args, trigger ID and state</param>
		public delegate void
			TriggerEventHandler(object sender, TriggerEventArgs eventArgs);

		/// <summary>
		/// notification of state 1 changes
		/// </summary>
		public event TriggerEventHandler
			Stage1Notify {add {} remove {}}

		/// <summary>
		/// notification of state 2 changes
		/// </summary>
		public event TriggerEventHandler
			Stage2Notify {add {} remove {}}

		/// <summary>
		/// All Registered Triggers
		/// </summary>
		public static RegisteredTriggerInfo[]
			RegisteredTriggers {get {return new RegisteredTriggerInfo[]{};}}

		/// <summary>
		/// Dispose Trigger
		/// </summary>
		public void
			Dispose() {}

	}


}
