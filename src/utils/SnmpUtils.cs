using System;

namespace zenvatix.utils
{
	/// <summary> Text lookups for the messages and labels of the library.</summary>
	public class SnmpUtils
	{
		/// <summary> Gives the text for a message or label key. The texts are written in English in the
		/// code, so the key is the text.
		/// </summary>
		/// <param name="key">The message or label.
		/// </param>
		/// <returns> The key itself.
		/// </returns>
		public static String GetString(String key)
		{
			return key;
		}
	}
}
