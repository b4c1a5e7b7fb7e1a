using System;
using Symbol.Attributes;

namespace Symbol.Generic 
{
	///<summary>
	///ReaderData.
	///</summary>
	public abstract class ReaderData
	{
		
		/// <summary>
		/// ReaderData constructor
		/// </summary>
		public ReaderData() {}

		/// <summary>
		/// Read datatype
		/// </summary>
		/// <remarks>
		/// This specifies the datatype stored in the buffer, it is up to the user to cast correctly.
		/// </remarks>
		public abstract Results 
			Result {get; set;}

		/// <summary>
		/// Text of data.
		/// </summary>
		/// <remarks>
		/// This is the text of the data, description if available must be queried from reader properties.
		/// </remarks>
		public abstract string 
			Text {get;}

		/// <summary>
		/// Source of Data.
		/// </summary>
		/// <remarks>
		/// This is the source of the data, does not have to be a decoder, but could
		/// also be a socket or keyboard.
		/// </remarks>
		public abstract string 
			Source {get;}

		/// <summary>
		/// TimeStamp of read.
		/// </summary>
		/// <remarks>
		/// This is the TimeStamp from device which indicates when the data was read.
		/// </remarks>
		public abstract DateTime
			TimeStamp {get;}

		/// <summary>
		/// Dispose.
		/// </summary>
		/// <remarks>
		/// This disposes the buffer.
		/// </remarks>
		public abstract void
			Dispose();
	}

}
