using System;

namespace Symbol.Exceptions
{
	/// <summary>
	/// Thrown when an operation fails.
	/// </summary>
	public class OperationFailureException : Exception
	{
		/// <summary>
		/// Result of the failed operation
		/// </summary>
		public int 
			Result {get {return 0;}}
	}

	/// <summary>
	/// Base of the exceptions thrown when the library is used wrongly.
	/// </summary>
	public class InvalidUsageException : Exception
	{
		public InvalidUsageException() {}
		public InvalidUsageException(string p_Message) : base(p_Message) {}
	}

	/// <summary>
	/// Thrown on an invalid data type.
	/// </summary>
	public class InvalidDataTypeException : InvalidUsageException
	{
		/// <summary>
		/// With no argument the message is left to the base class default.
		/// </summary>
		public InvalidDataTypeException() {}
		/// <summary>
		/// The message passes through InvalidUsageException; Imaging catches this type but forwards
		/// only a failure code.
		/// </summary>
		public InvalidDataTypeException(string p_Message) : base(p_Message) {}
	}

	/// <summary>
	/// Thrown on an invalid request.
	/// </summary>
	public class InvalidRequestException : InvalidUsageException
	{
		public InvalidRequestException() {}
		public InvalidRequestException(string p_Message) : base(p_Message) {}
	}

	/// <summary>
	/// Thrown on an invalid indexer.
	/// </summary>
	public class InvalidIndexerException : InvalidUsageException
	{
		public InvalidIndexerException() {}
		public InvalidIndexerException(string p_Message) : base(p_Message) {}
	}

	/// <summary>
	/// Thrown in debug mode.
	/// </summary>
	public class DebugModeException : Exception
	{
		/// <summary>
		/// Result in debug mode
		/// </summary>
		public int 
			DebugResult {get {return 0;}}
	}
}
