using System;
using System.IO;

namespace zenvatix.utils
{
	/// <summary> Hands the library's log messages to the log client a caller has registered.</summary>
	public class LogManager
	{
		/// <summary> The registered log client: a <CODE>System.IO.TextWriter</CODE>, which gets each
		/// message as a line, or an <CODE>Action&lt;string&gt;</CODE>, which is called with each message.
		/// It is null until a caller sets it, and while it is null the library prints its messages to the
		/// console instead.
		/// </summary>
		public static Object LogClients = null;

		/// <summary> Hands an information or debug message to the log client.</summary>
		/// <param name="message">The message.
		/// </param>
		public static void LogInfoMessage(String message)
		{
			Send(message);
		}

		/// <summary> Hands an error message to the log client.</summary>
		/// <param name="message">The message.
		/// </param>
		public static void LogErrorMessage(String message)
		{
			Send(message);
		}

		private static void Send(String message)
		{
			Object client = LogClients;
			if (client is TextWriter)
			{
				((TextWriter) client).WriteLine(message);
			}
			else if (client is Action<String>)
			{
				((Action<String>) client)(message);
			}
		}
	}
}
