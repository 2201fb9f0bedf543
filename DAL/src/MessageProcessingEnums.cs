namespace DAL
{
	/// <summary>
	/// The types of messages that can be sent in Mercury, and consequently
	/// the types of records stored within the database (stored as int)
	/// </summary>
	public enum MessageType
	{
		/// <summary>
		/// These numbers are stored as ints in the database and are not contiguous. Existing values
		/// must never be renumbered, and a new type needs a number that is not already used.
		/// </summary>
		GeneralMessage = 1,
		OrderMessage = 2,
		ForwardMessage = 3,
		AdjustmentMessage = 5,
		RejectMessage = 7,
		CancelMessage = 14,
		ConfirmMessage = 15,
		DenyMessage = 16,
		AskMessage = 17,
		AnswerMessage = 18,
		AskPriceMessage = 20,
		AnswerPriceMessage = 21,
		AnswerDCMessage = 22
	}

	/// <summary>
	/// The statuses that Mercury Messages can be in internally to the MDII dialer (stored as int).
	/// </summary>
	public enum MessageStatus
	{
		/// <summary>
		/// These values are stored as ints. Unknown = 0 is the value of an uninitialised status.
		/// </summary>
		Unknown = 0,
		NotSent = 1,
		Pending = 2,
		Processed = 3,
		Error = 4,
		DataError = 5,
		Duplicate = 6
	}

    /// <summary>
    /// The statuses that EROS Messages can be in.
    /// </summary>
    public enum ErosMessageStatus
    {
        /// <summary>
        /// The numbers are grouped by range: 10 to 60 are the processing stages and 100 and up are
        /// errors. Pending_CCAPITransactionStatus = 131 falls inside the error range, so a simple
        /// "value &gt;= 100" test would treat it as an error.
        /// </summary>
        UnprocessedOrder = 10,
        Pending_CCAPI = 20,
        Pending_AutoSelect = 30,
        Pending_EROS = 40,
        Pending_EROS_ResendOrder = 41,
        Processed = 60,
        Error_UnknownOrderError = 100,
        Error_OrderProcess = 110,
        Error_CCAPIProcess = 130,
        Pending_CCAPITransactionStatus = 131,
        Error_AutoSelect = 135,
        Error_OrderRejected = 136,
        Error_EROSMessageProcessingError = 140
    }

	/// <summary>
	/// Possible states that the batch.exe dialer program can be in when writing
	/// to the Dialer Status table (stored as int)
	/// </summary>
	public enum DialerStatus
	{
		/// <summary>
		/// These values are stored as ints in the Dialer Status table. The dialer and the client
		/// must agree on these numbers.
		/// </summary>
		Unknown = 0,
		Online = 1,
		Connected = 2,
		Printing = 3,
		Blackout = 4,
		DatabaseCleanup = 5,
		Offline = 6
	}
}
