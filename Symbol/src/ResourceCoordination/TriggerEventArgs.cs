using System;

namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// This provides class for passing event args.
	/// </summary>
	public class TriggerEventArgs : EventArgs
	{
		/// <summary>
		/// Previous State
		/// </summary>
		public TriggerState
			PreviousState {get{return TriggerState.UNSUPPORTED;}}

		/// <summary>
		/// New State
		/// </summary>
		public TriggerState
			NewState{get{return TriggerState.UNSUPPORTED;}}
	}

}
