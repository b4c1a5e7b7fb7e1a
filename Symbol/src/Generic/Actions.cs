using Symbol.Exceptions;

namespace Symbol.Generic
{
	/// <summary>
	/// Used to perform actions on a reader
	/// </summary>
	public abstract class Actions
	{
		#region constructors
		/// <summary>
		/// Create an action block
		/// </summary>
		public Actions(){}
		#endregion

		#region published members
		/// <summary>
		/// Enable reader
		/// </summary>
		public abstract void 
			Enable();

		/// <summary>
		/// Disable reader event
		/// </summary>
		public abstract void 
			Disable();

		/// <summary>
		/// Flush reader
		/// </summary>
		/// <remarks>Flush all data within reader</remarks>
		public abstract void 
			Flush();

		/// <summary>
		/// Read reader data
		/// </summary>
		/// <remarks>This only works with a BUFFERED reader</remarks>
		public abstract void 
			Read(ReaderData RData);

		/// <summary>
		/// Provide reader data
		/// </summary>
		/// <returns>reader data for current reader</returns>
		public abstract ReaderData 
			NewReaderData();

		/// <summary>
		/// Dispose
		/// </summary>
		public abstract void
			Dispose();
		#endregion
	}
}
