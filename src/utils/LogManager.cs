using System;

namespace zenvatix.utils
{
	/// <summary> Hands the library's log messages to the log clients a caller has registered.</summary>
	public class LogManager
	{
		/// <summary> The registered log clients, each called with the type of a message (1 for
		/// information or debug, 2 for an error, as in MibOperations.printLogMessage) and the message.
		/// A client is added with +=. It is null while no client is registered, and the library then
		/// prints its messages to the console instead.
		/// </summary>
		public static Action<int, String> LogClients = null;

		/// <summary> Hands an information or debug message to the log clients.</summary>
		/// <param name="message">The message.
		/// </param>
		public static void LogInfoMessage(String message)
		{
			LogClients(1, message);
		}

		/// <summary> Hands an error message to the log clients.</summary>
		/// <param name="message">The message.
		/// </param>
		public static void LogErrorMessage(String message)
		{
			LogClients(2, message);
		}
	}
}
