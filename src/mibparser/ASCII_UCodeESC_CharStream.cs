using System;

namespace zenvatix.snmp.mibs.mibparser
{
	/// <summary>
	/// The character stream read by MIBParserTokenManager. As the lexer, it keeps all its state in
	/// static fields, so only one stream is read at a time. Each byte of the input becomes one
	/// character (0-255). Lines and columns count from 1, and a tab moves the column on to the
	/// next multiple of 8.
	/// </summary>
	public class ASCII_UCodeESC_CharStream
	{
		/// <summary>
		/// Position of the last character read in buffer, or -1 before the first one.
		/// </summary>
		public static int bufpos = -1;
		internal static int bufsize;
		internal static int available;
		/// <summary>
		/// Position in buffer of the first character of the current token.
		/// </summary>
		internal static int tokenBegin;
		private static int[] bufline;
		private static int[] bufcolumn;
		private static int column = 0;
		private static int line = 1;
		private static System.IO.Stream inputStream;
		private static bool prevCharIsCR = false;
		private static bool prevCharIsLF = false;
		/// <summary>
		/// Bytes read from inputStream and not yet turned into characters.
		/// </summary>
		private static byte[] nextCharBuf;
		/// <summary>
		/// Characters of the current token (and of the characters backed up after it), kept in a
		/// ring with their line and column in bufline and bufcolumn.
		/// </summary>
		private static char[] buffer;
		private static int maxNextCharInd = 0;
		private static int nextCharInd = - 1;
		/// <summary>
		/// Number of characters backed up, which readChar hands out again before reading more.
		/// </summary>
		private static int inBuf = 0;

		/// <summary>
		/// Grows the ring by 2048 characters, moving the current token to its start.
		/// </summary>
		private static void ExpandBuff(bool wrapAround)
		{
			char[] newbuffer = new char[bufsize + 2048];
			int[] newbufline = new int[bufsize + 2048];
			int[] newbufcolumn = new int[bufsize + 2048];

			if (wrapAround)
			{
				Array.Copy(buffer, tokenBegin, newbuffer, 0, bufsize - tokenBegin);
				Array.Copy(buffer, 0, newbuffer, bufsize - tokenBegin, bufpos);
				buffer = newbuffer;

				Array.Copy(bufline, tokenBegin, newbufline, 0, bufsize - tokenBegin);
				Array.Copy(bufline, 0, newbufline, bufsize - tokenBegin, bufpos);
				bufline = newbufline;

				Array.Copy(bufcolumn, tokenBegin, newbufcolumn, 0, bufsize - tokenBegin);
				Array.Copy(bufcolumn, 0, newbufcolumn, bufsize - tokenBegin, bufpos);
				bufcolumn = newbufcolumn;

				bufpos += (bufsize - tokenBegin);
			}
			else
			{
				Array.Copy(buffer, tokenBegin, newbuffer, 0, bufsize - tokenBegin);
				buffer = newbuffer;

				Array.Copy(bufline, tokenBegin, newbufline, 0, bufsize - tokenBegin);
				bufline = newbufline;

				Array.Copy(bufcolumn, tokenBegin, newbufcolumn, 0, bufsize - tokenBegin);
				bufcolumn = newbufcolumn;

				bufpos -= tokenBegin;
			}

			available = (bufsize += 2048);
			tokenBegin = 0;
		}

		/// <summary>
		/// Reads more bytes into nextCharBuf. At the end of input it throws IOException and leaves
		/// bufpos on the last character read. The stream is left open: its owner closes it.
		/// </summary>
		private static void FillBuff()
		{
			int i;
			if (maxNextCharInd == 4096)
				maxNextCharInd = nextCharInd = 0;

			if ((i = inputStream.Read(nextCharBuf, maxNextCharInd, 4096 - maxNextCharInd)) <= 0)
			{
				// The failed read must not count as a character.
				--nextCharInd;
				if (bufpos != 0)
				{
					--bufpos;
					backup(0);
				}
				else
				{
					bufline[bufpos] = line;
					bufcolumn[bufpos] = column;
				}
				throw new java.io.IOException();
			}
			else
				maxNextCharInd += i;
		}

		private static byte ReadByte()
		{
			if (++nextCharInd >= maxNextCharInd)
				FillBuff();

			return nextCharBuf[nextCharInd];
		}

