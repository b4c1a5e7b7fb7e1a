namespace Symbol
{
	/// <summary>
	/// Result of an operation.
	/// </summary>
	public enum Results
	{
		/// <summary>
		/// The operation succeeded
		/// </summary>
		SUCCESS,
		/// <summary>
		/// The operation failed
		/// </summary>
		FAILURE
	}
}
