using System;
using com.ms.vjsharp;

namespace zenvatix.snmp.mibs.mibparser
{
	/// <summary>
	/// This exception is thrown when parse errors are encountered.
	/// You can explicitly create objects of this exception type by
	/// calling the method generateParseException in the generated
	/// parser.
	///
	/// You can modify this class to customize your error reporting
	/// mechanisms so long as you retain the public fields.
	/// </summary>
	public class ParseException:java.lang.Exception
	{
		public bool specialConstructor;
		public Token currentToken;
		/// <summary>
		/// Each row is a sequence of token kinds. Kind 0 is treated as end of input when the
		/// message is built.
		/// </summary>
		public int[][] expectedTokenSequences;
		public System.String[] tokenImage;
		public System.String eol;

        /// <summary>
        /// This constructor is used by the method "generateParseException"
        /// in the generated parser.  Calling this constructor generates
        /// a new object of this type with the fields "currentToken",
        /// "expectedTokenSequences", and "tokenImage" set.
        /// </summary>
        public ParseException(Token currentTokenVal, int[][] expectedTokenSequencesVal, System.String[] tokenImageVal)
            : base("")
        {
            // This falls back to "\n" when the line.separator property is absent.
            eol = java.lang.System.getProperty("line.separator", "\n");
            specialConstructor = true;
            currentToken = currentTokenVal;
            expectedTokenSequences = expectedTokenSequencesVal;
            tokenImage = tokenImageVal;
        }

		/// <summary>
		/// The following constructors are for use by you for whatever
		/// purpose you can think of.  Constructing the exception in this
		/// manner makes the exception behave in the normal way - i.e., as
		/// documented in the class "Throwable".  The fields "errorToken",
		/// "expectedTokenSequences", and "tokenImage" do not contain
		/// relevant information.  The JavaCC generated code does not use
		/// these constructors.
		/// </summary>
		public ParseException():base()
		{
			this.eol = java.lang.System.getProperty("line.separator", "\n");
			this.specialConstructor = false;
		}

		public ParseException(System.String message):base(message)
		{
			this.eol = java.lang.System.getProperty("line.separator", "\n");
			this.specialConstructor = false;
		}

		public override System.String getMessage()
		{
			// Only the three-argument constructor fills the token fields, so every other instance
			// returns the plain message.
			if (!specialConstructor)
			{
				return base.getMessage();
			}
			System.Text.StringBuilder expected = new System.Text.StringBuilder();
			int maxSize = 0;
			int i, j;
			for (i = 0; i < expectedTokenSequences.Length; i++)
			{
				// maxSize tracks the longest expected sequence, and that many tokens after
				// currentToken are echoed below.
				if (maxSize < expectedTokenSequences[i].Length)
				{
					maxSize = expectedTokenSequences[i].Length;
				}
				for (j = 0; j < expectedTokenSequences[i].Length; j++)
				{
					expected.Append(String.Concat(tokenImage[expectedTokenSequences[i][j]], " "));
				}
				// A sequence that does not end in kind 0 gets "..." to show that more input may
				// follow.
				if (expectedTokenSequences[i][expectedTokenSequences[i].Length - 1] != 0)
				{
					expected.Append("...");
				}
				expected.Append(String.Concat(eol, "    "));
			}
			System.String retval = "Encountered \"";
			// currentToken.next must be non-null, and the reported line and column are where that
			// token begins.
			Token tok = currentToken.next;
			for (i = 0; i < maxSize; i++)
			{
				if (i != 0)
				{
					retval = String.Concat(retval, " ");
				}
				// This stops at end of input and prints its image instead of walking past the last
				// token.
				if (tok.kind == 0)
				{
					retval = String.Concat(retval, tokenImage[0]);
					break;
				}
				retval = String.Concat(retval, add_escapes(tok.image));
				tok = tok.next;
			}
			retval = retval + "\" at line " + currentToken.next.beginLine + ", column " + currentToken.next.beginColumn + "." + eol;
			if (expectedTokenSequences.Length == 1)
			{
				retval = String.Concat(String.Concat(String.Concat(retval, "Was expecting:"), eol), "    ");
			}
			else
			{
				retval = String.Concat(String.Concat(String.Concat(retval, "Was expecting one of:"), eol), "    ");
			}
			retval = String.Concat(retval, expected.ToString());
			return retval;
		}

		/// <summary>
		/// Used to convert raw characters to their escaped version
		/// when these raw version cannot be used as part of an ASCII
		/// string literal.
		/// </summary>
		public virtual System.String add_escapes(System.String str)
		{
			System.Text.StringBuilder retval = new System.Text.StringBuilder();
			char ch;
			for (int i = 0; i < str.Length; i++)
			{
				switch (str[i])
				{
					// Null characters are dropped.
					case (char) (0) :

						continue;

					case '\b':
						retval.Append("\\b");
						continue;

					case '\t':
						retval.Append("\\t");
						continue;

					case '\n':
						retval.Append("\\n");
						continue;

					case '\f':
						retval.Append("\\f");
						continue;

					case '\r':
						retval.Append("\\r");
						continue;

					case '\"':
						retval.Append("\\\"");
						continue;

					case '\'':
						retval.Append("\\\'");
						continue;

					case '\\':
						retval.Append("\\\\");
						continue;

					default:
						if ((ch = str[i]) < 32 || ch > 126)
						{
							System.String s = "0000" + System.Convert.ToString((int) ch, 16);
							retval.Append("\\u" + s.Substring(s.Length - 4));
						}
						else
						{
							retval.Append(ch);
						}
						continue;

				}
			}
			return retval.ToString();
		}

        public override System.Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
	}
}
