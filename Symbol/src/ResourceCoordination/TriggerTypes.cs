namespace Symbol.ResourceCoordination
{
	/// <summary>
	/// State of a trigger, or one of its stages.
	/// </summary>
	public enum TriggerState
	{
		UNSUPPORTED,
		OFF,
		ON,
		STAGE1,
		STAGE2
	}

	/// <summary>
	/// ID of a trigger.
	/// </summary>
	public enum TriggerID
	{
		UNSUPPORTED,
		INTERNAL_1,
		INTERNAL_2,
		EXTERNAL_1
	}

	/// <summary>
	/// A registered trigger.
	/// </summary>
	public class RegisteredTriggerInfo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_ID">ID of trigger</param>
		public RegisteredTriggerInfo(TriggerID p_ID) {m_ID = p_ID;}

		/// <summary>
		/// ID of trigger
		/// </summary>
		public TriggerID 
			ID {get{return m_ID;}}

		private TriggerID m_ID;
	}
}
