// Stands in for the J# runtime (java.util), which can't be had here: StringTokenizer.
namespace java.util
{
	/// <summary> Splits a string into tokens. Every character of the delimiter string is a delimiter;
	/// runs of delimiters separate tokens without giving empty ones, unless the delimiters are returned
	/// as tokens of one character each.
	/// </summary>
	public class StringTokenizer
	{
		private readonly string str;
		private string delimiters;
		private readonly bool retDelims;
		private int currentPosition;
		private int newPosition = -1;
		private bool delimsChanged;

		public StringTokenizer(string str, string delim) : this(str, delim, false)
		{
		}

		public StringTokenizer(string str, string delim, bool returnDelims)
		{
			this.str = str;
			this.delimiters = delim;
			this.retDelims = returnDelims;
		}

		private bool isDelimiter(char c)
		{
			return delimiters != null && delimiters.IndexOf(c) >= 0;
		}

		private int skipDelimiters(int position)
		{
			while (!retDelims && position < str.Length && isDelimiter(str[position]))
			{
				position++;
			}
			return position;
		}

		private int scanToken(int position)
		{
			int start = position;
			while (position < str.Length && !isDelimiter(str[position]))
			{
				position++;
			}
			if (retDelims && start == position && position < str.Length)
			{
				position++;
			}
			return position;
		}

		public virtual bool hasMoreTokens()
		{
			newPosition = skipDelimiters(currentPosition);
			return newPosition < str.Length;
		}

		/// <exception cref="NoSuchElementException">If there are no more tokens.</exception>
		public virtual string nextToken()
		{
			currentPosition = (newPosition >= 0 && !delimsChanged) ? newPosition : skipDelimiters(currentPosition);
			delimsChanged = false;
			newPosition = -1;
			if (currentPosition >= str.Length)
			{
				throw new NoSuchElementException();
			}
			int start = currentPosition;
			currentPosition = scanToken(currentPosition);
			return str.Substring(start, currentPosition - start);
		}

		/// <summary> Switches to the new delimiter set for good, then gives the next token.</summary>
		/// <exception cref="NoSuchElementException">If there are no more tokens.</exception>
		public virtual string nextToken(string delim)
		{
			delimiters = delim;
			delimsChanged = true;
			return nextToken();
		}

		/// <summary> The number of tokens left, without moving on.</summary>
		public virtual int countTokens()
		{
			int count = 0;
			int position = currentPosition;
			while (position < str.Length)
			{
				position = skipDelimiters(position);
				if (position >= str.Length)
				{
					break;
				}
				position = scanToken(position);
				count++;
			}
			return count;
		}
	}
}