		/// <summary>
		/// Starts a new token and returns its first character. Throws IOException at the end of
		/// input.
		/// </summary>
		public static char BeginToken()
		{
			if (inBuf > 0)
			{
				--inBuf;
				return buffer[tokenBegin = (bufpos == bufsize - 1)?(bufpos = 0):++bufpos];
			}

			tokenBegin = 0;
			bufpos = - 1;
			return readChar();
		}

		private static void AdjustBuffSize()
		{
			if (available == bufsize)
			{
				if (tokenBegin > 2048)
				{
					bufpos = 0;
					available = tokenBegin;
				}
				else
					ExpandBuff(false);
			}
			else if (available > tokenBegin)
				available = bufsize;
			else if ((tokenBegin - available) < 2048)
				ExpandBuff(true);
			else
				available = tokenBegin;
		}

		/// <summary>
		/// Records the line and column of the character just stored at bufpos. A line ends at
		/// "\n", "\r" or "\r\n".
		/// </summary>
		private static void UpdateLineColumn(char c)
		{
			column++;

			if (prevCharIsLF)
			{
				prevCharIsLF = false;
				line += (column = 1);
			}
			else if (prevCharIsCR)
			{
				prevCharIsCR = false;
				if (c == '\n')
				{
					prevCharIsLF = true;
				}
				else
					line += (column = 1);
			}

			switch (c)
			{
				case '\r': 
					prevCharIsCR = true;
					break;

				case '\n': 
					prevCharIsLF = true;
					break;

				case '\t': 
					column--;
					column += (8 - (column & 7));
					break;

				default: 
					break;
			}

			bufline[bufpos] = line;
			bufcolumn[bufpos] = column;
		}

		/// <summary>
		/// Returns the next character, one per input byte. Throws IOException at the end of input.
		/// </summary>
		public static char readChar()
		{
			if (inBuf > 0)
			{
				--inBuf;
				return buffer[(bufpos == bufsize - 1)?(bufpos = 0):++bufpos];
			}

			char c;

			if (++bufpos == available)
				AdjustBuffSize();

			buffer[bufpos] = c = (char) (0xff & ReadByte());
			UpdateLineColumn(c);
			return c;
		}

		public static int getEndColumn()
		{
			return bufcolumn[bufpos];
		}

		public static int getEndLine()
		{
			return bufline[bufpos];
		}

		public static int getBeginColumn()
		{
			return bufcolumn[tokenBegin];
		}

		public static int getBeginLine()
		{
			return bufline[tokenBegin];
		}

		/// <summary>
		/// Puts back the last amount characters read; readChar returns them again.
		/// </summary>
		public static void backup(int amount)
		{
			inBuf += amount;
			if ((bufpos -= amount) < 0)
				bufpos += bufsize;
		}

		/// <summary> Constructor, with a buffer of 4096 characters. A second call throws: use ReInit
		/// to read another stream. </summary>
		public ASCII_UCodeESC_CharStream(System.IO.Stream dstream, int startline, int startcolumn)
		{
			if (inputStream != null)
				throw new java.lang.Error("\n   ERROR: Second call to the constructor of a static ASCII_UCodeESC_CharStream.  You must\n       either use ReInit() or set the JavaCC option STATIC to false\n       during the generation of this class.");
			ReInit(dstream, startline, startcolumn);
		}

		/// <summary> Starts reading dstream from the beginning, with empty buffers. </summary>
		public static void ReInit(System.IO.Stream dstream, int startline, int startcolumn)
		{
			inputStream = dstream;
			line = startline;
			column = startcolumn - 1;

			if (buffer == null)
			{
				available = bufsize = 4096;
				buffer = new char[bufsize];
				bufline = new int[bufsize];
				bufcolumn = new int[bufsize];
				nextCharBuf = new byte[4096];
			}
			prevCharIsLF = prevCharIsCR = false;
			tokenBegin = inBuf = maxNextCharInd = 0;
			nextCharInd = bufpos = - 1;
		}

		/// <summary>
		/// Text of the current token, from its first character to the last one read.
		/// </summary>
		public static string GetImage()
		{
			if (bufpos >= tokenBegin)
				return new string(buffer, tokenBegin, bufpos - tokenBegin + 1);
			else
				return new string(buffer, tokenBegin, bufsize - tokenBegin) + new string(buffer, 0, bufpos + 1);
		}
	}
}
