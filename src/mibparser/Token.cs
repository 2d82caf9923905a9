namespace zenvatix.snmp.mibs.mibparser
{

/// <summary>
/// One lexical unit read by the token manager, with its source position and its links to the
/// following and the preceding special tokens.
/// </summary>
public class Token {
    /**
	 * An integer that describes the kind of this token.  This numbering
	 * system is determined by the parser generator, and a table of these
	 * numbers is kept in the parser's constants.
	 */
    public int kind;

    /**
	 * beginLine and beginColumn describe the position of the first character
	 * of this token; endLine and endColumn describe the position of the
	 * last character of this token.
	 */
    public int beginLine, beginColumn, endLine, endColumn;

    /**
	 * The string image of the token.
	 */
    public string image;

    /**
	 * A reference to the next regular (non-special) token from the input
	 * stream.  If this is the last token from the input stream, or if the
	 * token manager has not read tokens beyond this one, this field is
	 * set to null.  This is true only if this token is also a regular
	 * token.  Otherwise, see below for a description of the contents of
	 * this field.
	 */
    public Token next;

    /**
	 * This field is used to access special tokens that occur prior to this
	 * token, but after the immediately preceding regular (non-special) token.
	 * If there are no such special tokens, this field is set to null.
	 * When there are more than one such special token, this field refers
	 * to the last of these special tokens, which in turn refers to the next
	 * previous special token through its specialToken field, and so on
	 * until the first special token (whose specialToken field is null).
	 * The next fields of special tokens refer to other special tokens that
	 * immediately follow it (without an intervening regular token).  If there
	 * is no such token, this field is null.
	 */
    public Token specialToken;

    /**
	 * Returns the image.
	 */
    public sealed override string ToString()
    {
        // May return null when the image was never set.
        return image;
    }

    /**
	 * Returns a new Token object, whatever the value of ofKind.
	 */
    public static Token newToken(int ofKind)
    {
	// The kind is not recorded on the new token; callers must set kind themselves.
	return new Token();
    }
}
}
