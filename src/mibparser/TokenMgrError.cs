namespace zenvatix.snmp.mibs.mibparser
{

/// <summary>
/// Thrown by the token manager; errorCode holds one of the reason constants below.
/// </summary>
public class TokenMgrError : java.lang.Error
{
    /*
	 * Ordinals for various reasons why an Error of this type can be thrown.
	 */

    /**
	 * Lexical error occured.
	 */
    public const int LEXICAL_ERROR = 0;

    /**
	 * An attempt was made to create a second instance of a static token manager.
	 */
    public const int STATIC_LEXER_ERROR = 1;

    /**
	 * Tried to change to an invalid lexical state.
	 */
    public const int INVALID_LEXICAL_STATE = 2;

    /**
	 * Detected (and bailed out of) an infinite loop in the token manager.
	 */
    public const int LOOP_DETECTED = 3;

    /**
	 * Indicates the reason why the exception is thrown. It will have
	 * one of the above 4 values.
	 */
    public int errorCode;

    /**
	 * Replaces unprintable characters by their escaped (or unicode escaped)
	 * equivalents in the given string
	 */
    public static string addEscapes(string str) {
	java.lang.StringBuffer retval = new java.lang.StringBuffer();
	char ch;
	for (int i = 0; i < str.Length; i++) {
	    switch (str[i])
	    {
      // NUL characters are dropped from the output rather than escaped.
      case '\0':
		continue;
      case '\b':
		retval.append("\\b");
		continue;
      case '\t':
		retval.append("\\t");
		continue;
      case '\n':
		retval.append("\\n");
		continue;
      case '\f':
		retval.append("\\f");
		continue;
      case '\r':
		retval.append("\\r");
		continue;
      case '\"':
		retval.append("\\\"");
		continue;
      case '\'':
		retval.append("\\\'");
		continue;
      case '\\':
		retval.append("\\\\");
		continue;
      default:
		if ((ch = str[i]) < 0x20 || ch > 0x7e) {
		    // The zero prefix is trimmed to the last four digits, so short hex values are
		    // left-padded to four.
		    string s = "0000" + java.lang.Integer.toString(ch, 16);
		    retval.append("\\u" + s.Substring(s.Length - 4));
		}
		else {
		    retval.append(ch);
		}
		continue;
	    }
	}
	return retval.ToString();
    }

    /**
	 * Returns a detailed message for the Error when it is thrown by the
	 * token manager to indicate a lexical error.
	 * Parameters : 
	 *    EOFSeen     : indicates if EOF caused the lexical error
	 *    curLexState : lexical state in which this error occured
	 *    errorLine   : line number when the error occured
	 *    errorColumn : column number when the error occured
	 *    errorAfter  : prefix that was seen before this error occured
	 *    curchar     : the offending character
	 */
    private static string LexicalError(bool EOFSeen, int lexState, int errorLine, int errorColumn, string errorAfter, char curChar) {
	// lexState is accepted but never shown in the message; the message contains only position,
	// character and preceding text.
	return("Lexical error at line " +
			errorLine + ", column " +
			errorColumn + ".  Encountered: " +
			(EOFSeen ? "<EOF> " : ("\"" + addEscapes(curChar.ToString()) + "\"") + " (" + (int)curChar + "), ") +
			"after : \"" + addEscapes(errorAfter) + "\"");
    }

    /**
	 * Returns the message of this error.
	 */
    public override string getMessage() {
	return base.getMessage();
    }

    public TokenMgrError() {
    }

    public TokenMgrError(string message, int reason) : base(message) {
        errorCode = reason;
    }

    public TokenMgrError(bool EOFSeen, int lexState, int errorLine, int errorColumn, string errorAfter, char curChar, int reason) : this(LexicalError(EOFSeen, lexState, errorLine, errorColumn, errorAfter, curChar), reason) {
    }
}
}
